/*
 * Checks two startup steps that work through static fields of BienTc. frmLogin.kiemTra matches a
 * user row and fills the login fields, and frmWaiting.docCauhinh reads two settings files written
 * through Inf.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using LordaBex;
using MIVAVEL.utilities;
using MIVAVEL.View;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>The start: the settings files frmWaiting reads, and the login check of frmLogin.</summary>
    [Collection("SqlServer")]
    public class StartTests
    {
        private readonly SqlServerFixture sql;
        public StartTests(SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAcceptsTheRightOne()
        {
            using (var conn = new SqlConnection(sql.NewDatabase("DANGNHAP")))
            {
                CommonFunctions.ExecuteQuery("CREATE TABLE UserList (ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Uname nvarchar(50), Pass nvarchar(250), Fullname nvarchar(250), Supervisor int, isPublic bit)", conn);
                var cmd = new SqlCommand("INSERT INTO UserList (Uname, Pass, Fullname, Supervisor, isPublic) VALUES ('KETOAN', @pass, N'Kế toán viên', 2, 1)", conn);
                // Stores mk123 encrypted with BienTc.encryptString, so the row holds no plain
                // password.
                cmd.Parameters.AddWithValue("@pass", CommonFunctions.Encrypt("mk123", BienTc.encryptString, true));
                cmd.ExecuteNonQuery();
                // username is static, so it is cleared first to show that the two failed attempts
                // leave it empty.
                BienTc.username = "";
                Assert.False(frmLogin.kiemTra("ketoan", "MK123", conn));
                Assert.False(frmLogin.kiemTra("khac", "mk123", conn));
                Assert.Equal("", BienTc.username);
                // Lowercase 'ketoan' finds 'KETOAN' while 'MK123' was refused, so the user name
                // match ignores case and the password match doesn't. Success fills username as
                // stored, along with fullname and supervisor.
                Assert.True(frmLogin.kiemTra("ketoan", "mk123", conn));
                Assert.Equal("KETOAN", BienTc.username);
                Assert.Equal("Kế toán viên", BienTc.fullname);
                Assert.Equal(2, BienTc.supervisor);
            }
        }

        [Fact]
        public void SettingsWrittenThroughInfAreReadBackAtStart()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mivavel-ini-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Fini and fileInicfg are static and shared with other tests, so they are saved here
            // and put back in finally.
            string fini = BienTc.Fini, fileIni = BienTc.fileInicfg;
            try
            {
                BienTc.Fini = Path.Combine(dir, "System.Uml0100000001.dll");
                BienTc.fileInicfg = Path.Combine(dir, "config0100000001.dll");
                Inf hh = new Inf();
                hh.write_str("SERVER", "Srvname", "127.0.0.1,14330", BienTc.Fini);
                hh.write_str("SERVER", "User", "sa", BienTc.Fini);
                hh.write_str("SERVER", "Pass", "mật khẩu", BienTc.Fini);
                hh.write_str("DULIEU", "DATA_PATH", "/tmp", BienTc.fileInicfg);
                hh.write_str("DANGNHAP", "CSDL", "CTY2025", BienTc.fileInicfg);
                // Writing Srvname a second time replaces the first value, so 14331 is the port
                // read back.
                hh.write_str("SERVER", "Srvname", "127.0.0.1,14331", BienTc.Fini);
                frmWaiting.docCauhinh();
                Assert.Equal("127.0.0.1,14331", BienTc.Srvname);
                Assert.Equal("sa", BienTc.us);
                Assert.Equal("mật khẩu", BienTc.ps);
                Assert.Equal("127.0.0.1", BienTc.Srvname2);
                Assert.Equal("CTY2025", BienTc.csdl_lv);
            }
            finally
            {
                BienTc.Fini = fini; BienTc.fileInicfg = fileIni;
                Directory.Delete(dir, true);
            }
        }
    }
}
