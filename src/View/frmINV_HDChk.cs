/*
 * Lists invoice providers and their lookup addresses through DM_KTHoadon_BLL, saving each grid
 * edit at once by rebuilding a bean from the edited row. Adding inserts a row named by the chk_moi
 * resource and opens its code cell. Every add, delete or failed edit reloads the list with napDS.
 * The lookup button passes the focused row's address to Process.Start.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tra cuu hoa don (mnuHD_Check): the invoice providers and the addresses where their invoices
    /// are looked up (DM_KTHoadon through DM_KTHoadon_BLL), edited in the grid; "Tra cuu" opens
    /// the chosen provider's address.
    /// </summary>
    public partial class frmINV_HDChk : XtraForm
    {
        private SqlConnection conn;
        private DM_KTHoadon_BLL bll = new DM_KTHoadon_BLL();

        public frmINV_HDChk(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmINV_HDChk_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnuHD_Check");
            colMa_dt.Caption = BienTc.rm.GetString("chk_ma");
            colTen_dt.Caption = BienTc.rm.GetString("chk_ten");
            colWebsite.Caption = BienTc.rm.GetString("chk_web");
            colGhi_chu.Caption = BienTc.rm.GetString("chk_ghichu");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnTracuu.Text = BienTc.rm.GetString("chk_tracuu");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            napDS();
        }

        private void napDS()
        {
            try
            {
                gcChk.DataSource = bll.LoadDM_KTHoadon(conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// ID is cast straight from the cell, so a row without an integer ID throws here, inside
        /// each caller's try block. The other fields are copied as text.
        /// </summary>
        private static DM_KTHoadon bean(DataRow r)
        {
            return new DM_KTHoadon { ID = (int)r["ID"], Ma_dt = r["Ma_dt"].ToString(), Ten_dt = r["Ten_dt"].ToString(), Website = r["Website"].ToString(), Ghi_chu = r["Ghi_chu"].ToString() };
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Ten_dt is set on the new bean; the other fields keep their defaults.
                bll.InsertDM_KTHoadon(new DM_KTHoadon { Ten_dt = BienTc.rm.GetString("chk_moi") }, conn);
                napDS();
                // Focus goes to the first row whose Ma_dt is the empty string, and the code cell
                // opens for typing.
                gvChk.FocusedRowHandle = gvChk.LocateByValue("Ma_dt", "");
                gvChk.FocusedColumn = colMa_dt;
                gvChk.ShowEditor();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvChk_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Taken from the event's row handle, so the edited row is saved even if focus has
            // moved.
            DataRow r = gvChk.GetDataRow(e.RowHandle);
            if (r == null) return;
            try
            {
                bll.UpdateDM_KTHoadon(bean(r), conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                // The reload drops the rejected value from the grid.
                napDS();
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DataRow r = gvChk.GetFocusedDataRow();
            if (r == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                // The grid reloads only after a successful delete.
                bll.DeleteDM_KTHoadon(bean(r), conn);
                napDS();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnTracuu_Click(object sender, EventArgs e)
        {
            DataRow r = gvChk.GetFocusedDataRow();
            // An empty or blank address does nothing. Otherwise the trimmed text goes to
            // Process.Start, and any error it raises is shown to the user.
            if (r == null || r["Website"].ToString().Trim() == "") return;
            try
            {
                Process.Start(r["Website"].ToString().Trim());
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
