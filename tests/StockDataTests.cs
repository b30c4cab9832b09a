/*
 * Posts journal rows into a minimal CTGHISO table and checks two computations over them. The first
 * is a partner's closing balance on one account for one project through a cut-off day. The second
 * is stock per purchase-price layer through a day. ghiSo returns each row's LOAI, so the stock
 * lines in VATTU can point to the posting they belong to.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using MIVAVEL.Bean;
using MIVAVEL.utilities;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>Balances and stock valuation over journal rows, through the first commit's helpers.</summary>
    [Collection("SqlServer")]
    public class StockDataTests
    {
        private readonly SqlServerFixture sql;
        public StockDataTests(SqlServerFixture sql) { this.sql = sql; }

        // The journal table as the company template holds it (only the columns these jobs read)
        private static void taoCTGHISO(SqlConnection conn)
        {
            // LOAI is the identity key that detail rows refer to, and isPublic defaults to 1.
            CommonFunctions.ExecuteQuery("CREATE TABLE CTGHISO (LOAI INT PRIMARY KEY NOT NULL IDENTITY(1,1), STT int, NGAYGS datetime, SOCT nvarchar(50),"
                + " TK_NO nvarchar(50), TK_CO nvarchar(50), TIEN decimal(28,8), MA_CTNO nvarchar(50), MA_CTCO nvarchar(50), isCN nvarchar(50), isPublic bit DEFAULT ((1)))", conn);
        }

        private static int ghiSo(DateTime ngay, string no, string co, decimal tien, string maNo, string maCo, string ct, bool isPublic, SqlConnection conn)
        {
            var cmd = new SqlCommand("INSERT INTO CTGHISO (STT, NGAYGS, SOCT, TK_NO, TK_CO, TIEN, MA_CTNO, MA_CTCO, isCN, isPublic)"
                + " VALUES (1, @ngay, N'PN', @no, @co, @tien, @mano, @maco, @ct, @pub) select @@IDENTITY", conn);
            cmd.Parameters.AddWithValue("@ngay", ngay);
            cmd.Parameters.AddWithValue("@no", no);
            cmd.Parameters.AddWithValue("@co", co);
            cmd.Parameters.AddWithValue("@tien", tien);
            cmd.Parameters.AddWithValue("@mano", maNo);
            cmd.Parameters.AddWithValue("@maco", maCo);
            cmd.Parameters.AddWithValue("@ct", ct);
            cmd.Parameters.AddWithValue("@pub", isPublic);
            // ExecuteScalar returns the @@IDENTITY selected after the insert, which is the LOAI of
            // this row.
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        [Fact]
        public void ClosingBalanceOfAPartnerOnAProjectCountsOpeningAndPostingsThroughTheLastDay()
        {
            using (var conn = new SqlConnection(sql.NewDatabase("SODU")))
            {
                new CreateTable_BLL().createTableCHITIET_NTE(conn);
                // Opening rows for KH01 on 131: debit 100 and credit 20 under CT1, plus 999 under
                // CT2, which the CT1 balance must leave out.
                CommonFunctions.ExecuteQuery("INSERT INTO CHITIET_NTE (SO_TK, Ma_dt, NOCO, Thanh_Tien, Ma_CT) VALUES (N'131', N'KH01', N'DU_NO', 100, N'CT1'),"
                    + " (N'131', N'KH01', N'DU_CO', 20, N'CT1'), (N'131', N'KH01', N'DU_NO', 999, N'CT2')", conn);
                taoCTGHISO(conn);
                // KH01 sits in MA_CTCO here, so this 30 is a credit to 131 for the partner.
                ghiSo(new DateTime(2024, 3, 10), "511", "131", 30, "", "KH01", "CT1", true, conn);
                // This row is posted at 15:00 on 31/03 yet is counted, so the cut-off date 31/03
                // takes in the whole day, not just midnight.
                ghiSo(new DateTime(2024, 3, 31, 15, 0, 0), "131", "511", 50, "KH01", "", "CT1", true, conn);
                // Each row from here on must be left out: one is later than the cut-off, one has
                // isPublic false, one is for another partner (KH02) and one for another project
                // (CT2).
                ghiSo(new DateTime(2024, 4, 1), "131", "511", 1000, "KH01", "", "CT1", true, conn);
                ghiSo(new DateTime(2024, 3, 5), "131", "511", 500, "KH01", "", "CT1", false, conn);
                ghiSo(new DateTime(2024, 3, 5), "131", "511", 700, "KH02", "", "CT1", true, conn);
                ghiSo(new DateTime(2024, 3, 5), "131", "511", 300, "KH01", "", "CT2", true, conn);

                // 100 - 20 opening, + 50 debit on the last day, - 30 credit
                Assert.Equal(100m, MIMETO_FNC.DUCK_DT_CTrinh("131", "KH01", "CT1", new DateTime(2024, 3, 31), conn));
            }
        }

        [Fact]
        public void StockByPurchasePriceTakesOpeningLayersReceiptsAndIssuesUpToTheDay()
        {
            // The test switches the thread to an invariant culture with dd/MM/yyyy short dates and
            // restores the previous culture in finally, so the stock calculation runs under that
            // date format.
            CultureInfo cu = Thread.CurrentThread.CurrentCulture;
            CultureInfo vn = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            vn.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture = vn;
            try
            {
                using (var conn = new SqlConnection(sql.NewDatabase("KHO")))
                {
                    taoCTGHISO(conn);
                    CommonFunctions.ExecuteQuery("CREATE TABLE VATTU (ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Loai int, Ma_VT nvarchar(50), Ten_VT nvarchar(4000),"
                        + " DV_tinh nvarchar(50), Gia_Mua decimal(28,8), CKhau decimal(28,8), Tien_CKhau decimal(28,8), Don_Gia decimal(28,8), So_Luong decimal(28,8),"
                        + " Thanh_Tien decimal(28,8), Thue_VAT decimal(28,8), Tien_VAT decimal(28,8), Luong_KM decimal(28,8), Lo nvarchar(50), Han datetime,"
                        + " XID nvarchar(50), Ghi_Chu nvarchar(4000), isPublic bit DEFAULT ((1)))", conn);
                    // Creates Gia156, the table of opening price layers for account 156, into
                    // which the next line puts 10 units at 100.
                    new CreateTable_BLL().createtblGia("156", conn);
                    CommonFunctions.ExecuteQuery("INSERT INTO Gia156 (Ma_VT, Gia, So_lg, isPublic) VALUES (N'VT01', 100, 10, 1)", conn);
                    var vt = new VatTu_BLL();
                    // Each insertRow links a VATTU line to the posting whose LOAI ghiSo returned.
                    // The rows debiting 156 are receipts (5 at 120 on 05/03 and 2 at 100 on
                    // 06/03), and the 632/156 row is an issue of 4 at 100.
                    vt.insertRow("VT01", "Xi măng", ghiSo(new DateTime(2024, 3, 5), "156", "331", 600, "", "", "", true, conn), "bao", 120, 5, 0, 0, conn);
                    vt.insertRow("VT01", "Xi măng", ghiSo(new DateTime(2024, 3, 6), "156", "331", 200, "", "", "", true, conn), "bao", 100, 2, 0, 0, conn);
                    vt.insertRow("VT01", "Xi măng", ghiSo(new DateTime(2024, 3, 7), "632", "156", 400, "", "", "", true, conn), "bao", 100, 4, 0, 0, conn);
                    // The 20/03 receipt of 10 at 130 falls after the 10/03 cut-off and VT02 is
                    // another item, so neither reaches the result.
                    vt.insertRow("VT01", "Xi măng", ghiSo(new DateTime(2024, 3, 20), "156", "331", 1300, "", "", "", true, conn), "bao", 130, 10, 0, 0, conn);
                    vt.insertRow("VT02", "Cát", ghiSo(new DateTime(2024, 3, 5), "156", "331", 100, "", "", "", true, conn), "m3", 100, 1, 0, 0, conn);

                    DataTable ton = Khohang_DB.do_NXT_Gianhap("PC_temp_NXT156", "156", "VT01", 0, 0, new DateTime(2024, 3, 10), conn);

                    // price 100: 10 opening + 2 received - 4 issued; price 120: 5 received; the 20/03 receipt is later
                    Assert.Equal(2, ton.Rows.Count);
                    DataRow[] r100 = ton.Select("Don_Gia = 100"), r120 = ton.Select("Don_Gia = 120");
                    // Issues come off the price they were recorded at: the 4 units at 100 show
                    // only in luongXuat of layer 100, and the 120 layer keeps its full 5.
                    Assert.Equal(8m, (decimal)Assert.Single(r100)["luongTon"]);
                    Assert.Equal(4m, (decimal)r100[0]["luongXuat"]);
                    Assert.Equal(5m, (decimal)Assert.Single(r120)["luongTon"]);
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = cu; }
        }
    }
}
