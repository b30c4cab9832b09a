/*
 * Edits the rows of DMChitiet in a grid through the shared DanhMucLuoi helpers, creating the table
 * first if it is missing. DanhMucLuoi.napTK fills the account lookup with argument 11. Rows are
 * listed by TKGoc, Ma_goc and ID, so all rows of one source item sit together.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Dinh muc (DMChitiet): what one unit of an item (Ma_goc on account TKGoc) takes of other
    /// items (Ma_vt on account TK, So_Luong, Heso, Quydoi), used by the automatic receipts and
    /// issues of Khohang_DB.DMNH_transfer.
    /// </summary>
    public partial class frmDMTD : XtraForm
    {
        private SqlConnection conn;

        public frmDMTD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmDMTD_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "frmDMTD", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                if (!CommonFunctions.TableExisted("DMChitiet", conn)) new CreateTable_BLL().createtbl_DMChitiet("DMChitiet", conn);
                DanhMucLuoi.napTK(repTK, 11, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        private void loadData()
        {
            DanhMucLuoi.nap(gcDM, "SELECT * FROM DMChitiet WHERE isPublic = 1 ORDER BY TKGoc, Ma_goc, ID", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            System.Data.DataRow r = gvwDM.GetFocusedDataRow();
            // A new row copies TKGoc, Ma_goc and TK from the focused row, so it joins the same
            // source item; with no focused row those three start empty. Loai is NH, Ma_vt is empty
            // and is the cell opened next, and So_Luong, Heso and Quydoi all start at 1.
            DanhMucLuoi.them(this, gvwDM, "DMChitiet", new[] { "Loai", "TKGoc", "Ma_goc", "TK", "Ma_vt", "So_Luong", "Heso", "Quydoi", "isPublic" },
                new object[] { "NH", r == null ? "" : r["TKGoc"], r == null ? "" : r["Ma_goc"], r == null ? "" : r["TK"], "", 1, 1, 1, true }, colDM_Ma_vt, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "DMChitiet", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DanhMucLuoi.sua(gvwDM, e, "DMChitiet", loadData, conn);
        }
    }
}
