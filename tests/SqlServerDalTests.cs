/*
 * Runs data-layer classes against fresh databases on the shared test server. The tests cover table
 * detection before and after creation, typed round trips through a table built by CreateTable_DAL,
 * two open connections with a pending reader, and a backup restored under a new name. Each test
 * creates its own databases through the fixture, so no test sees another's tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MIVAVEL.Dal;
using MIVAVEL.utilities;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>First-commit data-layer code against a database as the program opens it.</summary>
    [Collection("SqlServer")]
    public class SqlServerDalTests
    {
        private readonly SqlServerFixture sql;
        public SqlServerDalTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void BaoHiemTableIsSeenOnlyOnceCreated()
        {
            using (var conn = new SqlConnection(sql.NewDatabase("BH")))
            {
                var dal = new BaoHiem_DAL();
                // TableExisted answers for the connection's own database: it is false before the
                // CREATE and true right after it, with the same arguments.
                Assert.False(dal.TableExisted(1, 2024, conn));
                CommonFunctions.ExecuteQuery("CREATE TABLE [dbo].[BaoHiem]([ID] INT PRIMARY KEY NOT NULL IDENTITY(1,1), [Ma_NhanSu] [nvarchar](50) NULL)", conn);
                Assert.True(dal.TableExisted(1, 2024, conn));
            }
        }

        [Fact]
        public void CreatedTableKeepsParameterisedRowsWithTheirTypes()
        {
            using (var conn = new SqlConnection(sql.NewDatabase("HD")))
            {
                new CreateTable_DAL().createImpHDExcel(conn);
                for (int i = 1; i <= 3; i++)
                {
                    var cmd = new SqlCommand("INSERT INTO tblImpHDExcel (STT, HO_TEN, NGAY_HD, THANH_TIEN) VALUES (@stt, @ten, @ngay, @tien)", conn);
                    cmd.Parameters.AddWithValue("@stt", i);
                    cmd.Parameters.AddWithValue("@ten", "Công ty Đông Á " + i);
                    cmd.Parameters.AddWithValue("@ngay", new DateTime(2024, 3, i, 8, 30, 0));
                    // Amounts grow with i (1000000.10, 2000000.20, 3000000.30), so row 2 holds
                    // 2000000.20.
                    cmd.Parameters.AddWithValue("@tien", 1000000.10m * i);
                    Assert.Equal(1, cmd.ExecuteNonQuery());
                }
                // The lowercase pattern still matches 'Công ty Đông Á 2', so comparison in this
                // database ignores case; the trailing '2' keeps rows 1 and 3 out.
                DataTable dt = CommonFunctions.loadDataTable("SELECT * FROM tblImpHDExcel WHERE HO_TEN LIKE N'%đông á 2' ORDER BY ID", conn);
                Assert.Equal(1, dt.Rows.Count);
                DataRow r = dt.Rows[0];
                Assert.Equal(2, r["ID"]);
                Assert.Equal("Công ty Đông Á 2", r["HO_TEN"]);
                Assert.Equal(new DateTime(2024, 3, 2, 8, 30, 0), r["NGAY_HD"]);
                Assert.Equal(2000000.20m, r["THANH_TIEN"]);
                // isPublic was never inserted, so its true comes from the table's default; MST,
                // also left out, stays null.
                Assert.Equal(true, r["isPublic"]);
                Assert.Equal(DBNull.Value, r["MST"]);
                // With an empty filter the sum covers all three rows: 1000000.10 + 2000000.20 +
                // 3000000.30 = 6000000.60.
                Assert.Equal(6000000.60m, CommonFunctions.tinhTong("tblImpHDExcel", "THANH_TIEN", "", conn));
            }
        }

        [Fact]
        public void TwoDatabasesAreOpenAtOnceWhileAReaderIsLeftOpen()
        {
            using (var nguon = new SqlConnection(sql.NewDatabase("NAM1")))
            using (var dich = new SqlConnection(sql.NewDatabase("NAM2")))
            {
                CommonFunctions.ExecuteQuery("CREATE TABLE BaoHiem (Ma_NhanSu nvarchar(50))", nguon);
                CommonFunctions.ExecuteQuery("INSERT INTO BaoHiem VALUES (N'NS01')", nguon);
                // The reader stays open while TableExisted runs on the same connection, which
                // SqlClient allows because the fixture's connection string sets
                // MultipleActiveResultSets=True.
                SqlDataReader dr = new SqlCommand("SELECT Ma_NhanSu FROM BaoHiem", nguon).ExecuteReader();
                Assert.True(dr.Read());
                Assert.True(new BaoHiem_DAL().TableExisted(1, 2024, nguon));
                Assert.False(new BaoHiem_DAL().TableExisted(1, 2024, dich));
                Assert.Equal("NS01", dr[0].ToString());
            }
        }

        [Fact]
        public void DatabaseIsBackedUpAndRestoredUnderAnotherName()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mivavel-bak-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                using (var conn = new SqlConnection(sql.NewDatabase("GOC")))
                {
                    new CreateTable_DAL().createImpHDExcel(conn);
                    CommonFunctions.ExecuteQuery("INSERT INTO tblImpHDExcel (HO_TEN) VALUES (N'Trước sao lưu')", conn);
                }
                // Backup and restore run over a connection with no Initial Catalog, and the GOC
                // connection is already disposed, so this test holds no session in GOC.
                using (var server = new SqlConnection(sql.ConnectionString(null)))
                {
                    var csdl = new CSDL_DAL();
                    csdl.BackUp("GOC", dir, "GOC.bak", server);
                    csdl.Restore("MOI", Path.Combine(dir, "GOC.bak"), dir, server);
                    Assert.True(Config.check_DB("MOI", server));
                }
                using (var moi = new SqlConnection(sql.ConnectionString("MOI")))
                    Assert.Equal("Trước sao lưu", CommonFunctions.getCellValue("tblImpHDExcel", "HO_TEN", "", moi).ToString());
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
