/*
 * Builds one company's March 2024 books and checks each report against totals worked out by hand.
 * soSach posts the vouchers through ghiSo and hoaDon, and each test then runs a report class, a
 * waiting_form job or an HTKK writer on that connection. The expected figures follow from soSach's
 * entries: cash 100m + 66m − 5m − 20m = 141m, supplier 40m + 4m − 20m = 24m, profit 60m − 35m − 5m
 * = 20m. The HTKK XML goes into a temp folder for each test instance, which Dispose removes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MIVAVEL.Bean;
using MIVAVEL.Reports;
using MIVAVEL.utilities;
using MIVAVEL.View;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// The financial reports page on a company database restored from the template, with a month
    /// of vouchers: the ledger, the trial balance, the balance sheet and the VAT return, through
    /// the first commit's ledger functions, waiting_form jobs, VAT return and HTKK writers.
    /// </summary>
    [Collection("SqlServer")]
    public class FinancialReportTests : IDisposable
    {
        private readonly SqlServerFixture sql;
        /// <summary>
        /// Named with a new GUID, so each test instance writes its XML into a folder of its own.
        /// </summary>
        private readonly string htkk = Path.Combine(Path.GetTempPath(), "htkk-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The report period is March 2024; only the April line falls outside it.
        /// </summary>
        private static readonly DateTime dau = new DateTime(2024, 3, 1), cuoi = new DateTime(2024, 3, 31);

        public FinancialReportTests(SqlServerFixture sql)
        {
            this.sql = sql;
            // BienTc is static; the year and the resource manager are set again before each test.
            BienTc.namLamViec = 2024;
            BienTc.rm = GetCultureInfo.getCurrentCulture();
        }

        public void Dispose()
        {
            // When a test wrote no file, Directory.Delete throws DirectoryNotFoundException, which
            // is an IOException, so that case is ignored.
            try { Directory.Delete(htkk, true); } catch (IOException) { }
        }

        private static int ghiSo(SqlConnection conn, int ngay, string so, string no, string co, decimal tien, string maNo = "", string maCo = "", int thang = 3, bool isPublic = true)
        {
            // The voucher number fills SOCT, SOCT2 and NOI_DUNG alike, and NGAYGS equals NGAYCT.
            var cmd = new SqlCommand("INSERT INTO CTGHISO (THANG_HT, STT, NGAYGS, NGAYCT, NamCT, SOCT, SOCT2, NOI_DUNG, TK_NO, TK_CO, TIEN, MA_CTNO, MA_CTCO, isPublic)"
                + " VALUES (@th, 1, @ngay, @ngay, 2024, @so, @so, @so, @no, @co, @tien, @mano, @maco, @pub) select @@IDENTITY", conn);
            cmd.Parameters.AddWithValue("@th", thang);
            cmd.Parameters.AddWithValue("@ngay", new DateTime(2024, thang, ngay));
            cmd.Parameters.AddWithValue("@so", so);
            cmd.Parameters.AddWithValue("@no", no);
            cmd.Parameters.AddWithValue("@co", co);
            cmd.Parameters.AddWithValue("@tien", tien);
            cmd.Parameters.AddWithValue("@mano", maNo);
            cmd.Parameters.AddWithValue("@maco", maCo);
            cmd.Parameters.AddWithValue("@pub", isPublic);
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Writes one invoice line, to VAT133 when vao is true and to VAT331 otherwise; loai is a
        /// journal line's identity, and the date, series, partner and 10% rate are fixed.
        /// </summary>
        private static void hoaDon(SqlConnection conn, int loai, bool vao, string mau, string so, decimal gia, decimal thue)
        {
            var cmd = new SqlCommand("INSERT INTO " + (vao ? "VAT133" : "VAT331") + " (Loai, Ngay, Mau, Ky_hieu, So_HD, Ten_DT, MST, Mat_hang, GiaMua, Thue_suat, Thue_VAT, isPublic)"
                + " VALUES (@loai, '2024-03-05', @mau, N'AA/24E', @so, N'Đối tác', N'0301111111', N'Hàng', @gia, 10, @thue, 1)", conn);
            cmd.Parameters.AddWithValue("@loai", loai);
            cmd.Parameters.AddWithValue("@mau", mau);
            cmd.Parameters.AddWithValue("@so", so);
            cmd.Parameters.AddWithValue("@gia", gia);
            cmd.Parameters.AddWithValue("@thue", thue);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Opening: cash 100m against capital. March: goods bought 40m + VAT 4m, sold 60m + VAT 6m
        /// at a cost of 35m, the customer pays in cash, 5m expenses, 20m paid to the supplier, the
        /// month closed to 911 and its profit (20m) to 4212; an April line and a deleted line.
        /// </summary>
        private SqlConnection soSach(string ten)
        {
            // The database comes from the shared fixture and is opened here, before the inserts.
            SqlConnection conn = JournalTests.moCSDL(sql, ten);
            conn.Open();
            // Adds three accounts: 411 with the 100m opening credit, then 632 and 911.
            CommonFunctions.ExecuteQuery("INSERT INTO BangTK (SO_TK, TenTK_TV, Du_no, Du_co, Mau, idCha, isLuongtinh, isPublic) VALUES"
                + " (N'411', N'Vốn chủ sở hữu', 0, 100000000, N'1', 0, 0, 1), (N'632', N'Giá vốn', 0, 0, N'1', 0, 0, 1), (N'911', N'Kết quả', 0, 0, N'1', 0, 0, 1)", conn);
            // Cash gets its 100m opening debit on both 111 and 1111, which matches the 100m
            // capital credit.
            CommonFunctions.ExecuteQuery("UPDATE BangTK SET Du_no = 100000000 WHERE SO_TK IN (N'111', N'1111')", conn);
            ghiSo(conn, 2, "PN01", "1561", "3311", 40000000, "", "NCC01");
            // The VAT line's identity becomes the invoice's Loai, which ties each invoice to its
            // journal line.
            hoaDon(conn, ghiSo(conn, 2, "PN01", "1331", "3311", 4000000, "", "NCC01"), true, "1", "0000123", 40000000, 4000000);
            ghiSo(conn, 5, "HD01", "1311", "5111", 60000000, "KH01");
            hoaDon(conn, ghiSo(conn, 5, "HD01", "1311", "33311", 6000000, "KH01"), false, "4", "0000001", 60000000, 6000000);
            ghiSo(conn, 5, "PX01", "632", "1561", 35000000);
            // The customer pays 66m, that is 60m plus 6m VAT, which brings 1311 to zero.
            ghiSo(conn, 10, "PT01", "1111", "1311", 66000000, "", "KH01");
            ghiSo(conn, 15, "PC01", "642", "1111", 5000000);
            ghiSo(conn, 20, "PC02", "3311", "1111", 20000000, "NCC01");
            // A hidden line; its 7m must not appear in any report.
            ghiSo(conn, 21, "PC03", "642", "1111", 7000000, isPublic: false);
            // Closing: revenue of 60m, less 35m cost and 5m expenses, leaves the 20m profit that
            // is moved to 4212.
            ghiSo(conn, 31, "KC01", "5111", "911", 60000000);
            ghiSo(conn, 31, "KC01", "911", "632", 35000000);
            ghiSo(conn, 31, "KC01", "911", "642", 5000000);
            ghiSo(conn, 31, "KC01", "911", "4212", 20000000);
            // Dated April, so outside the period.
            ghiSo(conn, 2, "PC04", "642", "1111", 1000000, thang: 4);
            return conn;
        }

        [Fact]
        public void LedgerClosingBalanceIsTheOpeningPlusTheDebitsLessTheCreditsOfThePeriod()
        {
            using (SqlConnection conn = soSach("SOCAI"))
            {
                rptSoCaiTK so = new rptSoCaiTK(0, "111", dau, cuoi, conn);

                // Rows without SOCT are dropped. The three left are the receipt and two payments;
                // PC03 (hidden) and PC04 (April) are not among them.
                DataRow[] dong = so.Bang.Rows.Cast<DataRow>().Where(r => r["SOCT"] != DBNull.Value).ToArray();
                Assert.Equal(new[] { "PT01 1311", "PC01 642", "PC02 3311" }, dong.Select(r => r["SOCT"] + " " + r["TK_DU"]));
                decimal no = dong.Sum(r => r["PS_NO"] == DBNull.Value ? 0 : (decimal)r["PS_NO"]);
                decimal co = dong.Sum(r => r["PS_CO"] == DBNull.Value ? 0 : (decimal)r["PS_CO"]);
                Assert.Equal(100000000m, so.SoDuDau);
                // 100m + 66m − (5m + 20m) = 141m.
                Assert.Equal(so.SoDuDau + no - co, so.SoDuCuoi);
                Assert.Equal(141000000m, so.SoDuCuoi);
            }
        }

        [Fact]
        public void TrialBalanceOfTheFirstLevelAccountsBalancesOnEachSide()
        {
            using (SqlConnection conn = soSach("CDFS"))
            {
                DataTable bang = new rptCDFS(dau, cuoi, conn).Bang;

                // Sums a column over three-character accounts only, the first level of the chart.
                Func<string, decimal> tong = c => Convert.ToDecimal(bang.Compute("SUM(" + c + ")", "LEN(SO_TK) = 3"));
                Assert.Equal(100000000m, tong("Dk_no"));
                Assert.Equal(tong("Dk_no"), tong("Dk_co"));
                Assert.Equal(tong("Fs_no"), tong("Fs_co"));
                Assert.Equal(tong("Ck_no"), tong("Ck_co"));
                Assert.Equal(141000000m, (decimal)bang.Select("SO_TK = '111'")[0]["Ck_no"]);
                // 331: 40m + 4m bought on credit, less the 20m paid.
                Assert.Equal(24000000m, (decimal)bang.Select("SO_TK = '331'")[0]["Ck_co"]);

                // under decision 48, 154 is shown without its 1540 part, at the close too
                string qd = BienTc.loaiQD;
                // loaiQD is static, so the finally block puts it back for the other tests.
                try
                {
                    BienTc.loaiQD = "48";
                    CommonFunctions.ExecuteQuery("INSERT INTO BangTK (SO_TK, TenTK_TV, Du_no, Du_co, Mau, idCha, isLuongtinh, isPublic) VALUES"
                        + " (N'1540', N'Dở dang 1540', 0, 0, N'1', 0, 0, 1), (N'1541', N'Dở dang 1541', 0, 0, N'1', 0, 0, 1)", conn);
                    // On 1541, 500 debit less 100 credit leaves 400, and the 200 on 1540 must stay
                    // out of 154's closing debit.
                    ghiSo(conn, 25, "SX01", "1541", "3311", 500);
                    ghiSo(conn, 25, "SX02", "1540", "3311", 200);
                    ghiSo(conn, 26, "SX03", "632", "1541", 100);
                    Assert.Equal(400m, (decimal)new rptCDFS(dau, cuoi, conn).Bang.Select("SO_TK = '154'")[0]["Ck_no"]);
                }
                finally { BienTc.loaiQD = qd; }
            }
        }

        [Fact]
        public void BalanceSheetFromTheAccountBalancesHasEqualTotalsAlsoInItsHtkkFile()
        {
            using (SqlConnection conn = soSach("CDKT"))
            {
                new CreateTable_BLL().createTableBangCDKT(conn);
                // Jobs 9 and then 12 each run as a modal waiting_form, and each must report isOK
                // before the sheet is read.
                foreach (int job in new[] { 9, 12 })
                {
                    waiting_form w = new waiting_form("", dau, cuoi, job, conn);
                    w.isLuongtinh = true;
                    w.ShowDialog();
                    Assert.True(w.isOK);
                }
                // lamBang turns the public BangCDKT rows into indicator rows keyed by MA.
                DataTable chiTieu = rptCDKT.lamBang(CommonFunctions.loadDataTable("SELECT * FROM BangCDKT WHERE isPublic = 1", conn));

                Func<string, decimal> ct = ma => (decimal)chiTieu.Select("MA = '" + ma + "'")[0]["SO_CUOI"];
                // cash 141m, goods 5m, input VAT 4m; supplier 24m, output VAT 6m, capital 100m, profit 20m
                Assert.Equal(150000000m, ct("270"));
                // Goods are 40m bought less 35m issued, which is 5m; the two sides come to 141 + 5
                // + 4 and 24 + 6 + 100 + 20, both 150m.
                Assert.Equal(ct("270"), ct("440"));
                // The opening total of MA 440 is the 100m capital.
                Assert.Equal(100000000m, (decimal)chiTieu.Select("MA = '440'")[0]["SO_DAU"]);

                // Writes the sheet as HTKK XML; exactly one matching file must exist, and each
                // cell is found by the end of its Path attribute.
                rptCDKT.ghiHTKK(chiTieu, dau, cuoi, htkk, conn);
                XDocument x = XDocument.Load(Directory.GetFiles(htkk, "200_01_CDKT_*.xml", SearchOption.AllDirectories).Single());
                Func<string, string> o = ten => (string)x.Descendants("Cell").First(c => ((string)c.Attribute("Path") ?? "").EndsWith("HoatDongLienTuc/SoCuoiNam/" + ten)).Attribute("Value");
                Assert.Equal("150000000", o("ct270"));
                Assert.Equal("150000000", o("ct440"));
                Assert.Equal("24000000", o("ct311"));
            }
        }

        [Fact]
        public void BalanceSheetShowsThisYearsProfitOn421bAfterTheClosingEntriesAsBefore()
        {
            using (SqlConnection conn = soSach("CDKT421"))
            {
                new CreateTable_BLL().createTableBangCDKT(conn);
                // KC01 is switched between public and hidden; job 9 runs first, then job 8, whose
                // dt feeds lamBang.
                foreach (string kc in new[] { "1", "0" }) // after the closing entries (KC01, profit 20m into 4212), then before them
                {
                    CommonFunctions.ExecuteQuery("UPDATE CTGHISO SET isPublic = " + kc + " WHERE SOCT = 'KC01'", conn);
                    new waiting_form("", dau, cuoi, 9, conn).ShowDialog();
                    waiting_form w = new waiting_form("", dau, cuoi, 8, conn);
                    w.ShowDialog();
                    DataTable chiTieu = rptCDKT.lamBang(w.dt);
                    // In both cases 421a is 0 and 421b is 20m, the month's profit.
                    Assert.Equal(new object[] { 0m, 20000000m }, new[] { "421a", "421b" }.Select(ma => chiTieu.Select("MA = '" + ma + "'")[0]["SO_CUOI"]).ToArray());
                }
            }
        }

        [Fact]
        public void VatReturnAndItsAllocationFileCarryThePeriodsInvoices()
        {
            using (SqlConnection conn = soSach("TOKHAI"))
            {
                // Chitieu23 and 24 must equal the purchase invoice's 40m and 4m, Chitieu25 must be
                // 4m, and Chitieu28 must equal the sale's 60m.
                DataRow tk = new Report_BLL().lamToKhai(dau, cuoi, 0, 0, conn).rptTOKHAI.Rows[0];
                Assert.Equal(40000000m, (decimal)tk["Chitieu23"]);
                Assert.Equal(4000000m, (decimal)tk["Chitieu24"]);
                Assert.Equal(4000000m, (decimal)tk["Chitieu25"]);
                Assert.Equal(60000000m, (decimal)tk["Chitieu28"]);

                // Writes the allocation file; exactly one 01_4A_GTGT file must result.
                rptBangKeVAT.ghi04A(dau, cuoi, htkk, "3", conn);
                XDocument x = XDocument.Load(Directory.GetFiles(htkk, "01_4A_GTGT_*.xml", SearchOption.AllDirectories).Single());
                Func<string, string> o = id => (string)x.Descendants("Cell").Single(c => (string)c.Attribute("CellID") == id).Attribute("Value");
                Assert.Equal("4000000", o("D_5"));
                Assert.Equal("60000000", o("D_16"));
                Assert.Equal("BV_16", (string)x.Descendants("Cell").Single(c => (string)c.Attribute("CellID") == "D_7").Attribute("CellID2"));
            }
        }

        [Fact]
        public void CoverPageShowsTheChosenLanguagesCaptionsOverASavedLayout()
        {
            // layout_dir and ci are static and the UI culture is thread-wide, so all three are
            // saved here and restored in the finally block.
            string thuMuc = BienTc.layout_dir;
            System.Globalization.CultureInfo ci = BienTc.ci;
            try
            {
                BienTc.layout_dir = htkk;
                Directory.CreateDirectory(htkk);
                // Saves the default layout into the temp folder, where layout_dir now points,
                // before the culture changes.
                new rptBiaBCTC().SaveLayout(Path.Combine(htkk, "rptBiaBCTC.repx"));
                // The culture switches to en-US and rm is reloaded; the next report is built with
                // the saved layout present, and its title label must show the English caption.
                BienTc.ci = new System.Globalization.CultureInfo("en-US");
                System.Threading.Thread.CurrentThread.CurrentUICulture = BienTc.ci;
                BienTc.rm = GetCultureInfo.getCurrentCulture();
                var bia = new rptBiaBCTC();
                Assert.Equal("FINANCIAL STATEMENTS", ((DevExpress.XtraReports.UI.XRLabel)typeof(rptBiaBCTC)
                    .GetField("lblTieude", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(bia)).Text);
            }
            finally
            {
                BienTc.layout_dir = thuMuc;
                BienTc.ci = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
                // rm is reloaded last, after the UI culture has been restored.
                BienTc.rm = GetCultureInfo.getCurrentCulture();
            }
        }
    }
}
