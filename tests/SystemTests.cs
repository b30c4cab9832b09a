/*
 * Exercises the System page code on databases prepared by JournalTests.moCSDL. The tests cover
 * copying rights from one user to another, reading access levels, changing a password and the
 * voucher account check. Login results go through the static BienTc fields, so each assertion
 * reads the user that the last kiemTra call logged in.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;
using MIVAVEL.View;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>The System page: users and their rights, the password change, the data check.</summary>
    [Collection("SqlServer")]
    public class SystemTests
    {
        private readonly SqlServerFixture sql;
        /// <summary>
        /// Each test instance sets BienTc.rm from GetCultureInfo.getCurrentCulture before any form
        /// code runs.
        /// </summary>
        public SystemTests(SqlServerFixture sql) { this.sql = sql; BienTc.rm = GetCultureInfo.getCurrentCulture(); }

        [Fact]
        public void UserGetsTheRightsCopiedFromAnotherAndIsRefusedWhatTheyForbid()
        {
            using (var conn = JournalTests.moCSDL(sql, "QUYEN1"))
            {
                var users = new UserList_BLL();
                var quyen = new PhanQuyenForm_BLL();
                users.insertUser("mau", CommonFunctions.Encrypt("x", BienTc.encryptString, true), "Mẫu nhân viên", 2, conn);
                users.insertUser("kt1", CommonFunctions.Encrypt("kt1", BienTc.encryptString, true), "Kế toán 1", 2, conn);
                // MAU holds level 4 on mnSys_NSD and level 3 on frmUpdate, and gets no row for
                // mnSys_Donvi.
                quyen.insertURquyen("MAU", "Người sử dụng", "mnSys_NSD", "Hệ thống", 4, conn);
                quyen.insertURquyen("MAU", "Sổ nhật ký chứng từ", "frmUpdate", "Chứng từ", 3, conn);
                // The form runs modally with source mau and target KT1 and is disposed afterwards;
                // the asserts below show KT1 holding MAU's levels.
                using (var w = new waiting_form("", "mau", "KT1", 0, conn)) w.ShowDialog();

                Assert.True(frmLogin.kiemTra("kt1", "kt1", conn));
                Assert.Equal(3, Config.getUR_Quyen(BienTc.username, "frmUpdate", conn));
                Assert.Equal(0, Config.getUR_Quyen(BienTc.username, "mnSys_Donvi", conn));
                // ADMIN, not named in the copy, still gets 0 for frmUpdate.
                Assert.Equal(0, Config.getUR_Quyen("ADMIN", "frmUpdate", conn));
                // frmMain.XetquyenLV disables the ribbon items held above level 3
                var tat = quyen.getURquyenALL(BienTc.username, conn).Rows.Cast<DataRow>()
                    .Where(r => (int)CommonFunctions.Parse(r["UR"].ToString(), 0) > 3).Select(r => r["IID"].ToString());
                // Of KT1's rows, only mnSys_NSD at level 4 passes the greater-than-3 test.
                Assert.Equal(new[] { "mnSys_NSD" }, tat);
                // the level-3 user may not administer
                Assert.False(users.check_admin(BienTc.username, conn));
            }
        }

        [Fact]
        public void ChangedPasswordHoldsAtTheNextLogin()
        {
            using (var conn = JournalTests.moCSDL(sql, "MATKHAU1"))
            {
                // A wrong old password returns false and leaves admin/admin working, as the next
                // login shows.
                Assert.False(frmUser_ChangePass.doiMatkhau("ADMIN", "sai", "moi123", conn));
                Assert.True(frmLogin.kiemTra("admin", "admin", conn));
                Assert.True(frmUser_ChangePass.doiMatkhau("ADMIN", "admin", "moi123", conn));
                // After the change, the old password is refused and the new one is accepted.
                Assert.False(frmLogin.kiemTra("admin", "admin", conn));
                Assert.True(frmLogin.kiemTra("admin", "moi123", conn));
            }
        }

        [Fact]
        public void DataCheckReportsVouchersOnMissingAndParentAccounts()
        {
            using (var conn = JournalTests.moCSDL(sql, "KIEMTRA1"))
            {
                var ctgs = new CTGS_BLL();
                foreach (var tk in new[] { new[] { "1111", "5111" }, new[] { "9999", "1111" }, new[] { "642", "111" } })
                {
                    // insertRow returns the new voucher's LOAI, on which the two updateTK calls
                    // then set the debit and credit accounts.
                    int loai = ctgs.insertRow(5, 3, "ADMIN", 2024, conn);
                    ctgs.updateTK(tk[0], loai, "TK_NO", conn);
                    ctgs.updateTK(tk[1], loai, "TK_CO", conn);
                }
                // The three vouchers yield two findings written to MAYKTRA: ordered by LOI,
                // account 9999 has LOI 1 and account 111 has LOI 2.
                Assert.Equal(2, frmSYS_Ktra.kiemTra("MAYKTRA", conn));
                DataTable kq = CommonFunctions.loadDataTable("SELECT SO_TK, LOI FROM MAYKTRA ORDER BY LOI", conn);
                Assert.Equal("9999", kq.Rows[0]["SO_TK"]);
                Assert.Equal(1, kq.Rows[0]["LOI"]);
                Assert.Equal("111", kq.Rows[1]["SO_TK"]);
                Assert.Equal(2, kq.Rows[1]["LOI"]);
            }
        }
    }
}
