/*
 * Shows a table of overdue receivables that the caller has already built in a grid, with captions
 * from the resource strings, and prints that same table as a list report in a preview dialog. The
 * connection is only stored; the form runs no query of its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Danh sach cong no qua han thanh toan (canh bao cua cua so chinh): moi khach hang co hoa
    /// don da qua han (dt cua Report_DAL.bc_THCNO_QuahanTT: MA_DT, TEN_DT, MST, NHOM, SO_HD, CNO,
    /// HANTT) voi dong cong; In xem danh sach trong frmBAOCAO.
    /// </summary>
    public partial class frmDSHethanTT : XtraForm
    {
        private SqlConnection conn;
        /// <summary>
        /// Shared by the grid and the print. It may be null, in which case printing does nothing.
        /// </summary>
        private DataTable dt;

        public frmDSHethanTT(DataTable dt, SqlConnection conn)
        {
            InitializeComponent();
            this.dt = dt;
            this.conn = conn;
        }

        private void frmDSHethanTT_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            gcCNO.DataSource = dt;
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmDSHethanTT");
            colMA_DT.Caption = BienTc.rm.GetString("gcMaDT");
            colTEN_DT.Caption = BienTc.rm.GetString("gcTenDT");
            colMST.Caption = BienTc.rm.GetString("colMST");
            colNHOM.Caption = BienTc.rm.GetString("lueNhom_Ma");
            colSO_HD.Caption = BienTc.rm.GetString("colSoHDQuaHan");
            colCNO.Caption = BienTc.rm.GetString("colCNOQuaHan");
            colHANTT.Caption = BienTc.rm.GetString("colHanTT");
            sbtnIn.Text = BienTc.rm.GetString("sbtnIn");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void sbtnIn_Click(object sender, EventArgs e)
        {
            if (dt == null) return;
            try
            {
                // Headings, fields and widths match by position, six of each. The group column
                // NHOM shown in the grid is left out of the print.
                rptBaoCaoQT rpt = new rptBaoCaoQT("Danh sách công nợ quá hạn thanh toán", "Ngày " + DateTime.Today.ToString("dd/MM/yyyy"), false, dt,
                    new[] { "Mã khách hàng", "Tên khách hàng", "Mã số thuế", "Số hóa đơn quá hạn", "Số tiền còn nợ", "Hạn sớm nhất" },
                    new[] { "MA_DT", "TEN_DT", "MST", "SO_HD", "CNO", "HANTT" },
                    new[] { 1.0, 2.6, 1.2, 0.9, 1.3, 1.0 }, "cccltc");
                // Modal, so the list stays open until the preview is closed.
                new frmBAOCAO(rpt).ShowDialog();
            }
            catch (Exception ex)
            {
                // A failure building or showing the report only shows its message, and the form
                // stays open.
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
