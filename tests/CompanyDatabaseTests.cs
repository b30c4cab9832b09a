/*
 * Tests the company-database lifecycle against the shared SQL Server fixture. Each test builds its
 * company from the template through Waiting3, then checks the result against the program's own
 * data-access helpers. Backups go through CommonFunctions.autoBackUp, restores through Waiting3,
 * and the database list through waitingDbs.napDanhSach into an XML file. Each test gets a fresh
 * temporary folder, removed in Dispose, for database files, backups and lists. The static BienTc
 * settings that the backup reads are changed only inside try/finally, so later tests still see the
 * originals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;
using MIVAVEL.View;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// The company database: created from the template as frmDB_CreateDB has Waiting3 do it, backed
    /// up and restored under another name, listed; and the ledger procedures the template holds.
    /// </summary>
    [Collection("SqlServer")]
    public class CompanyDatabaseTests : IDisposable
    {
        private readonly SqlServerFixture sql;
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own folder, and the
        /// database files and backups of different tests never collide.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mivavel-csdl-" + Guid.NewGuid().ToString("N"));

        public CompanyDatabaseTests(SqlServerFixture sql)
        {
            this.sql = sql;
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // A file still held open makes the delete throw IOException; that is swallowed so
            // cleanup cannot turn a passing test into a failure.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>A company database made from the template as frmDB_CreateDB has Waiting3 make it.</summary>
        internal static bool taoCSDL(SqlServerFixture sql, string ten, string mota, string nam, string dir)
        {
            // The program finds the template beside itself; under the test runner that is the runner's folder.
            string mau = Path.Combine(Path.Combine(Application.StartupPath, "DATABASE"), Waiting3.FILE_MAU);
            // The template is copied from the test output folder beside the runner, where Waiting3
            // looks for it; the overwrite flag lets every call repeat the copy.
            Directory.CreateDirectory(Path.GetDirectoryName(mau));
            File.Copy(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DATABASE"), Waiting3.FILE_MAU), mau, true);
            // Job 1 is creation; the restore test below passes 7 with the backup file where the
            // name goes here. The result is XuLy's success flag.
            using (Waiting3 w = new Waiting3("", "", 1, sql.ConnectionString(null), ten, mota, ten, dir, nam, "", "", false))
                return w.XuLy();
        }

        /// <summary>
        /// Binds the shared fixture and this test's folder, so tests only name the company,
        /// description and year.
        /// </summary>
        private bool taoCSDL(string ten, string mota, string nam)
        {
            return taoCSDL(sql, ten, mota, nam, dir);
        }

        [Fact]
        public void NewCompanyComesFromTheTemplateWithItsYearDescriptionAndAdministrator()
        {
            Assert.True(taoCSDL("CTYMOI", "Dữ liệu kế toán năm 2025", "2025"));
            // Not a second time over the same name
            Assert.False(taoCSDL("CTYMOI", "Khác", "2026"));
            using (var conn = new SqlConnection(sql.ConnectionString("CTYMOI")))
            {
                // The new database takes the year and description given, plus an ADMIN user whose
                // password is "admin" encrypted with the program's key, who passes the admin check
                // and holds right 0 on frmUpdate.
                Assert.Equal(2025, new DonVi_DAL().loadAll2(2025, conn).Nam_tc);
                Assert.Equal("Dữ liệu kế toán năm 2025", CommonFunctions.getCellValue("tblDesKeToan", "des", "", conn).ToString());
                DataTable u = CommonFunctions.loadDataTable("SELECT Pass, Supervisor FROM UserList WHERE Uname = N'ADMIN' AND isPublic = 1", conn);
                Assert.Equal(CommonFunctions.Encrypt("admin", BienTc.encryptString, true), u.Rows[0]["Pass"]);
                Assert.True(new UserList_DAL().check_admin("admin", conn));
                Assert.Equal(0, Config.getUR_Quyen("admin", "frmUpdate", conn));
                // The template's font-conversion function turns the legacy-encoded character into
                // Unicode, as the expected text shows.
                Assert.Equal("Tiến", CommonFunctions.getCellValue("SELECT dbo.CFont_2Uni(N'Ti' + NCHAR(213) + N'n')", conn).ToString());
            }
        }

        [Fact]
        public void AutomaticBackupIsRestoredUnderAnotherNameAndKeepsItsRows()
        {
            Assert.True(taoCSDL("CTYBK", "Dữ liệu sao lưu", "2024"));
            // autoBackUp takes its database name, target folder, settings file and backup type
            // from these globals, so their old values are kept for the finally block.
            string dbName = BienTc.dbName, lorreTo = BienTc.LorreTo_dir, fileIni = BienTc.fileInicfg;
            int loai = BienTc.Loai_BK;
            try
            {
                BienTc.dbName = "CTYBK";
                BienTc.LorreTo_dir = dir;
                BienTc.fileInicfg = Path.Combine(dir, "config.dll");
                BienTc.Loai_BK = 3;
                using (var conn = new SqlConnection(sql.ConnectionString("CTYBK")))
                {
                    // Inserts a customer row that the restored copy must still hold, proving that
                    // data travels through the backup.
                    CommonFunctions.ExecuteQuery("INSERT INTO DSKH (Ma_dt, Ten_dt) VALUES (N'KH01', N'Khách sao lưu')", conn);
                    CommonFunctions.autoBackUp("MIVAVEL", false, conn);
                }
            }
            finally
            {
                BienTc.dbName = dbName; BienTc.LorreTo_dir = lorreTo; BienTc.fileInicfg = fileIni; BienTc.Loai_BK = loai;
            }
            // The backup lands in BACKUP under LorreTo_dir, named from the prefix, database and
            // today's date.
            string bak = Path.Combine(Path.Combine(dir, "BACKUP"), "MIVAVEL_CTYBK_" + DateTime.Now.ToString("yyyyMMdd") + ".bak");
            Assert.True(File.Exists(bak));

            using (Waiting3 w = new Waiting3("", "", 7, sql.ConnectionString(null), bak, "", "CTYBK2", dir, "2024", "", "", false))
                Assert.True(w.XuLy());
            using (var conn = new SqlConnection(sql.ConnectionString("CTYBK2")))
            {
                Assert.Equal("Khách sao lưu", CommonFunctions.getCellValue("DSKH", "Ten_dt", "WHERE Ma_dt = N'KH01'", conn).ToString());
                Assert.True(new UserList_DAL().check_admin("ADMIN", conn));
            }
        }

        [Fact]
        public void ListHoldsTheCompanyDatabasesWithTheirDescriptionsAndKeepsHiddenOnes()
        {
            Assert.True(taoCSDL("CTYDS1", "Công ty một", "2024"));
            Assert.True(taoCSDL("CTYDS2", "Công ty hai", "2024"));
            sql.NewDatabase("KHONGPHAI");
            // Before the listing, the list file gets a CTYDS2 row with a stale description, the
            // false flag and id 7. The first read returns a table with its columns even though the
            // file does not exist yet.
            string file = Path.Combine(dir, "127.0.0.1_kt.xml");
            DataTable cu = xmlTools.xmlRead_DB(file, true);
            cu.Rows.Add("CTYDS2", "Cũ", false, 7);
            xmlTools.CreateXML_DB(file, cu);

            waitingDbs.napDanhSach(file, sql.ConnectionString(null));

            DataTable ds = xmlTools.xmlRead_DB(file, true);
            // After napDanhSach, CTYDS1 takes its description from the database and CTYDS2 keeps
            // its id. KHONGPHAI is left out, and CTYDS2 stays out of the visible list because of
            // its false flag.
            Assert.Equal("Công ty một", ds.Select("name = 'CTYDS1'")[0]["des"]);
            Assert.Equal(7, ds.Select("name = 'CTYDS2'")[0]["id"]);
            Assert.Empty(ds.Select("name = 'KHONGPHAI'"));
            DataTable hien = xmlTools.xmlRead_DB(file, false);
            Assert.Single(hien.Select("name = 'CTYDS1'"));
            Assert.Empty(hien.Select("name = 'CTYDS2'"));
        }

        /// <summary>
        /// Posts one published ledger line, with the same voucher and posting date; maNo and maCo
        /// are the debit and credit partner codes.
        /// </summary>
        private static void ghiSo(DateTime ngay, string no, string co, decimal tien, string maNo, string maCo, SqlConnection conn)
        {
            var cmd = new SqlCommand("INSERT INTO CTGHISO (NGAYGS, NGAYCT, TK_NO, TK_CO, TIEN, MA_CTNO, MA_CTCO, isPublic) VALUES (@ngay, @ngay, @no, @co, @tien, @mano, @maco, 1)", conn);
            cmd.Parameters.AddWithValue("@ngay", ngay);
            cmd.Parameters.AddWithValue("@no", no);
            cmd.Parameters.AddWithValue("@co", co);
            cmd.Parameters.AddWithValue("@tien", tien);
            cmd.Parameters.AddWithValue("@mano", maNo);
            cmd.Parameters.AddWithValue("@maco", maCo);
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void LedgerProceduresGiveTurnoverAndBalancesOfAnAccountAndItsSubAccounts()
        {
            Assert.True(taoCSDL("CTYSODU", "Sổ dư", "2024"));
            using (var conn = new SqlConnection(sql.ConnectionString("CTYSODU")))
            {
                var tk = new BangTK_BLL();
                tk.updateSodu("1111", 1000, 0, false, conn);
                tk.tinhtong("1111", tk.GetidCha("1111", conn), conn);
                ghiSo(new DateTime(2024, 1, 5), "1111", "5111", 500, "", "", conn);
                ghiSo(new DateTime(2024, 2, 10, 9, 30, 0), "642", "1111", 200, "", "", conn);
                ghiSo(new DateTime(2024, 2, 11), "1311", "5111", 300, "KH1", "", conn);
                ghiSo(new DateTime(2024, 2, 12), "1111", "1311", 400, "", "KH2", conn);
                // Unpublishing the 500 line shows that every ledger function skips isPublic = 0
                // rows, so January's debit on 111 is only the later 600.
                CommonFunctions.ExecuteQuery("UPDATE CTGHISO SET isPublic = 0 WHERE TIEN = 500", conn);
                ghiSo(new DateTime(2024, 1, 5), "1111", "5111", 600, "", "", conn);

                DateTime thang1 = new DateTime(2024, 1, 1), thang2 = new DateTime(2024, 2, 1), cuoi2 = new DateTime(2024, 2, 29);
                Assert.Equal(600m, MIMETO_FNC.FSNO("111", thang1, new DateTime(2024, 1, 31), conn));
                // The 200 credit at 9:30 on 10 February counts although the end date is midnight,
                // so the end day is included whole.
                Assert.Equal(200m, MIMETO_FNC.FSCO("111", thang2, new DateTime(2024, 2, 10), conn));
                // Opening at 1 February: 1000 + 600; closing at the end of February: - 200 + 400
                Assert.Equal(1600m, MIMETO_FNC.DUDK("1111", thang2, conn));
                Assert.Equal(1800m, MIMETO_FNC.DUCK("111", cuoi2, conn));
                // Debit 111 against credit 511 over the two months is only the 600; the February
                // sale is posted on 1311, not 111.
                Assert.Equal(600m, MIMETO_FNC.TINHTOAN("FSNC(111;511)", thang1, cuoi2, conn));
                // 131 by partner: KH1 owes 300, KH2 paid 400 ahead
                Assert.Equal(300m, MIMETO_FNC.CKNO("131", cuoi2, conn));
                Assert.Equal(400m, MIMETO_FNC.CKCO("131", cuoi2, conn));
                Assert.Equal(0m, MIMETO_FNC.DKNO("131", thang2, conn));
            }
        }
    }
}
