/*
 * Builds the detail ledger of one tool for a chosen account and period. napLoc fills the account
 * lookup and then loads the tool list once. Changing the account reloads the tools, except while
 * dangNap marks a fill in progress. lamBaoCao starts from the remaining value the day before
 * tuNgay and walks the period's lines from frmSOCTTS.cacDong in date and voucher order, keeping a
 * running remaining value. It ends with closing quantity, cost and remaining value read from
 * CCDC_BLL up to denNgay.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So chi tiet cong cu dung cu (mnARept_CCDC_CT): gia tri con lai dau ky cua mot cong cu
    /// (CCDC_BLL.Load_GTconlai), cac dong cong cu cua chung tu trong ky (nhap, xuat hay phan bo)
    /// voi so luong, gia tri con lai sau moi dong, va so cuoi ky.
    /// </summary>
    public partial class frmSOCTCCDC : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        /// <summary>
        /// Set while napLoc fills lueTK, so the EditValueChanged handler does not reload the tools
        /// for each intermediate value; napLoc loads them once afterwards.
        /// </summary>
        private bool dangNap;

        public frmSOCTCCDC(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOCTCCDC");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
            lblCC.Text = BienTc.rm.GetString("lblCongCu");
        }

        protected override void napLoc()
        {
            dangNap = true;
            napLue(lueTK, bangtk_bll.loadTK2cbb(8, "", conn), "SO_TK", "TEN");
            dangNap = false;
            napCongCu();
        }

        private void lueTK_EditValueChanged(object sender, EventArgs e)
        {
            if (!dangNap) napCongCu();
        }

        private void napCongCu()
        {
            // The tool list depends on the period as well as the account, so it is rebuilt from
            // the current tuNgay and denNgay.
            napLue(lueCC, frmSOTHCC.dsCongCu(giaTri(lueTK), tuNgay, denNgay, conn), "Ma_VT", "Ten_VT");
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK), ma = giaTri(lueCC);
            // giaTri yields "" when nothing is picked; both an account and a tool are required,
            // otherwise an error is shown and no report is made.
            if (tk == "" || ma == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            CCDC_BLL cc = new CCDC_BLL();
            DataTable dt = new DataTable("rptCTCCDC");
            foreach (string c in new[] { "SOCT", "NOI_DUNG" }) dt.Columns.Add(c, typeof(string));
            dt.Columns.Add("NGAYGS", typeof(DateTime));
            foreach (string c in new[] { "SL_Nhap", "Tien_Nhap", "SL_Xuat", "Tien_Xuat", "GTCon" }) dt.Columns.Add(c, typeof(decimal));
            // Opening value is taken at the day before tuNgay, so for tuNgay 1 March it is the
            // value as of the last day of February.
            decimal gtcon = cc.Load_GTconlai(ma, "", tk, 0, tuNgay.AddDays(-1), conn);
            dt.Rows.Add(null, "Giá trị còn lại đầu kỳ", null, null, null, null, null, gtcon);
            foreach (DataRow r in frmSOCTTS.cacDong("CCDC", "TK", ma, tk, tuNgay, denNgay, conn).Rows)
            {
                // A line whose debit account equals tk is an inflow: Nhap columns, value added.
                // Every other line, allocations included, goes to Xuat and is subtracted. Example:
                // opening 1,000, a receipt of 500, then an allocation of 200 give running values
                // 1,500 and 1,300.
                bool nhap = r["TK_NO"].ToString().Trim() == tk;
                decimal tien = so(r["Thanh_Tien"]);
                gtcon += nhap ? tien : -tien;
                // All amount columns start null so only the side chosen below gets quantity and
                // amount; the other side stays blank in the report.
                DataRow d = dt.Rows.Add(r["SOCT"], r["NOI_DUNG"], r["NGAYGS"], null, null, null, null, gtcon);
                d[nhap ? "SL_Nhap" : "SL_Xuat"] = r["So_Luong"];
                d[nhap ? "Tien_Nhap" : "Tien_Xuat"] = tien;
            }
            rptBaoCaoQT rpt = new rptBaoCaoQT("Sổ chi tiết công cụ, dụng cụ - " + ma + " " + cotChon(lueCC, "Ten_VT"), "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Ngày", "Số chứng từ", "Diễn giải", "Nhập - lượng", "Nhập - tiền", "Xuất - lượng", "Xuất, phân bổ - tiền", "Giá trị còn lại" },
                new[] { "NGAYGS", "SOCT", "NOI_DUNG", "SL_Nhap", "Tien_Nhap", "SL_Xuat", "Tien_Xuat", "GTCon" },
                new[] { 1.0, 1.0, 3.0, 0.9, 1.2, 0.9, 1.2, 1.3 }, "cccltlts");
            // The closing lines come from CCDC_BLL up to denNgay, independently of the running
            // gtcon built above.
            rpt.themDong("Số lượng cuối kỳ", cc.get_Ton_DK(ma, tk, 0, denNgay, conn));
            rpt.themDong("Nguyên giá", cc.get_maxNGGia(ma, tk, 0, denNgay, conn));
            rpt.themDong("Giá trị còn lại cuối kỳ", cc.Load_GTconlai(ma, "", tk, 0, denNgay, conn));
            return rpt;
        }
    }
}
