using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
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
        private readonly SqlServerFixture sql;
        public ManagementReportTests(SqlServerFixture sql) { this.sql = sql; }

        private SqlConnection congTy(string ten)
        {
            Assert.True(CompanyDatabaseTests.taoCSDL(sql, ten, ten, "2024", Path.GetTempPath()));
            var conn = new SqlConnection(sql.ConnectionString(ten));
            conn.Open();
            return conn;
        }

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
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        [Fact]
        public void PartnerLedgerRunsFromItsOpeningToTheClosingBalanceTheSummaryShows()
        {
            using (SqlConnection conn = congTy("QTCONGNO"))
            {
                new CreateTable_BLL().createTable("2CT1311", 2, "1311", "KH", conn);
                CommonFunctions.ExecuteQuery("INSERT INTO [2CT1311] (Ma_dt, Ten_dt, Du_no, Du_co) VALUES (N'KH01', N'An Phát', 5000, 0), (N'KH02', N'Bình Minh', 0, 0)", conn);
                ghiSo(new DateTime(2024, 1, 10), "1311", "5111", 25000, "KH01", "", conn);
                ghiSo(new DateTime(2024, 1, 20), "1111", "1311", 10000, "", "KH01", conn);
                ghiSo(new DateTime(2024, 2, 29, 16, 0, 0), "1311", "5111", 700, "KH01", "", conn);
                ghiSo(new DateTime(2024, 2, 15), "1311", "5111", 6000, "KH02", "", conn);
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
                Assert.Equal(cuoi, MIMETO_FNC.DUCK_DT("1311", den, "KH01", conn));

                DataTable th = frmSOTHDT.bangTongHop("1311", tu, den, conn);
                DataRow kh01 = th.Select("MA_DT = 'KH01'")[0], kh02 = th.Select("MA_DT = 'KH02'")[0];
                Assert.Equal(30000m, (decimal)kh01["DUDK_NO"]);
                Assert.Equal(cuoi, (decimal)kh01["DUCK_NO"]);
                Assert.Equal(6000m, (decimal)kh02["DUCK_NO"]);
            }
        }
    }
}
