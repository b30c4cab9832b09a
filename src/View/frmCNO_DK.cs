using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cong no dau ky: the receivables and payables brought forward, invoice by invoice (DMCNO_DK:
    /// number, date, accounts, amount, partner, settled mark and due date), which the receivables
    /// lists read (Report_DAL.bc_BangkeCNO_HD_DK_All); added, edited in the grid, removed.
    /// </summary>
    public partial class frmCNO_DK : XtraForm
    {
        private SqlConnection conn;

        public frmCNO_DK(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmCNO_DK_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "mnuDulieu_TLCNO_DK", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                if (!CommonFunctions.TableExisted("DMCNO_DK", conn)) new CreateTable_BLL().createDMCNo_DK(conn);
                DanhMucLuoi.napTK(repTK, 10, conn);
                repDT.DataSource = CommonFunctions.loadDataTable("SELECT Ma_dt, Ten_dt FROM DSKH WHERE isPublic = 1 ORDER BY Ma_dt", conn);
                repDT.ValueMember = "Ma_dt";
                repDT.DisplayMember = "Ma_dt";
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        private void loadData()
        {
            DanhMucLuoi.nap(gcDM, "SELECT * FROM DMCNO_DK WHERE isPublic = 1 ORDER BY NGAYCT, SOCT", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            // Brought forward: dated the last day of the year before the working year
            DateTime ngay = new DateTime(BienTc.namLamViec, 1, 1).AddDays(-1);
            DataRow r = gvwDM.GetFocusedDataRow();
            DanhMucLuoi.them(this, gvwDM, "DMCNO_DK", new[] { "SOCT", "NGAYGS", "NGAYCT", "NOI_DUNG", "TK_NO", "TK_CO", "TIEN", "MA_DT", "TEN_DT", "isDaTT", "Muser", "LoaiDT", "isPublic" },
                new object[] { "", ngay, ngay, "", r == null ? BienTc.TK_CNO : r["TK_NO"].ToString(), r == null ? "" : r["TK_CO"].ToString(), 0m, "", "", false, BienTc.username, 0, true },
                colDM_SOCT, loadData, conn, "LOAI");
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "DMCNO_DK", loadData, conn, "LOAI");
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (!DanhMucLuoi.sua(gvwDM, e, "DMCNO_DK", loadData, conn, "LOAI") || e.Column.FieldName != "MA_DT") return;
            // The partner's name goes with its code
            object ten = CommonFunctions.getCellValue("DSKH", "Ten_dt", "WHERE isPublic = 1 AND Ma_dt = @Value", e.Value ?? "", conn);
            gvwDM.SetRowCellValue(e.RowHandle, "TEN_DT", ten == null ? "" : ten.ToString());
        }
    }
}
