/*
 * Lists invoice types from the database in a grid with a "DK" tick column and saves the chosen
 * ones when the user accepts. Load opens the connection, fills the grid, reads the user's
 * permission level and swaps captions for the current language. Accept walks the grid's DataTable,
 * calls loadHoaDon_inst for each ticked row's Loai and LoaiHD, then closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Reports;
using MIVAVEL.utilities;
using DevExpress.Utils.Win;
using System.Resources;


namespace MIVAVEL.View
{
    public partial class frmINV_HoadonCfg_list : DevExpress.XtraEditors.XtraForm
	{
        private System.Data.SqlClient.SqlConnection conn;
        public frmINV_HoadonCfg_list(System.Data.SqlClient.SqlConnection conn)
		{
			InitializeComponent();
            this.conn = conn;
		}
        Vconfig_BLL vconfigbll = new Vconfig_BLL();
        dsHDCfg dsHDCfg = new dsHDCfg();
        CreateTable_BLL cr_table = new CreateTable_BLL();
        private void Frm_HDCfg_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            loadHoaDon();

            quyenlv = MIVAVEL.utilities.Config.getUR_Quyen(BienTc.username, "mnInv_TL", conn);
            RefreshNgonNgu();
        }
        /// <summary>
        /// Captions come from the shared BienTc.rm resource manager and overwrite the designer
        /// texts; a key missing from the resources gives a null caption.
        /// </summary>
        void RefreshNgonNgu()
        {
            //Refresh ngon ngu
            this.Text = BienTc.rm.GetString("frm_HDCfg");
            this.gcSuDung.Caption = BienTc.rm.GetString("frm_HDCfg_gcSuDung");
            this.gcLoaiHD.Caption = BienTc.rm.GetString("frm_HDCfg_gcLoaiHD");
            this.sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            this.sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChon");
        }
        private int quyenlv;
        bool shortkey = false;
        #region Ham tu tao shortkey cho chuong trinh
        /// <summary>
        /// F5 and F6 call the accept and exit handlers directly with a null sender. shortkey is
        /// true only while those calls run, and the key still goes on to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            shortkey = true;
            if (keyData == Keys.F5)
            {
                sbtnChapnhan_Click(null, null);
            }
            else if (keyData == Keys.F6)
            {
                sbtnThoat_Click(null, null);
            }
            shortkey = false;
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        private void loadHoaDon()
        {
            // The accept handler casts this source to DataTable and reads its DK, Loai and LoaiHD
            // columns, so the returned table must carry all three.
            gcHoadon.DataSource = vconfigbll.loadHoaDon_lst(conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.openConn(conn);
                DataRow drNVien = gvHoadon.GetFocusedDataRow();  

                DataTable dt = gcHoadon.DataSource as DataTable;
                bool blDK = false;
                foreach (DataRow dr in dt.Rows)
                {
                    // Only a boxed true matches; false or DBNull skips the row. For example, two
                    // ticked rows give two loadHoaDon_inst calls.
                    if (dr["DK"].Equals(true))
                    {
                        blDK = true;
                        int Loai = (int)CommonFunctions.Parse(dr["Loai"].ToString(), DataType.intType);
                        string LoaiHD = (dr["LoaiHD"].ToString());
                        vconfigbll.loadHoaDon_inst(Loai, LoaiHD, conn);
                    }
                }
                // With nothing ticked, the focused row is saved instead. With no focused row,
                // nothing is saved.
                if (!blDK && drNVien != null)
                {
                    int Loai = (int)CommonFunctions.Parse(drNVien["Loai"].ToString(), DataType.intType);
                    string LoaiHD = (drNVien["LoaiHD"].ToString());
                    vconfigbll.loadHoaDon_inst(Loai, LoaiHD, conn);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
           
             // Reached only when no exception left the try block.
             this.Close();
        }
    }
}
