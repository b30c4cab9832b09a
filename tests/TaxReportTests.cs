/*
 * Checks two report paths over hand-built tables. The first is the purchase appendix of the VAT
 * declaration, with its totals and the XML file that ModHTKK writes. The second is the revenue
 * book and the overdue receivables built by Report_DAL. Each test sets the static
 * BienTc.namLamViec to 2024 and inserts rows through helpers that write a journal row and, for
 * purchases, the linked invoice row together.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;
using MIVAVEL.utilities;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>Tax declarations and report datasets against the SQL Server stand-in.</summary>
    [Collection("SqlServer")]
    public class TaxReportTests
    {
        private readonly SqlServerFixture sql;
        public TaxReportTests(SqlServerFixture sql) { this.sql = sql; }

        private static void muaVao(SqlConnection conn, DateTime ngay, string mau, string ten, decimal giaMua, decimal thue)
        {
            // Each posting debits 1331 and credits 331 by the tax amount. The invoice's Loai is
            // taken as MAX(LOAI) of CTGHISO, which is the posting inserted just before it in the
            // same batch. The invoice fields other than date, group, name, price and tax are
            // fixed.
            var cmd = new SqlCommand("INSERT INTO CTGHISO(NGAYGS,NamCT,TK_NO,TK_CO,TIEN,isPublic) VALUES(@ngay,2024,'1331','331',@thue,1); " +
                "INSERT INTO VAT133(Loai,Mau,Mau_so,KY_HIEU,SO_HD,Ngay,Ten_DT,MST,MAT_HANG,GiaMua,THUE_SUAT,Thue_vat,Ghichu,isPublic) " +
                "VALUES((SELECT MAX(LOAI) FROM CTGHISO),@mau,'01GTKT0/001','AA/24E','0000123',@ngay,@ten,'0309876543',N'Hàng hóa',@gia,10,@thue,'',1)", conn);
            cmd.Parameters.AddWithValue("@ngay", ngay);
            cmd.Parameters.AddWithValue("@mau", mau);
            cmd.Parameters.AddWithValue("@ten", ten);
            cmd.Parameters.AddWithValue("@gia", giaMua);
            cmd.Parameters.AddWithValue("@thue", thue);
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void PurchaseAppendixOfAMonthTotalsTheFirstThreeGroupsOfThatMonth()
        {
            // A fresh folder per run receives the XML file, so the single-file search below finds
            // only this test's output.
            string fd = Path.Combine(Path.GetTempPath(), "htkk-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(fd);
            using (var conn = new SqlConnection(sql.NewDatabase("GTGT2024")))
            {
                BienTc.namLamViec = 2024;
                CommonFunctions.ExecuteQuery("CREATE TABLE CTGHISO(LOAI INT PRIMARY KEY NOT NULL IDENTITY(1,1), NGAYGS datetime, NamCT int, TK_NO nvarchar(50), TK_CO nvarchar(50), TIEN decimal(28,8), isPublic bit)", conn);
                CommonFunctions.ExecuteQuery("CREATE TABLE VAT133(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Loai int, Mau nvarchar(10), Mau_so nvarchar(50), Mau_so_hd nvarchar(50), KY_HIEU nvarchar(50)," +
                    " SO_HD nvarchar(50), Ngay datetime, Ten_DT nvarchar(500), MST nvarchar(50), MAT_HANG nvarchar(500), GiaMua decimal(28,8), THUE_SUAT decimal(28,8), Thue_vat decimal(28,8), Ghichu nvarchar(500), isPublic bit)", conn);
                CommonFunctions.ExecuteQuery("CREATE TABLE DONVI(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Nam_tc int, Ten_dv nvarchar(500), MST nvarchar(50), GiamDoc nvarchar(200))", conn);
                // DONVI holds one company row, with Nam_tc 2024.
                CommonFunctions.ExecuteQuery("INSERT INTO DONVI(Nam_tc,Ten_dv,MST,GiamDoc) VALUES(2024,N'Công ty Bình An','0101234567',N'Nguyễn Văn An')", conn);
                CommonFunctions.ExecuteQuery("CREATE TABLE DLY_Thue(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), DL bit, Ten_DT nvarchar(500), MST nvarchar(50), Dia_chi nvarchar(500), QH nvarchar(200), TP nvarchar(200)," +
                    " TEL nvarchar(50), FAX nvarchar(50), EMail nvarchar(200), HD_so nvarchar(50), Ngay datetime, NVien nvarchar(200), CC_so nvarchar(50), isPublic bit)", conn);
                // The name carries &, < and >, so finding it unchanged after XDocument.Load shows
                // that the writer escaped them.
                muaVao(conn, new DateTime(2024, 3, 3), "1", "Công ty A & B <Sài Gòn>", 1000000m, 100000m);
                muaVao(conn, new DateTime(2024, 3, 15), "1", "Cửa hàng Minh", 2000000m, 200000m);
                muaVao(conn, new DateTime(2024, 3, 31), "2", "Hợp tác xã Hòa", 500000m, 25000m);
                // The Mau 5 invoice of 700000 with no tax and the 01/04 invoice both stay out of
                // the totals, one by group and the other by date.
                muaVao(conn, new DateTime(2024, 3, 20), "5", "Nông dân", 700000m, 0m);
                muaVao(conn, new DateTime(2024, 4, 1), "1", "Tháng sau", 9000000m, 900000m);

                // Runs the declaration for 01/03 to 31/03, writing under fd and returning the
                // totals in an HTKK_133_bean.
                HTKK_133_bean kq = new ModHTKK().Ghi_02_GTGT2015_xml(conn, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), 0, 1, "133", "", fd, "", 3, 0, 0, "");

                // DS_Mua adds groups 1 to 3 in March: 1000000 + 2000000 + 500000 = 3500000.
                Assert.Equal(3500000m, kq.DS_Mua);
                // Thue_Mua likewise: 100000 + 200000 + 25000 = 325000.
                Assert.Equal(325000m, kq.Thue_Mua);
                string tep = Directory.GetFiles(fd, "*.xml", SearchOption.AllDirectories).Single();
                // The file name carries the month and year of the period: 032024 for March 2024.
                Assert.EndsWith("01_2_GTGT_032024.xml", tep.Replace('\\', '/'));
                XDocument x = XDocument.Load(tep);
                var o = x.Descendants("Cell").ToList();
                Assert.Contains(o, c => (string)c.Attribute("Value") == "Công ty A & B <Sài Gòn>");
                // The first four non-zero K_ cells are the March purchase values in group order,
                // including the Mau 5 line, even though the totals leave it out.
                Assert.Equal(new[] { "1000000", "2000000", "500000", "700000" },
                    o.Where(c => ((string)c.Attribute("CellID")).StartsWith("K_") && (string)c.Attribute("Value") != "0").Select(c => (string)c.Attribute("Value")).Take(4));
                // The last Section holds just two cells: the goods total and the tax total.
                var tong = x.Descendants("Section").Last().Descendants("Cell").Select(c => (string)c.Attribute("Value")).ToList();
                Assert.Equal(new[] { "3500000", "325000" }, tong);
            }
        }

        private static void but(SqlConnection conn, int idRec, DateTime ngay, string soct, string no, string co, string maDT, decimal tien)
        {
            // NGAYGS and NGAYCT get the same date, SOCT and SOCT2 the same number, and MA_CTNO and
            // TEN_CTNO the same code. Lines sharing an ID_REC belong to one invoice in this test.
            var cmd = new SqlCommand("INSERT INTO CTGHISO(ID_REC,NGAYGS,NGAYCT,NamCT,SOCT,SOCT2,NOI_DUNG,TK_NO,TK_CO,MA_CTNO,TEN_CTNO,TIEN,isPublic)" +
                " VALUES(@id,@ngay,@ngay,2024,@so,@so,N'Bán hàng',@no,@co,@ma,@ma,@tien,1)", conn);
            cmd.Parameters.AddWithValue("@id", idRec);
            cmd.Parameters.AddWithValue("@ngay", ngay);
            cmd.Parameters.AddWithValue("@so", soct);
            cmd.Parameters.AddWithValue("@no", no);
            cmd.Parameters.AddWithValue("@co", co);
            cmd.Parameters.AddWithValue("@ma", maDT);
            cmd.Parameters.AddWithValue("@tien", tien);
            cmd.ExecuteNonQuery();
        }

        [Fact]
        public void RevenueBookListsTheCreditsOfTheRangeAndOverdueCheckNamesUnpaidCustomers()
        {
            using (var conn = new SqlConnection(sql.NewDatabase("BC2024")))
            {
                BienTc.namLamViec = 2024;
                CommonFunctions.ExecuteQuery("CREATE TABLE CTGHISO(LOAI INT PRIMARY KEY NOT NULL IDENTITY(1,1), ID_REC int, NGAYGS datetime, NGAYCT datetime, NamCT int, SOCT nvarchar(50), SOCT2 nvarchar(50)," +
                    " NOI_DUNG nvarchar(4000), TK_NO nvarchar(50), TK_CO nvarchar(50), MA_CTNO nvarchar(50), TEN_CTNO nvarchar(500), Ten_NV nvarchar(500), TIEN decimal(28,8), isPublic bit)", conn);
                CommonFunctions.ExecuteQuery("CREATE TABLE VAT331(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Loai int, Thue_VAT decimal(28,8), isPublic bit)", conn);
                CommonFunctions.ExecuteQuery("CREATE TABLE Payments_log(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Loai int, TTNOW decimal(28,8), isPublic bit)", conn);
                CommonFunctions.ExecuteQuery("CREATE TABLE DSKH(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Ma_Nhom nvarchar(50), Ma_dt nvarchar(50), Ten_dt nvarchar(500), MST nvarchar(50), isPublic bit)", conn);
                // These two calls create DMCongno and DMCNO_DK, which the inserts below fill.
                new CreateTable_DAL().createDMCNo(conn);
                new CreateTable_DAL().createDMCNo_DK(conn);
                CommonFunctions.ExecuteQuery("INSERT INTO DSKH(Ma_Nhom,Ma_dt,Ten_dt,MST,isPublic) VALUES('KH','KH01',N'Công ty Hải Âu','0301111111',1)", conn);
                // Customer KH01 takes identity ID 1 in DSKH, which ID_KH refers to, and HanTT
                // gives it a 30-day payment term.
                CommonFunctions.ExecuteQuery("INSERT INTO DMCongno(ID_KH,HanTT,isPublic) VALUES(1,30,1)", conn);
                but(conn, 1, new DateTime(2024, 3, 1), "HD01", "131", "5111", "KH01", 10000000m);
                but(conn, 1, new DateTime(2024, 3, 1), "HD01", "131", "33311", "KH01", 1000000m);
                // The VAT331 and Payments_log rows with Loai 1 match ID_REC 1: 1000000 of tax and
                // 4000000 paid against HD01.
                CommonFunctions.ExecuteQuery("INSERT INTO VAT331(Loai,Thue_VAT,isPublic) VALUES(1,1000000,1)", conn);
                CommonFunctions.ExecuteQuery("INSERT INTO Payments_log(Loai,TTNOW,isPublic) VALUES(1,4000000,1)", conn);
                but(conn, 2, new DateTime(2024, 3, 31), "HD02", "111", "5111", "", 500000m);
                but(conn, 3, new DateTime(2024, 4, 1), "HD03", "111", "5111", "", 700000m);
                // HD04 is dated today for KH02, so it falls outside March and is absent from the
                // overdue list.
                but(conn, 4, DateTime.Today, "HD04", "131", "5111", "KH02", 2000000m);
                CommonFunctions.ExecuteQuery("INSERT INTO DMCNO_DK(SOCT,NGAYCT,TK_NO,TIEN,MA_DT,TEN_DT,NGAYTT,isDaTT) VALUES('DK1','2023-11-01','131',3000000,'KH03',N'Bà Lan','2023-12-01',0)", conn);
                // DK2 is marked paid (isDaTT 1), so DK1 is the only opening debt that is overdue.
                CommonFunctions.ExecuteQuery("INSERT INTO DMCNO_DK(SOCT,NGAYCT,TK_NO,TIEN,MA_DT,TEN_DT,NGAYTT,isDaTT) VALUES('DK2','2023-11-01','131',9000000,'KH04',N'Ông Tư','2023-12-01',1)", conn);

                var dal = new Report_DAL();
                // Only credits to 5111 dated 01/03 through 31/03 are listed. The 33311 tax line of
                // HD01, HD03 on 01/04 and HD04 are left out, while HD02 on the last day is kept.
                dsReport ds = dal.reportCTDT(new dsReport(), "5111", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), conn);
                Assert.Equal(new[] { "HD01 10000000", "HD02 500000" }, ds.Tables["rptCTDTHDK"].Rows.Cast<System.Data.DataRow>().Select(r => r["SOCT2"] + " " + ((decimal)r["TIEN"]).ToString("0")));

                System.Data.DataTable qh = dal.bc_THCNO_QuahanTT("131", conn);
                // KH03 owes its unpaid opening 3000000, and KH01 owes 10000000 + 1000000 - 4000000
                // = 7000000. KH03 comes first in the result.
                Assert.Equal(new[] { "KH03 3000000", "KH01 7000000" }, qh.Rows.Cast<System.Data.DataRow>().Select(r => r["MA_DT"] + " " + ((decimal)r["CNO"]).ToString("0")));
                // KH01's due date is the invoice date plus HanTT: 01/03 + 30 days = 31/03.
                Assert.Equal(new DateTime(2024, 3, 31), qh.Rows[1]["HANTT"]);
            }
        }
    }
}
