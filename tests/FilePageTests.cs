/*
 * Runs three File-page jobs on SQL Server databases from the shared fixture, each test on its own
 * database opened by JournalTests.moCSDL under its own name. Each test seeds rows through
 * CommonFunctions.ExecuteQuery or the BLL classes the forms call, runs the job, and reads tables
 * back, comparing amounts as decimals through so.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using MIVAVEL.Bean;
using MIVAVEL.Reports;
using MIVAVEL.utilities;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// The jobs of the File page that compute, through the paths their forms call, on a company
    /// database restored from the template: opening balances of the chart (frmSYS_SoDuTree), issue
    /// prices (frmKHO_doGiavon), the payroll (frmNS_LapBangLuong).
    /// </summary>
    [Collection("SqlServer")]
    public class FilePageTests
    {
        private readonly SqlServerFixture sql;
        public FilePageTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>
        /// Goes through the value's text and CommonFunctions.Parse, so a cell of any numeric column
        /// type compares equal to a decimal literal; a null argument throws before Parse runs.
        /// </summary>
        private static decimal so(object o) { return (decimal)CommonFunctions.Parse(o.ToString(), 3); }

        [Fact]
        public void OpeningBalanceOfANewSubAccountRollsUpThroughEveryParent()
        {
            using (var conn = JournalTests.moCSDL(sql, "SODUTREE"))
            {
                var bll = new BangTK_BLL();
                // 1311 takes a sub-account 13111 carrying its balance, then a second one 13112
                int id1311 = (int)CommonFunctions.getCellValue("BangTK", "ID", "WHERE SO_TK = @Value", "1311", conn);
                // The asserted 1311 debit of 1000 is 13111's 700 plus 13112's 300. The 700 set on
                // 1311 before it had children is therefore not counted a second time.
                bll.updateSodu("1311", 700, 0, true, conn);
                bll.insert2BangTK(new BangTK { So_tk = "13111", Tentk_tv = "KH lẻ", Mau = "1", Du_no = 700 }, id1311, conn);
                bll.insert2BangTK(new BangTK { So_tk = "13112", Tentk_tv = "KH buôn", Mau = "1" }, id1311, conn);
                bll.updateSodu("13112", 300, 50, true, conn);
                bll.updateSodu("1121", 1000, 0, false, conn);
                // Runs after every leaf balance is set, because the parents read by loadAll must
                // show the leaves' totals.
                bll.upDuDK(conn);

                DataTable tk = bll.loadAll(true, conn);
                // Finds a row by account number with a DataTable filter; [0] throws if the account
                // is not in the loaded table.
                Func<string, string, decimal> du = (so_tk, cot) => so(tk.Select("SO_TK = '" + so_tk + "'")[0][cot]);
                Assert.Equal(1000m, du("1311", "Du_no"));
                Assert.Equal(50m, du("1311", "Du_co"));
                // The totals reach past the direct parent: 131 shows 1311's 1000/50, and 112 gets
                // the 1000 set on 1121.
                Assert.Equal(1000m, du("131", "Du_no"));
                Assert.Equal(50m, du("131", "Du_co"));
                Assert.Equal(1000m, du("112", "Du_no"));

                // the tree deletes only an account without entries: one entry is enough to keep it
                CommonFunctions.ExecuteQuery("INSERT INTO CTGHISO(NGAYGS,NGAYCT,TK_NO,TK_CO,TIEN,isPublic) VALUES('2024-01-05','2024-01-05','13112','5111',100,1)", conn);
                // 13112 is now the TK_NO of one ledger line, so checkHachtoan reports it as used;
                // 13111 has no line.
                Assert.True(bll.checkHachtoan("13112", conn));
                Assert.False(bll.checkHachtoan("13111", conn));
            }
        }

        [Fact]
        public void IssuePriceIsRecomputedFromTheOldestLotsFirst()
        {
            // Saved here and restored in the finally block, because the job below runs under an
            // invariant copy with a day-first short date, and later code on this thread must get
            // the old culture back.
            CultureInfo cu = Thread.CurrentThread.CurrentCulture;
            CultureInfo vn = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            vn.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture = vn;
            try
            {
                using (var conn = JournalTests.moCSDL(sql, "GIAVON"))
                {
                    // 156 keeps its items in 5CT156, costed first in first out; 10 at 90 brought forward
                    new CreateTable_BLL().createTable("5CT156", 5, "156", "", conn);
                    CommonFunctions.ExecuteQuery("INSERT INTO Price (So_Tk, KPrice, isHanSD, isPublic) VALUES (N'156', 3, 0, 1)", conn);
                    CommonFunctions.ExecuteQuery("INSERT INTO [5CT156] (Ma_VT, Ten_VT, Don_gia, Ton_DK, Thanh_tien, isPublic) VALUES (N'VT01', N'Xi măng', 90, 10, 900, 1)", conn);
                    var ctgs = new CTGS_BLL();
                    var vattu = new VatTu_BLL();
                    // Posts one voucher on day ngay and returns its id. The two updateTK calls set
                    // its debit and credit accounts, then one VT01 line with quantity luong and
                    // unit price gia is added. Issues pass price 0 and leave it to the job.
                    Func<int, string, string, decimal, decimal, int> ghi = (ngay, no, co, luong, gia) =>
                    {
                        int loai = ctgs.insertRow(ngay, 3, "ADMIN", 2024, conn);
                        ctgs.updateTK(no, loai, "TK_NO", conn);
                        ctgs.updateTK(co, loai, "TK_CO", conn);
                        vattu.insertRow("VT01", "Xi măng", loai, "bao", gia, luong, 0, 0, conn);
                        return loai;
                    };
                    ghi(5, "156", "331", 10, 100);
                    int xuat1 = ghi(10, "632", "156", 15, 0);
                    int xuat2 = ghi(12, "632", "156", 4, 0);
                    ghi(20, "156", "331", 10, 130);

                    // The expected 2 matches the two issue vouchers of the period.
                    Assert.Equal(2, new Bang5CT_BLL().tinhGiaXuat("156", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), conn));

                    // 10 at 90 and 5 at 100, then 4 more at 100; the receipt of the 20th comes later
                    DataRow v1 = vattu.loadAllVatTu(xuat1, true, conn).Rows[0], v2 = vattu.loadAllVatTu(xuat2, true, conn).Rows[0];
                    // Issue one takes the 10 brought forward at 90 (900) and 5 of the 5th's lot at
                    // 100 (500), so 1400 and 1400 / 15 = 93.33333333. Issue two takes 4 of the 5
                    // left at 100, so 400. Each voucher's ledger TIEN gets the same amount.
                    Assert.Equal(1400m, so(v1["Thanh_Tien"]));
                    Assert.Equal(93.33333333m, so(v1["Don_Gia"]));
                    Assert.Equal(400m, so(v2["Thanh_Tien"]));
                    Assert.Equal(1400m, ctgs.LoadCTGHISO_bean(xuat1, conn).TIEN);
                    Assert.Equal(400m, ctgs.LoadCTGHISO_bean(xuat2, conn).TIEN);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = cu; }
        }

        [Fact]
        public void PayrollForTwoEmployeesTakesInsuranceAndIncomeTaxOff()
        {
            using (var conn = JournalTests.moCSDL(sql, "LUONG"))
            {
                CommonFunctions.ExecuteQuery("INSERT INTO DMNhanvien (Nhom, Ma_dt, Ten_dt, LuongCB, Phucap, BHXH, LuongBH, Trang_thai, isPublic) VALUES"
                    + " (N'', N'NV01', N'Lê An', 10000000, 1000000, 1, 0, 1, 1), (N'', N'NV02', N'Trần Bình', 20000000, 0, 1, 20000000, 1, 1)", conn);
                Assert.Equal(2, new NhanVien_BLL().lapBangLuong(3, 2024, conn));

                DataTable bl = new Report_BLL().loadBangluong(new dsReport(), new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "", conn).rptBangluong_PRIRITIX;
                Assert.Equal(2, bl.Rows.Count);
                DataRow an = bl.Select("Ma_dt = 'NV01'")[0], binh = bl.Select("Ma_dt = 'NV02'")[0];
                // insurance 8 + 1.5 + 1 % of the basic salary; no tax under the 11 000 000 deduction
                Assert.Equal(11000000m, so(an["TongLinh"]));
                Assert.Equal(1050000m, so(an["GiamTru"]));
                Assert.Equal(9950000m, so(an["ConLai"]));
                // taxable 20 000 000 - 2 100 000 - 11 000 000 = 6 900 000: 5 % of 5 000 000 + 10 % of 1 900 000
                Assert.Equal(440000m, so(binh["ThueTNCN"]));
                // NV02 keeps 20 000 000 − 2 100 000 − 440 000 = 17 460 000; with NV01's 9 950 000
                // the column sums to 27 410 000.
                Assert.Equal(17460000m, so(binh["ConLai"]));
                Assert.Equal(27410000m, so(bl.Compute("SUM(ConLai)", "")));
            }
        }
    }
}
