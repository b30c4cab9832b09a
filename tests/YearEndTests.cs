/*
 * Integration tests that create throwaway SQL Server databases through the shared fixture, seed
 * hand-made ledger rows, run the period-closing and year carry-over DAL calls, and check the rows
 * those calls write. The first test seeds closing templates and two March postings, closes March
 * twice, then deletes the generated entries by period type. The second test seeds a
 * foreign-currency balance table in two yearly databases and carries the first into the second.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;
using MIVAVEL.utilities;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>Period closing and the year-end carry-over against the SQL Server stand-in.</summary>
    [Collection("SqlServer")]
    public class YearEndTests
    {
        /// <summary>
        /// Fixture shared by every class in the SqlServer collection; each test asks it for a new
        /// database by name.
        /// </summary>
        private readonly SqlServerFixture sql;
        public YearEndTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Inserts one public posting dated the 10th of the given 2024 month. Debit account goes in
        /// TK_NO and credit account in TK_CO.
        /// </summary>
        private static void but(SqlConnection conn, int thang, string no, string co, decimal tien)
        {
            var cmd = new SqlCommand("INSERT INTO CTGHISO(NGAYGS,NamCT,THANG_HT,TK_NO,TK_CO,TIEN,isPublic) VALUES(@ngay,2024,@thang,@no,@co,@tien,1)", conn);
            cmd.Parameters.AddWithValue("@ngay", new DateTime(2024, thang, 10));
            cmd.Parameters.AddWithValue("@thang", thang);
            cmd.Parameters.AddWithValue("@no", no);
            cmd.Parameters.AddWithValue("@co", co);
            cmd.Parameters.AddWithValue("@tien", tien);
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void ClosingEntriesCarryRevenueAndCostIntoProfitOnceAndAreRemovedByPeriodType()
        {
            using (var conn = new SqlConnection(sql.NewDatabase("KC2024")))
            {
                // Static working year, matched to the 2024 postings; it is process-wide, so it
                // stays set after this test.
                BienTc.namLamViec = 2024;
                // LOAI is an identity column, so ORDER BY LOAI below returns the closing entries
                // in the order they were inserted.
                CommonFunctions.ExecuteQuery("CREATE TABLE CTGHISO(LOAI INT PRIMARY KEY NOT NULL IDENTITY(1,1), THANG_HT int, STT int, NGAYGS datetime, NamCT int," +
                    " SOCT nvarchar(50), NGAYCT datetime, NOI_DUNG nvarchar(4000), TK_NO nvarchar(50), TK_CO nvarchar(50), TIEN decimal(28,8), ID_REC int," +
                    " mUser nvarchar(50), CTGS_SO int, SOCT2 nvarchar(50), ID_AUTO nvarchar(200), DOITUONG nvarchar(500), NHang nvarchar(500), VEVIEC nvarchar(500)," +
                    " DIACHI nvarchar(500), MA_CTNO nvarchar(50), TEN_CTNO nvarchar(500), DOITUONG2 nvarchar(500), NHang2 nvarchar(500), VEVIEC2 nvarchar(500)," +
                    " DIACHI2 nvarchar(500), MA_CTCO nvarchar(50), TEN_CTCO nvarchar(500), TK nvarchar(50), TK2 nvarchar(50), SoUNC nvarchar(50), Ngayunc datetime," +
                    " Ma_NV nvarchar(50), Ten_NV nvarchar(500), TienTT decimal(28,8), isPublic bit)", conn);
                new CreateTable_DAL().createtbl_BTKC("BTKC", conn);
                // Each template row gives Muc, the NO or CO side, the account whose balance is
                // closed, and the KCNO debit and KCCO credit accounts: revenue 511 into 911, cost
                // 632 out of 911, then profit or loss of 911 to or from 4212.
                string[,] mau = { { "1", "CO", "511", "511", "911" }, { "2", "NO", "632", "911", "632" }, { "3", "CO", "911", "911", "4212" }, { "4", "NO", "911", "4212", "911" } };
                for (int i = 0; i < 4; i++)
                    CommonFunctions.ExecuteQuery("INSERT INTO BTKC(Muc,NOCO,SODUTK,COMMENT,KCNO,KCCO) VALUES(" + mau[i, 0] + ",'" + mau[i, 1] + "','" + mau[i, 2] + "',N'Kết chuyển " + mau[i, 2] + "','" + mau[i, 3] + "','" + mau[i, 4] + "')", conn);
                // Revenue is posted to 5111 while the template names 511; the assertions expect it
                // to be closed under 511.
                but(conn, 3, "131", "5111", 10000000m);
                but(conn, 3, "632", "156", 6000000m);

                var btkc = new BTKC_DAL();
                // Running the same March closing a second time must still leave only one set of
                // entries, as the count of three checks.
                btkc.KetChuyen(3, 3, 0, conn);
                btkc.KetChuyen(3, 3, 0, conn);

                // Entries from a type-0 closing carry an ID_AUTO that begins with KC0-.
                DataTable kc = CommonFunctions.loadDataTable("SELECT TK_NO, TK_CO, TIEN, NGAYGS FROM CTGHISO WHERE ID_AUTO LIKE 'KC0-%' ORDER BY LOAI", conn);
                Assert.Equal(3, kc.Rows.Count);
                Assert.Equal("511 911 10000000", kc.Rows[0]["TK_NO"] + " " + kc.Rows[0]["TK_CO"] + " " + ((decimal)kc.Rows[0]["TIEN"]).ToString("0"));
                Assert.Equal("911 632 6000000", kc.Rows[1]["TK_NO"] + " " + kc.Rows[1]["TK_CO"] + " " + ((decimal)kc.Rows[1]["TIEN"]).ToString("0"));
                // Profit is 10000000 revenue minus 6000000 cost, so 4000000 goes to 4212. The loss
                // template produces no row because 911 ends with a credit balance.
                Assert.Equal("911 4212 4000000", kc.Rows[2]["TK_NO"] + " " + kc.Rows[2]["TK_CO"] + " " + ((decimal)kc.Rows[2]["TIEN"]).ToString("0"));
                // The profit entry is dated the last day of the closed month, not the 10th like
                // the source postings.
                Assert.Equal(new DateTime(2024, 3, 31), kc.Rows[2]["NGAYGS"]);

                // Deleting type 1 finds nothing. Deleting type 0 removes the three entries and
                // leaves the two seeded postings.
                Assert.Equal(0, btkc.deleteKC(1, conn));
                Assert.Equal(3, btkc.deleteKC(0, conn));
                Assert.Equal(2, CommonFunctions.loadDataTable("SELECT LOAI FROM CTGHISO", conn).Rows.Count);
            }
        }

        [Fact]
        public void ForeignCurrencyBalanceIsCarriedIntoTheNextYearsTable()
        {
            using (var goc = new SqlConnection(sql.NewDatabase("NTE2024")))
            using (var dich = new SqlConnection(sql.NewDatabase("NTE2025")))
            {
                string bang = "CREATE TABLE [6CT1122](ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Ngoai_te NVARCHAR(50), Ty_gia decimal(28,8), So_luong decimal(28,8), Thanh_tien decimal(28,8), isPublic bit DEFAULT ((1)))";
                CommonFunctions.ExecuteQuery(bang, goc);
                CommonFunctions.ExecuteQuery(bang, dich);
                CommonFunctions.ExecuteQuery("INSERT INTO [6CT1122](Ngoai_te,Ty_gia,So_luong,Thanh_tien) VALUES('USD',23000,1000,23000000)", goc);
                CommonFunctions.ExecuteQuery("INSERT INTO [6CT1122](Ngoai_te,Ty_gia,So_luong,Thanh_tien) VALUES('EUR',25000,0,0)", goc);
                // This JPY row exists only in the target database; the assertions expect the
                // carry-over to replace it, not add to it.
                CommonFunctions.ExecuteQuery("INSERT INTO [6CT1122](Ngoai_te,Ty_gia,So_luong,Thanh_tien) VALUES('JPY',170,50,8500)", dich);
                CommonFunctions.ExecuteQuery("CREATE TABLE CTGHISO(LOAI INT PRIMARY KEY NOT NULL IDENTITY(1,1), TK_NO nvarchar(50), TK_CO nvarchar(50), TIEN decimal(28,8), isPublic bit)", goc);
                CommonFunctions.ExecuteQuery("CREATE TABLE CTNT(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Loai int, Ngoai_te nvarchar(50), So_luong decimal(28,8), Thanh_tien decimal(28,8), isPublic bit)", goc);
                // A credit to 1122 is paired with CTNT Loai 1, which reduces USD by 300. The debit
                // to 1122 below is paired with Loai 2, which adds 200.
                CommonFunctions.ExecuteQuery("INSERT INTO CTGHISO(TK_NO,TK_CO,TIEN,isPublic) VALUES('331','1122',6900000,1)", goc);
                CommonFunctions.ExecuteQuery("INSERT INTO CTNT(Loai,Ngoai_te,So_luong,Thanh_tien,isPublic) VALUES(1,'USD',300,6900000,1)", goc);
                CommonFunctions.ExecuteQuery("INSERT INTO CTGHISO(TK_NO,TK_CO,TIEN,isPublic) VALUES('1122','131',4800000,1)", goc);
                CommonFunctions.ExecuteQuery("INSERT INTO CTNT(Loai,Ngoai_te,So_luong,Thanh_tien,isPublic) VALUES(2,'USD',200,4800000,1)", goc);

                // Carries the 1122 balance for the 2024 range from table 6CT1122 in the source
                // database into the same table in the target database.
                new ChuyenSD_DAL().trans_NTE("1122", "6CT1122", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), goc, dich);

                DataTable dt = CommonFunctions.loadDataTable("SELECT Ngoai_te, So_luong, Ty_gia, Thanh_tien, isPublic FROM [6CT1122]", dich);
                // EUR has a zero quantity and is not carried, so only USD is left.
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("USD", dt.Rows[0]["Ngoai_te"]);
                Assert.Equal(900m, (decimal)dt.Rows[0]["So_luong"]);
                // Quantity is 1000 − 300 + 200 = 900, and amount is 23000000 − 6900000 + 4800000 =
                // 20900000.
                Assert.Equal(20900000m, (decimal)dt.Rows[0]["Thanh_tien"]);
                // The rate is derived as amount over quantity, 20900000 / 900 ≈ 23222.22, which is
                // stored as 23222.
                Assert.Equal(23222m, (decimal)dt.Rows[0]["Ty_gia"]);
                Assert.Equal(true, dt.Rows[0]["isPublic"]);
            }
        }
    }
}
