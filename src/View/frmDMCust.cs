/*
 * Customers or suppliers, depending on loaiDT, which picks the caption, the group table and the
 * DSKH rows shown. Adding creates a row with the next generated code and an empty name, then opens
 * the name cell. ShownEditor keeps the cell's value from before the edit in gtcu. The cell handler
 * uses it to spot a real code change, reject empty or duplicate codes, carry the change into the
 * vouchers, and log the old and new values. Every edit is written at once, and any error reloads
 * the grid from the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Dal;
using MIVAVEL.utilities;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Danh sach khach hang (loaiDT 0) / nha cung cap (loaiDT 1): the DSKH rows of that kind
    /// (LoaiNhom), added, edited in the grid and removed. A changed code or name is carried into
    /// the partner columns of the vouchers (Khohang_DB.update_fs_fromDSKH).
    /// </summary>
    public partial class frmDMCust : XtraForm
    {
        private SqlConnection conn;
        /// <summary>0 customers, 1 suppliers (set after the constructor, read at Load).</summary>
        public int loaiDT = 0;
        /// <summary>
        /// Value the cell had when its editor opened: set by gvwDM_ShownEditor and read by
        /// gvwDM_CellValueChanged.
        /// </summary>
        private string gtcu = "";

        public frmDMCust(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmDMCust_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, loaiDT == 0 ? "frmMain_mnuDSKH" : "mnuDulieu_NCC", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                // The group list comes from NhomKH or NhomNCC by kind; the table name is one of
                // these two fixed literals.
                repNhom.DataSource = CommonFunctions.loadDataTable("SELECT Ma_Nhom, Ten_Nhom FROM " + (loaiDT == 0 ? "NhomKH" : "NhomNCC") + " WHERE isPublic = 1 ORDER BY Ma_Nhom", conn);
                repNhom.ValueMember = "Ma_Nhom";
                repNhom.DisplayMember = "Ten_Nhom";
                loadData();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void loadData()
        {
            // Only rows whose LoaiNhom equals loaiDT.
            gcDM.DataSource = CommonFunctions.GetExistRow("DSKH", "LoaiNhom", loaiDT, conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                // Next code from laymaKH_NCC with "KH" or "NCC" by kind.
                string ma = CommonFunctions.laymaKH_NCC(loaiDT == 0 ? "KH" : "NCC", 3, conn);
                // Group and name start empty and are filled in the grid.
                CommonFunctions.insertRow("DSKH", new[] { "Ma_Nhom", "Ma_dt", "Ten_dt", "LoaiNhom", "isPublic" }, new object[] { "", ma, "", loaiDT, true }, conn);
                App_LogDAO.InsertApp_Log(this.Text, "Thêm đối tượng " + ma, "", "", "", "DANH MỤC", "THEM", conn);
                loadData();
                // After the reload, the new row is found again by its code and its name editor is
                // opened.
                gvwDM.FocusedRowHandle = gvwDM.LocateByValue("Ma_dt", ma);
                gvwDM.FocusedColumn = colDM_Ten_dt;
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
            if (r == null) return;
            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                // Logged only when the call reports at least one row affected; the grid is
                // reloaded either way.
                if (CommonFunctions.deleteRestoreRow("DSKH", "ID", r["ID"].ToString(), false, false, conn) > 0)
                    App_LogDAO.InsertApp_Log(this.Text, "Xóa đối tượng " + r["Ma_dt"], "", "", "", "DANH MỤC", "XOA", conn);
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

        private void gvwDM_ShownEditor(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            // With no focused row or column, the previous value is taken as "".
            gtcu = r == null || gvwDM.FocusedColumn == null ? "" : r[gvwDM.FocusedColumn.FieldName].ToString();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow r = gvwDM.GetDataRow(e.RowHandle);
            if (r == null) return;
            // The value is trimmed and stored trimmed.
            string moi = e.Value == null ? "" : e.Value.ToString().Trim();
            try
            {
                string cot = e.Column.FieldName;
                // An unchanged code skips the check, so keeping its own code is not taken for a
                // duplicate. The lookup covers all DSKH rows, so a code must be unique across
                // customers and suppliers together.
                if (cot == "Ma_dt" && moi != gtcu)
                {
                    // A code must be given and not be another partner's
                    if (moi == "" || CommonFunctions.GetExistRow("DSKH", "Ma_dt", moi, conn).Rows.Count > 0)
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_invalid"), NOTIFY.LOI);
                        loadData();
                        return;
                    }
                }
                // Every column, the group included, is written as the trimmed string.
                CommonFunctions.updateRowValue("DSKH", cot, "WHERE ID = " + (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType), moi, conn);
                // Vouchers keep the partner's code and name: carry the change into them
                if (cot == "Ma_dt" && gtcu != "")
                    Khohang_DB.update_fs_fromDSKH("MA_DT", "MA_DT", gtcu, moi, loaiDT, conn);
                else if (cot == "Ten_dt")
                    Khohang_DB.update_fs_fromDSKH("TEN_DT", "MA_DT", r["Ma_dt"].ToString(), moi, loaiDT, conn);
                // Logged only when the value really changed; a name is still written and carried
                // into vouchers even when unchanged.
                if (moi != gtcu)
                    App_LogDAO.InsertApp_Log(this.Text, "Thay đổi " + e.Column.Caption + " của đối tượng " + r["Ma_dt"], gtcu, moi, "", "DANH MỤC", "SUA", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                loadData();
            }
        }
    }
}
