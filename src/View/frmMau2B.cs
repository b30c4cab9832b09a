using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Partner of a journal line whose account has template 2 (debtors, creditors): lists the
    /// partners of the account's detail table (bangtk.Mau), adds one under the next free code,
    /// renames one in the grid, and writes the chosen code and name to the side of the line
    /// named by columnName (MA_CTNO/TEN_CTNO for TK_NO, else MA_CTCO/TEN_CTCO).
    /// The caller also passes tblMau_CTrinh, the partner table of its branch/works column, which
    /// this dialog does not need.
    /// </summary>
    public partial class frmMau2B : DevExpress.XtraEditors.XtraForm
    {
        public BangTK bangtk = new BangTK();
        public bool mLock;
        public int loai;
        public string columnName = "";
        public bool _sua = true;
        private BangCTGS bangCT;
        private SqlConnection conn;
        private VAT_BLL vat_bll = new VAT_BLL();
        private int quyenlv = 5;

        public frmMau2B(BangCTGS bangCT, string tblMau_CTrinh, SqlConnection conn)
        {
            InitializeComponent();
            this.bangCT = bangCT;
            this.conn = conn;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F2 && sbtnThem.Enabled)
                sbtnThem_Click(null, null);
            else if (keyData == Keys.F6 && sbtnChon.Enabled)
                sbtnChon_Click(null, null);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmMau2B_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            quyenlv = Config.getUR_Quyen(BienTc.username, "2CT", conn);
            loadData2Gridview();
            // The partner already on the line is focused.
            string ma = columnName == "TK_NO" ? bangCT.MA_CTNO : bangCT.MA_CTCO;
            int k = gvwDT.LocateByValue("Ma_dt", ma ?? "");
            if (k >= 0) gvwDT.FocusedRowHandle = k;

            bool sua = _sua && !mLock;
            sbtnThem.Enabled = sua && quyenlv <= 2;
            sbtnChon.Enabled = sua;
            gcTenDT.OptionsColumn.AllowEdit = sbtnThem.Enabled;
            RefreshNgonNgu();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmMau2B") + BienTc.rm.GetString("sys_Keys_F26");
            gcMaDT.Caption = BienTc.rm.GetString("gcMaDT");
            gcTenDT.Caption = BienTc.rm.GetString("gcTenDT");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void loadData2Gridview()
        {
            try
            {
                gcDT.DataSource = vat_bll.loadAllData(bangtk.Mau, "", true, conn);
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// A new partner under the next free code of the account's code length, in the group of
        /// the focused partner; its name is then typed in the grid.
        /// </summary>
        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow r = gvwDT.GetFocusedDataRow();
                string manhom = r == null ? "" : r["Ma_nhom"].ToString();
                ConfigMa FF = CommonFunctions.GetDinhdang(bangtk.So_tk, conn);
                vat_bll.insertRowforBangCT(bangtk.Mau, "Ma_dt", FF.DoLon, manhom, conn);
                loadData2Gridview();
                gvwDT.MoveLast();
                gvwDT.FocusedColumn = gcTenDT;
                gvwDT.ShowEditor();
                App_LogDAO.InsertApp_Log("Đối tượng " + bangtk.So_tk, "Thêm mới đối tượng khi nhập chứng từ: " + bangCT.SOCT, "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvwDT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwDT.GetDataRow(e.RowHandle);
                CommonFunctions.updateRowValue(bangtk.Mau, e.Column.FieldName, "WHERE ID = " + (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), e.Value, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow r = gvwDT.GetFocusedDataRow();
                if (r == null) return;
                bool no = columnName == "TK_NO";
                CommonFunctions.updateRowValue("CTGHISO", no ? "MA_CTNO" : "MA_CTCO", "WHERE LOAI = " + loai, r["Ma_dt"].ToString(), conn);
                CommonFunctions.updateRowValue("CTGHISO", no ? "TEN_CTNO" : "TEN_CTCO", "WHERE LOAI = " + loai, r["Ten_dt"].ToString(), conn);
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvwDT_DoubleClick(object sender, EventArgs e)
        {
            if (sbtnChon.Enabled) sbtnChon_Click(sender, e);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
