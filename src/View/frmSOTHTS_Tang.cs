/*
 * Lists the fixed-asset lines posted in a period: isTang picks whether a voucher's debit (TK_NO)
 * or credit (TK_CO) account must match the asset's account, and the account lookup narrows the
 * rows to one account or all. The base dialog calls napLoc on load to fill the lookup, then calls
 * lamBaoCao with the chosen dates when the user accepts. The rows go to a generic report with
 * totals.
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
    /// Tai san co dinh tang (isTang) hay giam trong ky (mnARept_TSCD_TANG / _GIAM): cac dong tai
    /// san cua chung tu ghi no (tang) hay ghi co (giam) tai khoan tai san cua chung, voi dong cong.
    /// </summary>
    public partial class frmSOTHTS_Tang : frmSO_Ky
    {
        private bool isTang;
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOTHTS_Tang(bool isTang, SqlConnection conn)
        {
            InitializeComponent();
            this.isTang = isTang;
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(isTang ? "frmSOTHTS_Tang" : "frmSOTHTS_Giam");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
        }

        protected override void napLoc()
        {
            // Account list for type 7, headed by an "All" row whose code is "", which the query
            // reads as every account.
            napLue(lueTK, coTatCa(bangtk_bll.loadTK2cbb(7, "", conn), "SO_TK", "TEN", ""), "SO_TK", "TEN");
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            // Only this column name is spliced into the SQL, and it is one of two fixed literals;
            // the account and dates go in as parameters.
            string ben = isTang ? "TK_NO" : "TK_CO";
            SqlCommand comm = new SqlCommand("SELECT c.NGAYGS, c.SOCT, c.NOI_DUNG, t.SO_TK, t.Ma_VT, t.Ten_VT, t.So_Luong, t.Thanh_Tien FROM TSCD t INNER JOIN CTGHISO c ON c.LOAI = t.Loai"
                + " WHERE t.isPublic = 1 AND c.isPublic = 1 AND c." + ben + " = t.SO_TK AND (@tk = '' OR t.SO_TK = @tk) AND c.NGAYGS >= @tu AND c.NGAYGS < @sau"
                + " ORDER BY c.NGAYGS, c.SOCT, t.Ma_VT", conn);
            comm.Parameters.AddWithValue("@tk", tk);
            comm.Parameters.AddWithValue("@tu", tuNgay);
            // Upper bound is the day after denNgay, compared with <, so postings at any time on
            // the last day count; e.g. denNgay 31 Jan gives NGAYGS < 1 Feb.
            comm.Parameters.AddWithValue("@sau", denNgay.AddDays(1));
            DataTable dt = new DataTable("rptTangTSCD");
            new SqlDataAdapter(comm).Fill(dt);
            return new rptBaoCaoQT(BienTc.rm.GetString(isTang ? "frmSOTHTS_Tang" : "frmSOTHTS_Giam"), rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Ngày", "Số chứng từ", "Diễn giải", "Tài khoản", "Mã tài sản", "Tên tài sản", "Số lượng", "Nguyên giá" },
                new[] { "NGAYGS", "SOCT", "NOI_DUNG", "SO_TK", "Ma_VT", "Ten_VT", "So_Luong", "Thanh_Tien" },
                new[] { 1.0, 1.0, 2.6, 0.8, 1.0, 2.4, 0.9, 1.4 }, "cccccclt");
        }
    }
}
