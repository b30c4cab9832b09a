/*
 * Builds the detail ledger of one fixed asset and supplies cacDong, the dated journal-line query
 * that the tool ledger also uses. napLoc fills the account lookup and then the asset list for that
 * account. lamBaoCao opens with the remaining value the day before tuNgay. It sorts each period
 * line into increase, decrease or depreciation and carries a running remaining value. Closing
 * quantity, cost, accumulated wear and remaining value are read from SOTHTSCD_DAL up to denNgay.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So chi tiet tai san co dinh (mnARept_TSCD_CT): gia tri con lai dau ky cua mot tai san
    /// (SOTHTSCD_DAL), cac dong tai san cua chung tu trong ky (tang, giam nguyen gia, khau hao)
    /// voi gia tri con lai sau moi dong, va nguyen gia, hao mon, gia tri con lai cuoi ky.
    /// </summary>
    public partial class frmSOCTTS : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        /// <summary>
        /// Suppresses the account-change handler while napLoc fills lueTK; the asset list is loaded
        /// once afterwards.
        /// </summary>
        private bool dangNap;

        public frmSOCTTS(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOCTTS");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
            lblTS.Text = BienTc.rm.GetString("lblTaiSan");
        }

        protected override void napLoc()
        {
            dangNap = true;
            napLue(lueTK, bangtk_bll.loadTK2cbb(7, "", conn), "SO_TK", "TEN");
            dangNap = false;
            napTaiSan();
        }

        private void lueTK_EditValueChanged(object sender, EventArgs e)
        {
            if (!dangNap) napTaiSan();
        }

        private void napTaiSan()
        {
            napLue(lueTS, frmSOTHTS.dsTaiSan(giaTri(lueTK), conn), "Ma_VT", "Ten_VT");
        }

        /// <summary>
        /// Cac dong cua bang bang (TSCD, CCDC) ve ma tren tai khoan tk tu tuNgay den het denNgay:
        /// NGAYGS, SOCT, NOI_DUNG, TK_NO, TK_CO, So_Luong, Thanh_Tien (cot tai khoan cua dong: cotTK).
        /// </summary>
        internal static DataTable cacDong(string bang, string cotTK, string ma, string tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            // bang and cotTK go into the SQL text directly, so callers pass only fixed names such
            // as "TSCD"/"SO_TK" or "CCDC"/"TK"; the values travel as parameters. Lines join the
            // journal on LOAI, and both sides must have isPublic = 1.
            SqlCommand comm = new SqlCommand("SELECT c.NGAYGS, c.SOCT, c.NOI_DUNG, c.TK_NO, c.TK_CO, t.So_Luong, t.Thanh_Tien FROM " + bang + " t INNER JOIN CTGHISO c ON c.LOAI = t.Loai"
                + " WHERE t.isPublic = 1 AND c.isPublic = 1 AND t.Ma_VT = @ma AND t." + cotTK + " = @tk AND c.NGAYGS >= @tu AND c.NGAYGS < @sau ORDER BY c.NGAYGS, c.SOCT", conn);
            comm.Parameters.AddWithValue("@ma", ma);
            comm.Parameters.AddWithValue("@tk", tk);
            comm.Parameters.AddWithValue("@tu", tuNgay.Date);
            // The upper bound is the start of the day after denNgay with a strict less-than, so
            // lines at any time on denNgay count; for example, denNgay 31/03 gives NGAYGS < 01/04
            // 00:00.
            comm.Parameters.AddWithValue("@sau", denNgay.Date.AddDays(1));
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK), ma = giaTri(lueTS);
            if (tk == "" || ma == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            SOTHTSCD_DAL dal = new SOTHTSCD_DAL();
            DataTable dt = new DataTable("rptSOCTTS");
            foreach (string c in new[] { "SOCT", "NOI_DUNG" }) dt.Columns.Add(c, typeof(string));
            dt.Columns.Add("NGAYGS", typeof(DateTime));
            foreach (string c in new[] { "Tang", "Giam", "KH", "GTCon" }) dt.Columns.Add(c, typeof(decimal));
            // SOTHTSCD_DAL takes the date before the 0, the reverse of CCDC_BLL.Load_GTconlai.
            decimal gtcon = dal.Load_GTconlai(ma, "", tk, tuNgay.AddDays(-1), 0, conn);
            dt.Rows.Add(null, "Giá trị còn lại đầu kỳ", null, null, null, null, gtcon);
            foreach (DataRow r in cacDong("TSCD", "SO_TK", ma, tk, tuNgay, denNgay, conn).Rows)
            {
                decimal tien = so(r["Thanh_Tien"]);
                string no = r["TK_NO"].ToString().Trim(), co = r["TK_CO"].ToString().Trim();
                // The order of the tests matters. A credit account starting with "214" goes to KH
                // even when the debit is tk. Otherwise a debit to tk is Tang and a credit to tk is
                // Giam. Lines matching none are skipped and leave the running value unchanged.
                string cot = co.StartsWith("214") ? "KH" : no == tk ? "Tang" : co == tk ? "Giam" : null;
                if (cot == null) continue;
                // Only Tang raises the value; Giam and KH both lower it. From 10,000, KH 300 gives
                // 9,700, then Tang 2,000 gives 11,700.
                gtcon += cot == "Tang" ? tien : -tien;
                // Amount columns start null and only the chosen column gets the amount below.
                DataRow d = dt.Rows.Add(r["SOCT"], r["NOI_DUNG"], r["NGAYGS"], null, null, null, gtcon);
                d[cot] = tien;
            }
            rptBaoCaoQT rpt = new rptBaoCaoQT("Sổ chi tiết tài sản cố định - " + ma + " " + cotChon(lueTS, "Ten_VT"), "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Ngày", "Số chứng từ", "Diễn giải", "Tăng nguyên giá", "Giảm nguyên giá", "Khấu hao", "Giá trị còn lại" },
                new[] { "NGAYGS", "SOCT", "NOI_DUNG", "Tang", "Giam", "KH", "GTCon" },
                new[] { 1.0, 1.0, 3.2, 1.3, 1.3, 1.3, 1.3 }, "cccttts");
            // Closing figures are fetched up to denNgay rather than derived from the running
            // gtcon.
            rpt.themDong("Số lượng cuối kỳ", dal.getSo_Luong(ma, tk, denNgay, 0, conn));
            rpt.themDong("Nguyên giá", dal.getMAX_NGGIA(ma, tk, denNgay, 0, conn));
            rpt.themDong("Hao mòn lũy kế", dal.getLKNamTSCD(ma, tk, denNgay, 0, conn));
            rpt.themDong("Giá trị còn lại cuối kỳ", dal.Load_GTconlai(ma, "", tk, denNgay, 0, conn));
            return rpt;
        }
    }
}
