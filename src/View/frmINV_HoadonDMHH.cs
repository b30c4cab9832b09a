/*
 * Keeps the list of invoice names for goods in one grid bound to table DMHanghoaHD, and every
 * change goes straight to the database. Adding inserts a blank public row, reloads the list and
 * opens the editor on the TK cell of the last grid row. An edit writes the one changed column by
 * row ID. A delete asks first, then removes the row through deleteRestoreRow. Only rows with
 * isPublic = 1 are listed, ordered by TK, Ma_VT and then Ma_dt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Danh muc hang hoa tren hoa don (mnInv_HH): the names goods are invoiced under (table
    /// DMHanghoaHD: account and item, customer or none for all, the name on the invoice, price),
    /// which VatTu_DAL.load_TenHD reads when an invoice is made; edited in the grid.
    /// </summary>
    public partial class frmINV_HoadonDMHH : XtraForm
    {
        private SqlConnection conn;
        private const string BANG = "DMHanghoaHD";

        public frmINV_HoadonDMHH(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmINV_HoadonDMHH_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("frm_HoadonDMHH");
            // The resource text ends with a colon for use as a label, so the colon is trimmed off
            // for a column caption.
            colTK.Caption = BienTc.rm.GetString("imp_tk").TrimEnd(':');
            colMa_VT.Caption = BienTc.rm.GetString("hh_mavt");
            colTen_VT.Caption = BienTc.rm.GetString("hh_tenvt");
            colTen_HH.Caption = BienTc.rm.GetString("hh_tenhd");
            colMa_dt.Caption = BienTc.rm.GetString("hh_madt");
            colDon_Gia.Caption = BienTc.rm.GetString("hh_dongia");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            napDS();
        }

        private void napDS()
        {
            try
            {
                gcHH.DataSource = CommonFunctions.loadDataTable("SELECT * FROM " + BANG + " WHERE isPublic = 1 ORDER BY TK, Ma_VT, Ma_dt", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                // All text fields are empty and Don_Gia is 0, so the new row is a placeholder that
                // the user fills in the grid.
                CommonFunctions.ExecuteQuery("INSERT INTO " + BANG + " (Ma_dt, Ma_VT, Ten_VT, Ten_HH, TK, Don_Gia, isPublic) VALUES ('', '', '', '', '', 0, 1)", conn);
                App_LogDAO.InsertApp_Log("Hàng hóa trên hóa đơn", "Thêm dòng", "", "", "frmINV_HoadonDMHH", "HÓA ĐƠN", "THEM", conn);
                napDS();
                // Focus moves to the last grid row with its TK cell in edit mode, ready for input.
                gvHH.MoveLast();
                gvHH.FocusedColumn = colTK;
                gvHH.ShowEditor();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvHH_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DataRow r = gvHH.GetDataRow(e.RowHandle);
            if (r == null) return;
            try
            {
                // Only the edited column of the row with this ID is written; the ID is read from
                // the bound DataRow and cast to int.
                CommonFunctions.updateRowValue(BANG, e.Column.FieldName, "WHERE ID = " + (int)r["ID"], e.Value, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                // After a failed write the list is reloaded, so the grid shows the stored value
                // again instead of the rejected edit.
                napDS();
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DataRow r = gvHH.GetFocusedDataRow();
            if (r == null || CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            try
            {
                CommonFunctions.deleteRestoreRow(BANG, "ID", r["ID"].ToString(), false, false, conn);
                // Ma_VT and Ten_HH are read from the DataRow held before napDS replaces the data
                // source.
                App_LogDAO.InsertApp_Log("Hàng hóa trên hóa đơn", "Xóa " + r["Ma_VT"] + " " + r["Ten_HH"], "", "", "frmINV_HoadonDMHH", "HÓA ĐƠN", "XOA", conn);
                napDS();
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
