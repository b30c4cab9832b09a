/*
 * Keeps the company's bank accounts in a grid backed by nh_bll and creates the DMNganhang table on
 * first use. Every write (add, delete and each cell edit) goes through DMNganhang_Xuly with a
 * bean, and the grid is reloaded afterwards. A failed edit also reloads, which drops the unsaved
 * value. DanhMucLuoi.napTK fills the grid's account lookup with argument 10.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Danh muc tai khoan ngan hang: the company's bank accounts (DMNganhang, through
    /// DMNganhang_BLL), each tied to a ledger account (SO_TK); added, edited in the grid, removed.
    /// </summary>
    public partial class frmDMNganhang : XtraForm
    {
        private SqlConnection conn;
        private DMNganhang_BLL nh_bll = new DMNganhang_BLL();

        public frmDMNganhang(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmDMNganhang_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "mnFileDM_TKNH", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                // The table is created only when missing, before the account lookup and the first
                // load read from it.
                if (!CommonFunctions.TableExisted("DMNganhang", conn)) nh_bll.createTableDMNganhang(conn);
                DanhMucLuoi.napTK(repTK, 10, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        private void loadData()
        {
            try
            {
                gcDM.DataSource = nh_bll.LoadDMNganhang("", true, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Copies one grid row into a bean, with ID parsed as an integer and the other fields as
        /// text. Delete and cell edits both send beans built here.
        /// </summary>
        private DMNganhang layBean(DataRow r)
        {
            DMNganhang nh = new DMNganhang();
            nh.ID = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
            nh.SO_TK = r["SO_TK"].ToString();
            nh.TK = r["TK"].ToString();
            nh.Ten_TK = r["Ten_TK"].ToString();
            nh.NHang = r["NHang"].ToString();
            nh.Dia_chi = r["Dia_chi"].ToString();
            return nh;
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                DMNganhang nh = new DMNganhang();
                DataRow r = gvwDM.GetFocusedDataRow();
                // A new account takes the ledger account of the focused row, or 1121 when no row
                // is focused.
                nh.SO_TK = r == null ? "1121" : r["SO_TK"].ToString();
                nh_bll.DMNganhang_Xuly(nh, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm tài khoản ngân hàng", "", "", "", "DANH MỤC", "THEM", conn);
                loadData();
                // After the reload, focus moves to the row with the largest ID and its TK cell
                // opens for typing.
                gvwDM.FocusedRowHandle = gvwDM.LocateByValue("ID", ((DataTable)gcDM.DataSource).Compute("MAX(ID)", ""));
                gvwDM.FocusedColumn = colDM_TK;
                gvwDM.ShowEditor();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            if (r == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                DMNganhang nh = layBean(r);
                // The bean goes to DMNganhang_Xuly with isPublic false. The log is written only
                // when that call returns more than zero, and the grid reloads either way.
                nh.isPublic = false;
                if (nh_bll.DMNganhang_Xuly(nh, conn) > 0)
                    App_LogDAO.InsertApp_Log(this.Text, "Xóa tài khoản ngân hàng " + nh.TK, "", "", "", "DANH MỤC", "XOA", conn);
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The row comes from e.RowHandle, not from the focus, so the edited row is saved even
            // if focus has moved.
            DataRow r = gvwDM.GetDataRow(e.RowHandle);
            if (r == null) return;
            try
            {
                nh_bll.DMNganhang_Xuly(layBean(r), conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                // On failure the grid is reloaded so it shows what is stored rather than the
                // rejected value.
                loadData();
            }
        }
    }
}
