/*
 * Runs the journal's data layer against company databases restored from a template backup on the
 * shared SQL Server fixture. moCSDL restores the template under a new name and hands back a
 * connection to it, and each test uses its own name, so the tests share no rows. One test builds a
 * goods voucher from its header, accounts and goods lines, writes their total to the header and
 * then copies the voucher with its lines. The other locks a month and opens it again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MIVAVEL.Bean;
using MIVAVEL.utilities;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// The journal (CTGHISO) through the data paths frmUpdate and its detail dialogs call, on a
    /// company database restored from the template.
    /// </summary>
    [Collection("SqlServer")]
    public class JournalTests
    {
        private readonly SqlServerFixture sql;
        public JournalTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>A company database restored from the template under that name.</summary>
        internal static SqlConnection moCSDL(SqlServerFixture sql, string ten)
        {
            string mau = Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DATABASE"), "ELROREX_KT_TT88.elrorex");
            // The restore runs on a connection with no Initial Catalog, so it is not connected to
            // the database being restored.
            using (var m = new SqlConnection(sql.ConnectionString(null)))
            {
                m.Open();
                // The name and path are pasted into the statement text, so ten must be a plain
                // database name.
                new SqlCommand("RESTORE DATABASE [" + ten + "] FROM DISK = N'" + mau + "'", m).ExecuteNonQuery();
            }
            // The connection is returned unopened, and the caller's using block disposes it.
            return new SqlConnection(sql.ConnectionString(ten));
        }

        [Fact]
        public void GoodsReceiptIsPostedWithItsLinesTotalAndCopiedWithThem()
        {
            using (var conn = moCSDL(sql, "NHATKY1"))
            {
                var ctgs = new CTGS_BLL();
                var vattu = new VatTu_BLL();
                // frmUpdate: a new line, then its accounts; frmMau5B: the goods lines, the total on "Chon"
                int loai = ctgs.insertRow(10, 3, "ADMIN", 2024, conn);
                ctgs.updateTK("156", loai, "TK_NO", conn);
                ctgs.updateTK("331", loai, "TK_CO", conn);
                vattu.insertRow("VT01", "Hàng một", loai, "cái", 50000, 2, 0, 0, conn);
                int id = (int)CommonFunctions.getCellValue("VATTU", "ID", "WHERE Loai = @Value", loai, conn);
                vattu.updateRow("VT01", "Hàng một", 50000, 50000, 150000, 3, 0, 0, id, 0, 0, "", 0, 0, 0, 0, 0, 0, conn);
                vattu.insertRow("VT02", "Hàng hai", loai, "cái", 20000, 5, 10, 0, conn);
                decimal tong = 0;
                // The header total is the sum of the stored Thanh_Tien of each goods line, after
                // VT01 was updated to an amount of 150000.
                foreach (DataRow r in vattu.loadAllVatTu(loai, true, conn).Rows) tong += (decimal)r["Thanh_Tien"];
                // A result of 1 means exactly one journal row got the new total.
                Assert.Equal(1, ctgs.updateTongtien(loai, tong, conn));

                BangCTGS ct = ctgs.LoadCTGHISO_bean(loai, conn);
                Assert.Equal(240000m, ct.TIEN);
                Assert.Equal("156", ct.TK_NO);

                // "Kep ca chi tiet": a new voucher with the goods lines of the old one
                int moi = ctgs.butToanKep(loai, true, conn);
                // The copy carries the same total as the old voucher.
                Assert.Equal(240000m, ctgs.LoadCTGHISO_bean(moi, conn).TIEN);
                Assert.Equal(2, vattu.loadAllVatTu(moi, true, conn).Rows.Count);
                // Copying leaves the old voucher's two lines in place.
                Assert.Equal(2, vattu.loadAllVatTu(loai, true, conn).Rows.Count);
            }
        }

        [Fact]
        public void LockedMonthStaysLockedUntilItIsOpenedAgain()
        {
            using (var conn = moCSDL(sql, "NHATKY2"))
            {
                var ctgs = new CTGS_BLL();
                // In the template, month 3 starts unlocked.
                Assert.False(ctgs.Mstatus("3", conn));
                Assert.True(ctgs.khoaDL_thang("3", true, conn) > 0);
                Assert.True(ctgs.Mstatus("3", conn));
                Assert.False(ctgs.Mstatus("4", conn));
                // A check over months 1 to 6 is true while month 3 inside that range is locked.
                Assert.True(ctgs.Mstatus_Check(1, 6, conn));
                Assert.True(ctgs.khoaDL_thang("3", false, conn) > 0);
                Assert.False(ctgs.Mstatus("3", conn));
            }
        }
    }
}
