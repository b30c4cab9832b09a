/*
 * Builds the production and business cost book from journal entries that debit a 6.. or 154..
 * account in the period, spreading each amount into a column for its cost item. napLoc fills lueTK
 * with only those accounts. lamBaoCao reads the chosen account prefix, the public cost items of
 * DMChiphiSX and the matching CTGHISO entries, then hands rptBaoCaoQT a table whose columns grow
 * with the number of cost items.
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
    /// So chi phi san xuat, kinh doanh cua ho kinh doanh (mnARept_CTSXKD): moi khoan chi ghi no
    /// tai khoan chi phi (6.., 154..) trong ky co khoan muc (CTGHISO.ID_CPSX trong DMChiphiSX), tong so tien
    /// va so tien o cot cua khoan muc, voi dong cong.
    /// </summary>
    public partial class frmSOCPSXKD_PRIRITIX : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOCPSXKD_PRIRITIX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOCPSXKD_PRIRITIX");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
        }

        protected override void napLoc()
        {
            DataTable dt = bangtk_bll.loadTK2cbb(10, "", conn);
            // Select returns an array, so rows can be removed from dt inside the loop; only
            // accounts beginning with 6 or 154 remain, the same prefixes the query keeps.
            foreach (DataRow r in dt.Select("SO_TK NOT LIKE '6%' AND SO_TK NOT LIKE '154%'")) dt.Rows.Remove(r);
            napLue(lueTK, coTatCa(dt, "SO_TK", "TEN", ""), "SO_TK", "TEN");
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            DataTable km = CommonFunctions.load_DataTable("SELECT Ma_dt, Ten_dt FROM DMChiphiSX WHERE isPublic = 1 ORDER BY Ma_dt", conn);
            // An empty @tk matches every such account; otherwise TK_NO must start with it, so
            // choosing 62 keeps 621 and 627.
            SqlCommand comm = new SqlCommand("SELECT SOCT, NGAYGS, NOI_DUNG, TIEN, ID_CPSX FROM CTGHISO WHERE isPublic = 1 AND ID_CPSX IN (SELECT Ma_dt FROM DMChiphiSX WHERE isPublic = 1)"
                + " AND (LEFT(TK_NO, 1) = '6' OR LEFT(TK_NO, 3) = '154') AND (@tk = '' OR LEFT(TK_NO, LEN(@tk)) = @tk) AND NGAYGS >= @tu AND NGAYGS < @sau ORDER BY NGAYGS, SOCT", conn);
            comm.Parameters.AddWithValue("@tk", tk);
            comm.Parameters.AddWithValue("@tu", tuNgay);
            // The bound is the day after denNgay with a strict less-than, so entries timed at any
            // hour of the last day still count.
            comm.Parameters.AddWithValue("@sau", denNgay.AddDays(1));
            DataTable ct = new DataTable();
            new SqlDataAdapter(comm).Fill(ct);
            DataTable dt = new DataTable("rptChiphiSXKD");
            foreach (string c in new[] { "SOCT", "NOI_DUNG" }) dt.Columns.Add(c, typeof(string));
            dt.Columns.Add("NGAYGS", typeof(DateTime));
            dt.Columns.Add("TIEN", typeof(decimal));
            // Four fixed columns plus one per cost item: with 3 items each array has 7 slots and
            // dt gets CP0 to CP2.
            string[] tieude = new string[4 + km.Rows.Count], truong = new string[tieude.Length];
            double[] rong = new double[tieude.Length];
            new[] { "Số hiệu", "Ngày", "Diễn giải", "Tổng số tiền" }.CopyTo(tieude, 0);
            new[] { "SOCT", "NGAYGS", "NOI_DUNG", "TIEN" }.CopyTo(truong, 0);
            new[] { 1.0, 1.0, 3.0, 1.3 }.CopyTo(rong, 0);
            for (int i = 0; i < km.Rows.Count; i++)
            {
                dt.Columns.Add("CP" + i, typeof(decimal));
                tieude[4 + i] = km.Rows[i]["Ten_dt"].ToString();
                truong[4 + i] = "CP" + i;
                rong[4 + i] = 1.2;
            }
            foreach (DataRow r in ct.Rows)
            {
                // Values follow dt's column order (SOCT, NOI_DUNG, NGAYGS, TIEN); the report picks
                // them by field name in truong's order.
                DataRow d = dt.Rows.Add(r["SOCT"], r["NOI_DUNG"], r["NGAYGS"], r["TIEN"]);
                // Codes are compared trimmed and ignoring case, so an entry with ID_CPSX "b " puts
                // its TIEN under item "B"; its other CP cells stay empty.
                for (int i = 0; i < km.Rows.Count; i++)
                    if (string.Equals(km.Rows[i]["Ma_dt"].ToString().Trim(), r["ID_CPSX"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)) d["CP" + i] = r["TIEN"];
            }
            // One 't' per cost item keeps the format string as long as the column arrays.
            return new rptBaoCaoQT("Sổ chi phí sản xuất, kinh doanh", (tk == "" ? "" : "Tài khoản " + cotChon(lueTK, "TEN") + ". ") + rptBaoCaoQT.ky(tuNgay, denNgay),
                true, dt, tieude, truong, rong, "ccct" + new string('t', km.Rows.Count));
        }
    }
}
