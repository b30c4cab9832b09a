using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cau hinh tai khoan tu dong (AutoTK): every account whose detail list follows a shared list
    /// (Ctiet KH customers, NCC suppliers, NV staff, DA projects, GT costing objects), read by
    /// MIMETO_FNC.check_AutoTK, BangTK_DAL.isAutoTKbyKH/loadTK2cbb and the partner renames of
    /// Khohang_DB. frmTKChung edits the same rows for one kind.
    /// </summary>
    public partial class frmSYS_ATICfg : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_ATICfg(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmSYS_ATICfg_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "frmSYS_ATICfg", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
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
            DanhMucLuoi.nap(gcDM, "SELECT * FROM AutoTK WHERE isPublic = 1 ORDER BY Ctiet, SO_TK", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.them(this, gvwDM, "AutoTK", new[] { "SO_TK", "Ctiet", "Mau", "LoaiDT", "isPublic" }, new object[] { "", "KH", "", 0, true }, colDM_Ctiet, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "AutoTK", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!DanhMucLuoi.sua(gvwDM, e, "AutoTK", loadData, conn) || e.Column.FieldName != "SO_TK") return;
            // The account's detail table goes with it
            gvwDM.SetRowCellValue(e.RowHandle, "Mau", CommonFunctions.getTableName(e.Value == null ? "" : e.Value.ToString(), conn));
        }
    }
}
