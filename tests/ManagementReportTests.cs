/*
 * Integration tests that build a company database from the template, write ledger lines straight
 * into CTGHISO (plus VATTU or TSCD detail rows), then call the static builders behind the partner
 * ledger, partner summary, stock summary and fixed-asset summary and check their figures. Each
 * test opens its own connection through congTy, seeds opening rows in a detail table made by
 * CreateTable_BLL, and posts entries with ghiSo. For goods and assets, dong ties detail rows to an
 * entry's identity. The seeded data includes a line flagged isPublic false, a line timed during
 * the period's last day, and a line after the period, so the asserts show which of them are
 * counted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using MIVAVEL.Bean;
using MIVAVEL.utilities;
using MIVAVEL.View;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// The management reports page (partners, stock, fixed assets) on a company database made from
    /// the template, through the data its forms build from the first commit's ledger code.
    /// </summary>
    [Collection("SqlServer")]
    public class ManagementReportTests
    {
        /// <summary>
        /// Shared through the "SqlServer" collection, so the tests in that collection run one after
        /// another rather than in parallel.
        /// </summary>
        private readonly SqlServerFixture sql;
        public ManagementReportTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Creates the company database named ten for 2024 in the temp folder and fails the test if
        /// taoCSDL returns false; the caller owns and must dispose the open connection.
        /// </summary>
        private SqlConnection congTy(string ten)
        {
            Assert.True(CompanyDatabaseTests.taoCSDL(sql, ten, ten, "2024", Path.GetTempPath()));
            var conn = new SqlConnection(sql.ConnectionString(ten));
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Posts one ledger line that debits account no and credits co, with partner codes for each
        /// side and both dates set to ngay. It returns the new row's identity, which dong stores as
        /// Loai to link detail rows. isPublic false marks a line the reports must leave out.
        /// </summary>
        private static int ghiSo(DateTime ngay, string no, string co, decimal tien, string maNo, string maCo, SqlConnection conn, bool isPublic = true)
        {
            var cmd = new SqlCommand("INSERT INTO CTGHISO (STT, NGAYGS, NGAYCT, NamCT, SOCT, SOCT2, NOI_DUNG, TK_NO, TK_CO, TIEN, MA_CTNO, MA_CTCO, isPublic)"
                + " VALUES (1, @ngay, @ngay, 2024, N'CT', N'CT', N'', @no, @co, @tien, @mano, @maco, @pub) select @@IDENTITY", conn);
            cmd.Parameters.AddWithValue("@ngay", ngay);
            cmd.Parameters.AddWithValue("@no", no);
            cmd.Parameters.AddWithValue("@co", co);
            cmd.Parameters.AddWithValue("@tien", tien);
            cmd.Parameters.AddWithValue("@mano", maNo);
            cmd.Parameters.AddWithValue("@maco", maCo);
            cmd.Parameters.AddWithValue("@pub", isPublic);
            // @@IDENTITY comes back as a numeric value, hence the conversion to int.
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        [Fact]
        public void PartnerLedgerRunsFromItsOpeningToTheClosingBalanceTheSummaryShows()
        {
            using (SqlConnection conn = congTy("QTCONGNO"))
            {
                new CreateTable_BLL().createTable("2CT1311", 2, "1311", "KH", conn);
                CommonFunctions.ExecuteQuery("INSERT INTO [2CT1311] (Ma_dt, Ten_dt, Du_no, Du_co) VALUES (N'KH01', N'An Phát', 5000, 0), (N'KH02', N'Bình Minh', 0, 0)", conn);
                // Before tu, so it moves KH01's opening from 5000 to 30000.
                ghiSo(new DateTime(2024, 1, 10), "1311", "5111", 25000, "KH01", "", conn);
                ghiSo(new DateTime(2024, 1, 20), "1111", "1311", 10000, "", "KH01", conn);
                // The time past den's midnight checks that the whole last day is counted; 30000 -
                // 10000 + 700 = 20700.
                ghiSo(new DateTime(2024, 2, 29, 16, 0, 0), "1311", "5111", 700, "KH01", "", conn);
                ghiSo(new DateTime(2024, 2, 15), "1311", "5111", 6000, "KH02", "", conn);
                // If this line were counted, KH01 would close at 19800.
                ghiSo(new DateTime(2024, 2, 16), "1111", "1311", 900, "", "KH01", conn, false);
                ghiSo(new DateTime(2024, 3, 1), "1311", "5111", 1000, "KH01", "", conn);

                DateTime tu = new DateTime(2024, 1, 15), den = new DateTime(2024, 2, 29);
                DataTable so = frmSOCTDT.soChiTiet("1311", "KH01", tu, den, conn);

                // opening 5000 + 25000; then - 10000 and + 700 on the last day (the deleted line and March left out)
                Assert.Equal(3, so.Rows.Count);
                Assert.Equal(30000m, (decimal)so.Rows[0]["DU_NO"]);
                Assert.Equal(10000m, (decimal)so.Rows[1]["PS_CO"]);
                Assert.Equal("5111", so.Rows[2]["TK_DU"]);
                decimal cuoi = (decimal)so.Rows[2]["DU_NO"];
                Assert.Equal(20700m, cuoi);
                // The closing-balance function must agree with the ledger's last running balance.
                Assert.Equal(cuoi, MIMETO_FNC.DUCK_DT("1311", den, "KH01", conn));

                DataTable th = frmSOTHDT.bangTongHop("1311", tu, den, conn);
                DataRow kh01 = th.Select("MA_DT = 'KH01'")[0], kh02 = th.Select("MA_DT = 'KH02'")[0];
                Assert.Equal(30000m, (decimal)kh01["DUDK_NO"]);
                Assert.Equal(cuoi, (decimal)kh01["DUCK_NO"]);
                // KH02 opens at 0 and closes on its single in-period debit.
                Assert.Equal(6000m, (decimal)kh02["DUCK_NO"]);
            }
        }
        /// <summary>
        /// Inserts a goods row (VATTU) or an asset row under account 2111 (TSCD), keyed by the
        /// ledger line's identity, with Ma_VT and Ten_VT both set to ma. The row is always public,
        /// so only the linked ledger line's flag decides whether it is left out.
        /// </summary>
        private static void dong(string bang, int loai, string ma, decimal luong, decimal gia, decimal tien, SqlConnection conn)
        {
            var cmd = new SqlCommand(bang == "VATTU"
                ? "INSERT INTO VATTU (Loai, Ma_VT, Ten_VT, So_Luong, Don_Gia, Thanh_Tien, isPublic) VALUES (@loai, @ma, @ma, @luong, @gia, @tien, 1)"
                : "INSERT INTO TSCD (Loai, SO_TK, Ma_VT, Ten_VT, So_Luong, Don_Gia, Thanh_Tien, isPublic) VALUES (@loai, N'2111', @ma, @ma, @luong, @gia, @tien, 1)", conn);
            cmd.Parameters.AddWithValue("@loai", loai);
            cmd.Parameters.AddWithValue("@ma", ma);
            cmd.Parameters.AddWithValue("@luong", luong);
            cmd.Parameters.AddWithValue("@gia", gia);
            cmd.Parameters.AddWithValue("@tien", tien);
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void StockSummaryClosesAtTheOpeningPlusReceiptsLessIssuesOfThePeriod()
        {
            using (SqlConnection conn = congTy("QTKHO"))
            {
                new CreateTable_BLL().createTable("5CT1561", 5, "1561", "VT", conn);
                CommonFunctions.ExecuteQuery("INSERT INTO [5CT1561] (Ma_nhom, Ma_VT, Ten_VT, DV_Tinh, Ton_DK, Thanh_tien) VALUES (N'', N'VT01', N'Xi măng', N'bao', 20, 3800000), (N'', N'VT02', N'Cát', N'm3', 0, 0)", conn);
                // VT01 opens with 20 units worth 3,800,000; January's +100 (20,000,000) and -60
                // (12,000,000) bring it to 60 units and 11,800,000 by Feb 1.
                dong("VATTU", ghiSo(new DateTime(2024, 1, 5), "1561", "3311", 20000000, "", "NCC01", conn), "VT01", 100, 200000, 20000000, conn);
                dong("VATTU", ghiSo(new DateTime(2024, 1, 10), "632", "1561", 12000000, "", "", conn), "VT01", 60, 200000, 12000000, conn);
                dong("VATTU", ghiSo(new DateTime(2024, 2, 3), "1561", "3311", 6300000, "", "NCC01", conn), "VT01", 30, 210000, 6300000, conn);
                // Counted despite the 17:00 time, so the period closes at 60 + 30 - 50 = 40 units
                // and 11,800,000 + 6,300,000 - 10,000,000 = 8,100,000.
                dong("VATTU", ghiSo(new DateTime(2024, 2, 29, 17, 0, 0), "632", "1561", 10000000, "", "", conn), "VT01", 50, 200000, 10000000, conn);
                dong("VATTU", ghiSo(new DateTime(2024, 2, 21), "632", "1561", 1000000, "", "", conn, false), "VT01", 5, 200000, 1000000, conn);
                dong("VATTU", ghiSo(new DateTime(2024, 3, 1), "1561", "3311", 1400000, "", "NCC01", conn), "VT01", 7, 200000, 1400000, conn);
                dong("VATTU", ghiSo(new DateTime(2024, 2, 10), "1561", "3311", 1000000, "", "NCC01", conn), "VT02", 10, 100000, 1000000, conn);

                // With "ALL", every goods code is returned, including VT02, which has no opening
                // stock.
                DataTable nxt = frmSOTHKHO.bangNXT("1561", "ALL", new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), conn);

                // VT01: 20 + 100 - 60 brought forward, 30 in and 50 out (the deleted issue and March left out)
                DataRow vt01 = nxt.Select("Ma_VT = 'VT01'")[0];
                Assert.Equal(new[] { 60m, 11800000m, 30m, 6300000m, 50m, 10000000m, 40m, 8100000m },
                    new[] { "DK_SL", "DK_Tien", "N_SL", "N_Tien", "X_SL", "X_Tien", "CK_SL", "CK_Tien" }.Select(c => (decimal)vt01[c]).ToArray());
                Assert.Equal(2, nxt.Rows.Count);
                foreach (DataRow r in nxt.Rows)
                {
                    // Checks that the roll-forward holds for each row, not only for VT01.
                    Assert.Equal((decimal)r["CK_SL"], (decimal)r["DK_SL"] + (decimal)r["N_SL"] - (decimal)r["X_SL"]);
                    Assert.Equal((decimal)r["CK_Tien"], (decimal)r["DK_Tien"] + (decimal)r["N_Tien"] - (decimal)r["X_Tien"]);
                }

                // for one group of goods too, a deleted receipt before the period stays out of the opening
                CommonFunctions.ExecuteQuery("INSERT INTO [NhomVT1561] (Ma_Nhom, Ten_Nhom, IdCha, isPublic) VALUES (N'N1', N'Vật liệu', 0, 1)", conn);
                CommonFunctions.ExecuteQuery("UPDATE [5CT1561] SET Ma_nhom = N'N1'", conn);
                // If this non-public receipt were counted, the opening would be 70 units and
                // 13,800,000.
                dong("VATTU", ghiSo(new DateTime(2024, 1, 20), "1561", "3311", 2000000, "", "NCC01", conn, false), "VT01", 10, 200000, 2000000, conn);
                vt01 = frmSOTHKHO.bangNXT("1561", "N1", new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), conn).Select("Ma_VT = 'VT01'")[0];
                Assert.Equal(new[] { 60m, 11800000m, 40m, 8100000m }, new[] { "DK_SL", "DK_Tien", "CK_SL", "CK_Tien" }.Select(c => (decimal)vt01[c]).ToArray());
            }
        }

        [Fact]
        public void FixedAssetSummaryShowsCostDepreciationAndRemainingValueAtThePeriodsEnd()
        {
            using (SqlConnection conn = congTy("QTTSCD"))
            {
                // Account 2111 opens at 24,000,000, the same as TS01's cost.
                CommonFunctions.ExecuteQuery("INSERT INTO BangTK (SO_TK, TenTK_TV, Du_no, Du_co, Mau, isPublic) VALUES (N'2111', N'Máy móc, thiết bị', 24000000, 0, N'1', 1)", conn);
                new CreateTable_BLL().createTable("7CT2111", 7, "2111", "TS", conn);
                // TS01 has accumulated 6,000,000 of depreciation before the year, leaving
                // 18,000,000.
                CommonFunctions.ExecuteQuery("INSERT INTO [7CT2111] (Ma_nhom, Ma_VT, Ten_VT, DV_Tinh, Haomon, So_luong, Thanh_tien, LKNam, GTCon, TK)"
                    + " VALUES (N'', N'TS01', N'Máy tính', N'bộ', 36, 1, 24000000, 6000000, 18000000, N'2111')", conn);
                dong("TSCD", ghiSo(new DateTime(2024, 1, 15), "2111", "3311", 60000000, "", "NCC01", conn), "TS02", 1, 60000000, 60000000, conn);
                // One 1,500,000 depreciation entry per month, split into detail rows of 500,000
                // for TS01 and 1,000,000 for TS02. Their quantity of 0 leaves the asset counts at
                // 1.
                foreach (DateTime ngay in new[] { new DateTime(2024, 1, 31), new DateTime(2024, 2, 29), new DateTime(2024, 3, 31) })
                {
                    int l = ghiSo(ngay, "6422", "2141", 1500000, "", "", conn);
                    dong("TSCD", l, "TS01", 0, 500000, 500000, conn);
                    dong("TSCD", l, "TS02", 0, 1000000, 1000000, conn);
                }

                // For February, TS01's accumulated depreciation is 6,000,000 + 500,000 × 2 =
                // 7,000,000, leaving 24,000,000 - 7,000,000 = 17,000,000. TS02 reaches 2,000,000
                // and 58,000,000; March's entry is excluded.
                DataTable ts = frmSOTHTS.bangTaiSan("2111", new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), conn);

                // TS01 from its opening row, TS02 bought in January: quantity, cost, February's
                // depreciation, accumulated depreciation, remaining value (March not yet)
                Assert.Equal(2, ts.Rows.Count);
                string[] cot = { "So_luong", "Thanh_tien", "KH_Ky", "LKNam", "GTCon" };
                Assert.Equal(new[] { 1m, 24000000m, 500000m, 7000000m, 17000000m }, cot.Select(c => (decimal)ts.Select("Ma_VT = 'TS01'")[0][c]).ToArray());
                Assert.Equal(new[] { 1m, 60000000m, 1000000m, 2000000m, 58000000m }, cot.Select(c => (decimal)ts.Select("Ma_VT = 'TS02'")[0][c]).ToArray());
            }
        }
    }
}
