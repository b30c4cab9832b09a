/*
 * Loads the cards of one Loai, passed in by the caller, into the grid. Adding, deleting and cell
 * saves are left to DanhMucLuoi, which reloads through loadData afterwards. On load it first
 * creates TD_CCDC_TSCD and DMPhongban if the database lacks them, and only then fills the account
 * and department lookups and reads the rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Theo doi cong cu dung cu: the record card of each tool (TD_CCDC_TSCD rows of Loai
    /// myLoai = 8: account, tool, department, card number and date, origin, years made and put to
    /// use, reason); added, edited in the grid, removed. frmTheodoiTSCD is the same for fixed assets.
    /// </summary>
    public partial class frmTheodoiCCDC : XtraForm
    {
        private SqlConnection conn;
        /// <summary>
        /// Loai of the cards shown and of new rows; loadData filters on it and sbtnThem_Click
        /// writes it.
        /// </summary>
        private int myLoai;

        public frmTheodoiCCDC(int myLoai, SqlConnection conn)
        {
            InitializeComponent();
            this.myLoai = myLoai;
            this.conn = conn;
        }

        private void frmTheodoiCCDC_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, this.Name, gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                // The tables are created before the lookups and rows are read, since both queries
                // need them.
                if (!CommonFunctions.TableExisted("TD_CCDC_TSCD", conn)) new CreateTable_BLL().createTableTD_CCDC_TSCD(conn);
                if (!CommonFunctions.TableExisted("DMPhongban", conn)) new CreateTable_BLL().createtbl_DMPhongban(conn);
                DanhMucLuoi.napTK(repTK, 10, conn);
                // The department column stores Ma_dt and displays Ten_dt.
                repPB.DataSource = new DungChung_BLL2().loadData("DMPhongban", true, conn);
                repPB.ValueMember = "Ma_dt";
                repPB.DisplayMember = "Ten_dt";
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
                gcDM.DataSource = CommonFunctions.GetExistRow("TD_CCDC_TSCD", "Loai", myLoai, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            // A new card copies the focused card's account (empty when no row is focused), and
            // starts with an empty tool code and name and today's date in both date columns.
            DanhMucLuoi.them(this, gvwDM, "TD_CCDC_TSCD", new[] { "SO_TK", "Ma_VT", "Ten_VT", "Ngay", "Ngay_lap", "Loai", "isPublic" },
                new object[] { r == null ? "" : r["SO_TK"].ToString(), "", "", DateTime.Today, DateTime.Today, myLoai, true }, colDM_Ma_VT, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "TD_CCDC_TSCD", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Each changed cell is handed to DanhMucLuoi.sua together with loadData.
            DanhMucLuoi.sua(gvwDM, e, "TD_CCDC_TSCD", loadData, conn);
        }
    }
}
