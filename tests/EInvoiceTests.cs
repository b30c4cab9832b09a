/*
 * Exercises creating, issuing and cancelling an e-invoice for one sales voucher through the data
 * and business layers, the invoice form and the main window's start-up check. The invoice service
 * runs as a separate process for each test, and each test has a SQL Server database of its own.
 * Each test builds its company with congTy, which sets the static BienTc values and the tables the
 * invoice code reads. It then opens a TraLoi, so every modal box those calls raise is answered and
 * its text kept for asserts. Results are checked twice: in the lstHoadon and VAT331 rows, and by
 * asking the service for the invoice status by its GUID.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>E-invoices through eHoadon_DAL/BLL against the e-invoice and SQL Server stand-ins.</summary>
    [Collection("SqlServer")]
    public class EInvoiceTests
    {
        /// <summary>
        /// The shared database fixture; each test asks it for a new database under a name of its
        /// own.
        /// </summary>
        private readonly SqlServerFixture sql;
        public EInvoiceTests(SqlServerFixture sql) { this.sql = sql; }

        /// <summary>Answers Yes/OK to every message box shown while it lives and keeps their texts.</summary>
        private sealed class TraLoi : IDisposable
        {
            /// <summary>
            /// Label texts of each modal form the timer has answered, in the order they were
            /// answered.
            /// </summary>
            public readonly List<string> NoiDung = new List<string>();
            /// <summary>
            /// This is the Windows Forms timer, so its ticks run on the UI thread only while a
            /// message loop pumps, as a waiting modal box does; every 50 ms it sweeps the open
            /// forms.
            /// </summary>
            private readonly Timer t = new Timer { Interval = 50 };
            public TraLoi()
            {
                t.Tick += (s, e) =>
                {
                    // ToList takes a snapshot of the modal forms, so the loop does not walk
                    // Application.OpenForms while answers are being given.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // A box's message is rebuilt from its Label controls joined by spaces, and
                        // the tests match this text with StartsWith and Contains.
                        NoiDung.Add(string.Join(" ", f.Controls.OfType<Label>().Select(l => l.Text)));
                        // Setting DialogResult ends the modal loop; every question gets Yes.
                        f.DialogResult = DialogResult.Yes;
                    }
                };
                t.Start();
            }
            /// <summary>
            /// Disposing stops the timer, and any box raised after the using block would wait for a
            /// user.
            /// </summary>
            public void Dispose() { t.Dispose(); }
        }

        /// <summary>A company with the invoice settings pointing at the stand-in and one sales voucher (LOAI 1) of two goods lines.</summary>
        private SqlConnection congTy(string ten, EInvoiceFixture einv)
        {
            // BienTc is static, so the connection string, culture and working year set here hold
            // for every later call in the test.
            BienTc.connstring = sql.NewDatabase(ten);
            BienTc.rm = GetCultureInfo.getCurrentCulture();
            BienTc.namLamViec = 2024;
            var conn = new SqlConnection(BienTc.connstring);
            new CreateTable_DAL().createTable_tblHoaDonDT(conn);
            // One settings row: the fixture's URL, partner GUID and token, with eHD and isPublic
            // set to 1.
            var cmd = new SqlCommand("INSERT INTO tblHoaDonDT(eServer,eNCC,PartnerGUID,PartnerToken,eHD,isPublic) VALUES(@url,'BKAV',@guid,@token,1,1)", conn);
            cmd.Parameters.AddWithValue("@url", einv.Url);
            cmd.Parameters.AddWithValue("@guid", einv.PartnerGUID);
            cmd.Parameters.AddWithValue("@token", einv.PartnerToken);
            cmd.ExecuteNonQuery();
            // lstHoadon holds the invoice header for each voucher type (Loai); the calls under
            // test fill GuidHD, isTThaiHD, SoHDon and MTC, and the tests assert on these columns.
            CommonFunctions.ExecuteQuery("CREATE TABLE lstHoadon(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Loai int, VID int, LoaiHD int, Mau nvarchar(50), KyHieu nvarchar(50)," +
                " SoHDon nvarchar(50), Ngay datetime, Ma_dt nvarchar(50), Ten_dt nvarchar(500), Lienhe nvarchar(200), MST nvarchar(50), DC nvarchar(500), Tel nvarchar(50), Email nvarchar(200)," +
                " soTK nvarchar(50), NH nvarchar(200), DCNH nvarchar(200), ThanhToan nvarchar(50), Tygia decimal(28,8), VCode nvarchar(50), Ghi_chu nvarchar(500), Pcount int, MTC nvarchar(50)," +
                " GuidHD nvarchar(50), sGUID nvarchar(50), isTThaiHD int, Id_HoaDonMinvoice nvarchar(50), isPublic bit)", conn);
            CommonFunctions.ExecuteQuery("CREATE TABLE ConfigMa(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), so_tk nvarchar(50))", conn);
            // LOAI is the identity here, so the revenue line gets LOAI 1 and the VAT line LOAI 2;
            // 300,000 is 10% of 3,000,000, which matches the "10" rate and the amounts passed to
            // the create calls.
            CommonFunctions.ExecuteQuery("CREATE TABLE CTGHISO(LOAI INT PRIMARY KEY NOT NULL IDENTITY(1,1), ID_REC int, NGAYCT datetime, TK_NO nvarchar(50), TK_CO nvarchar(50), SOCT2 nvarchar(50), TIEN decimal(28,8), isPublic bit)", conn);
            CommonFunctions.ExecuteQuery("INSERT INTO CTGHISO(ID_REC,NGAYCT,TK_NO,TK_CO,TIEN,isPublic) VALUES(0,'2024-03-15','1311','5111',3000000,1)", conn);
            CommonFunctions.ExecuteQuery("INSERT INTO CTGHISO(ID_REC,TK_NO,TK_CO,TIEN,isPublic) VALUES(1,'1311','33311',300000,1)", conn);
            CommonFunctions.ExecuteQuery("CREATE TABLE VAT331(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Loai int, Mau nvarchar(10), So_HD nvarchar(50), Mat_hang nvarchar(500), Thue_suat decimal(28,8), GiaMua decimal(28,8), Thue_vat decimal(28,8), isPublic bit)", conn);
            // Loai 2 is the identity the VAT line above receives; So_HD starts empty, and the
            // issuing test expects 00000001 in it afterwards.
            CommonFunctions.ExecuteQuery("INSERT INTO VAT331(Loai,Mau,So_HD,Mat_hang,Thue_suat,GiaMua,Thue_vat,isPublic) VALUES(2,'4','',N'Hàng hóa',10,3000000,300000,1)", conn);
            CommonFunctions.ExecuteQuery("CREATE TABLE VATTU(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Loai int, Ma_VT nvarchar(50), Ten_VT nvarchar(500), DV_tinh nvarchar(50), So_Luong decimal(28,8)," +
                " Gia_Mua decimal(28,8), Thanh_Tien decimal(28,8), CKhau decimal(28,8), Tien_CKhau decimal(28,8), isPublic bit)", conn);
            // Two goods lines: 20 × 50,000 = 1,000,000 and 4 × 500,000 = 2,000,000, which add up
            // to the 3,000,000 revenue line.
            CommonFunctions.ExecuteQuery("INSERT INTO VATTU(Loai,Ma_VT,Ten_VT,DV_tinh,So_Luong,Gia_Mua,Thanh_Tien,CKhau,Tien_CKhau,isPublic) VALUES(1,'G01',N'Giấy A4','Ram',20,50000,1000000,0,0,1)", conn);
            CommonFunctions.ExecuteQuery("INSERT INTO VATTU(Loai,Ma_VT,Ten_VT,DV_tinh,So_Luong,Gia_Mua,Thanh_Tien,CKhau,Tien_CKhau,isPublic) VALUES(1,'M02',N'Mực in','Hộp',4,500000,2000000,0,0,1)", conn);
            // Stores the invoice header for Loai 1 through the same DAL that later reads it with
            // loadLstHoaDon(1, true, conn).
            LstHoaDon_DAL.lstHoadon_xuly(new lstHoaDon_Bean { Loai = 1, VID = 1, Mau = "1", KyHieu = "C24TAA", Ma_dt = "KH01", Ten_dt = "Công ty Minh An",
                MST = "0101234567", DC = "12 Lê Lợi, Hà Nội", ThanhToan = "CK" }, false, conn);
            // The connection is returned to the caller, whose using block disposes it.
            return conn;
        }

        /// <summary>
        /// Shorthand for CommonFunctions.getCellValue, which supplies the single value each
        /// assertion reads.
        /// </summary>
        private static object o(string sql, SqlConnection conn) { return CommonFunctions.getCellValue(sql, conn); }

        /// <summary>The main window's start-up e-invoice status check (frmMain.doTThaiHD) on this company.</summary>
        private static void kiemTraKhoiDong(SqlConnection conn)
        {
            // GetUninitializedObject builds frmMain without running any constructor, so no window
            // or controls exist; only the three private fields set next hold values, and every
            // other field stays null or zero.
            var f = FormatterServices.GetUninitializedObject(typeof(View.frmMain));
            var g = new Dictionary<string, object> { { "conn", conn }, { "sVAT", new Vconfig() }, { "loadVAT", new Vconfig_BLL() } };
            foreach (var v in g) typeof(View.frmMain).GetField(v.Key, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, v.Value);
            // The private method is invoked with no arguments; an exception thrown inside it
            // surfaces wrapped in TargetInvocationException.
            typeof(View.frmMain).GetMethod("doTThaiHD", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
        }

        [Fact]
        public void InvoiceOfAVoucherIsCreatedThenIssuedWithTheProvidersNumberAndItsStatusReadBack()
        {
            using (var einv = new EInvoiceFixture())
            using (var conn = congTy("HDDT_TAO", einv))
            using (var hop = new TraLoi())
            {
                var dal = new eHoadon_DAL();
                var ct = new BangCTGS { LOAI = 1, TK_CO = "5111" };
                // The create call returns the invoice GUID, which must be stored in GuidHD; status
                // 1 is expected both in lstHoadon and from the service.
                string guid = dal.TaoInvoice_BKAV(3, "9CT5111", ct, LstHoaDon_DAL.loadLstHoaDon(1, true, conn), "10", 3000000, 300000, conn);
                Assert.Equal(guid, o("select GuidHD from lstHoadon where Loai = 1", conn));
                Assert.Equal(1, Convert.ToInt32(o("select isTThaiHD from lstHoadon where Loai = 1", conn)));
                Assert.Equal(1, new eHoadon_BLL().LayTThai_BKAV(guid));

                // Issuing with an automatic number must return the GUID of the draft created
                // above, not a new invoice.
                Assert.Equal(guid, dal.TaoInvoice_BKAV_Auto_HD(3, "9CT5111", ct, LstHoaDon_DAL.loadLstHoaDon(1, true, conn), "10", 3000000, 300000, conn));
                lstHoaDon_Bean hd = LstHoaDon_DAL.loadLstHoaDon(1, true, conn);
                // The header is reloaded because the issue writes the number to the database; the
                // first number, 00000001, must also reach the VAT line's So_HD.
                Assert.Equal("00000001", hd.SoHDon);
                Assert.Equal("00000001", o("select So_HD from VAT331 where ID = 1", conn));
                // The status moves from 1 to 11 once the invoice is issued, and MTC is no longer
                // empty.
                Assert.Equal(11, Convert.ToInt32(o("select isTThaiHD from lstHoadon where Loai = 1", conn)));
                Assert.NotEqual("", o("select MTC from lstHoadon where Loai = 1", conn).ToString());
                Assert.Equal(11, new eHoadon_BLL().LayTThai_BKAV(guid));
                // One success box per call, two in all, matched against the localized eInvTao_Ok
                // text.
                Assert.Equal(2, hop.NoiDung.Count(s => s.StartsWith(BienTc.rm.GetString("eInvTao_Ok"))));
            }
        }

        [Fact]
        public void InvoiceFormShowsTheIssuedNumberAndCancellingKeepsItInTheList()
        {
            using (var einv = new EInvoiceFixture())
            using (var conn = congTy("HDDT_FORM", einv))
            using (var hop = new TraLoi())
            {
                // An empty Vconfig table is created before the form is built.
                CommonFunctions.ExecuteQuery("CREATE TABLE Vconfig(ID int, Loai int, TK nvarchar(50), TK_DT nvarchar(50), TuIN bit, DK int, isPublic bit)", conn);
                using (var f = new View.frmHoadonVAT(new BangCTGS { LOAI = 1, TK_CO = "5111", TIEN = 3000000 }, false, "5111", true, "9CT5111", conn))
                {
                    f.Show();
                    Func<string, object> c = n => f.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // BarItem.PerformClick is non-public, so it is invoked through reflection with
                    // a null argument, in place of a user's click on the toolbar button.
                    MethodInfo bam = typeof(DevExpress.XtraBars.BarItem).GetMethod("PerformClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    ((DevExpress.XtraEditors.CheckEdit)c("ckAutoSoHD")).Checked = true;
                    // Auto-number is checked before the click, so the number comes from the
                    // service; the text box must then show 00000001.
                    bam.Invoke(c("btnTaoHD"), new object[] { null });
                    Assert.Equal("00000001", ((DevExpress.XtraEditors.TextEdit)c("txtSo")).Text);
                    bam.Invoke(c("btnHuyHD"), new object[] { null });
                }
                // Read after the form is disposed: cancelling keeps the number in the list and
                // sets the status to 3.
                Assert.Equal("00000001", o("select SoHDon from lstHoadon where Loai = 1", conn));
                Assert.Equal(3, Convert.ToInt32(o("select isTThaiHD from lstHoadon where Loai = 1", conn)));
            }
        }

        [Fact]
        public void AnInvoiceNotSubjectToTaxIsIssuedUnderThatTaxCategoryOnEveryLine()
        {
            using (var einv = new EInvoiceFixture())
            using (var conn = congTy("HDDT_KCT", einv))
            using (new TraLoi())
            {
                CommonFunctions.ExecuteQuery("CREATE TABLE Vconfig(ID int, Loai int, TK nvarchar(50), TK_DT nvarchar(50), TuIN bit, DK int, isPublic bit)", conn);
                // Mau 1 with a zero rate and zero VAT is the case under test; the two goods lines
                // stay as congTy wrote them.
                CommonFunctions.ExecuteQuery("UPDATE VAT331 SET Mau = '1', Thue_suat = 0, Thue_vat = 0", conn);
                using (var f = new View.frmHoadonVAT(new BangCTGS { LOAI = 1, TK_CO = "5111", TIEN = 3000000 }, false, "5111", true, "9CT5111", conn))
                {
                    f.Show();
                    Func<string, object> c = n => f.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    ((DevExpress.XtraEditors.CheckEdit)c("ckAutoSoHD")).Checked = true;
                    typeof(DevExpress.XtraBars.BarItem).GetMethod("PerformClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c("btnTaoHD"), new object[] { null });
                }
                string tham;
                // Serializes a filter for form 1, series C24TAA and numbers 1 to 1, the first
                // invoice issued for this partner.
                CommandData.ConvertObjectToString<InvoiceDataWS>(false, new HistoryInvoice { InvoiceForm = "1", InvoiceSerial = "C24TAA", FromInvoiceNo = 1, ToInvoiceNo = 1 }, out tham);
                Result kq;
                // An empty return string is the success case; the result object carries the
                // serialized invoice list.
                Assert.Equal("", new CommandData { CmdType = Cmd.GetLishHoaDon, CommandObject = tham }.TranferDataAndProcessResult(false, out kq));
                List<InvoiceDataWS> ds;
                CommandData.ConvertStringToObject(false, Convert.ToString(kq.Object), out ds);
                // Single requires exactly one invoice back, and each of its two detail lines must
                // carry TaxRateID 4.
                Assert.Equal(new[] { 4, 4 }, ds.Single().ListInvoiceDetailsWS.Select(d => d.TaxRateID));
            }
        }

        [Fact]
        public void CancellingAnIssuedInvoiceMarksItCancelledAtTheProviderAndTheStartUpCheckCarriesItIntoTheList()
        {
            using (var einv = new EInvoiceFixture())
            using (var conn = congTy("HDDT_HUY", einv))
            using (var hop = new TraLoi())
            {
                var dal = new eHoadon_DAL();
                var ct = new BangCTGS { LOAI = 1, TK_CO = "5111" };
                lstHoaDon_Bean hd = LstHoaDon_DAL.loadLstHoaDon(1, true, conn);
                // Before anything is issued, a cancel keyed by the header ID followed by the year
                // (ID 1 gives 12024) must return a not-found text that names that key.
                Assert.Equal("Không tìm thấy hóa đơn " + hd.ID + "2024", dal.HuyInvoice_BKAV(hd.ID + "2024", "9CT5111", ct, hd, conn));
                // Issues with an automatic number; the header is reloaded below so that the cancel
                // sees the issued state.
                string guid = dal.TaoInvoice_BKAV_Auto_HD(3, "9CT5111", ct, hd, "10", 3000000, 300000, conn);

                hd = LstHoaDon_DAL.loadLstHoaDon(1, true, conn);
                // An empty string is success: status 3 both locally and at the service, and a box
                // showing the eInvHuy_Ok text followed by the number.
                Assert.Equal("", dal.HuyInvoice_BKAV(hd.ID + "2024", "9CT5111", ct, hd, conn));
                Assert.Equal(3, Convert.ToInt32(o("select isTThaiHD from lstHoadon where Loai = 1", conn)));
                Assert.Equal(3, new eHoadon_BLL().LayTThai_BKAV(guid));
                Assert.Contains(BienTc.rm.GetString("eInvHuy_Ok") + " 00000001", hop.NoiDung);
                // Cancelling the same invoice again must return some error text.
                Assert.NotEqual("", dal.HuyInvoice_BKAV(hd.ID + "2024", "9CT5111", ct, hd, conn));

                // The list still shows it issued (as before the cancel): the start-up check reads the provider's status.
                CommonFunctions.ExecuteQuery("UPDATE lstHoadon SET isTThaiHD = 11", conn);
                // BTXK and App_Log are created empty before the start-up check runs on this
                // company.
                CommonFunctions.ExecuteQuery("CREATE TABLE BTXK(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), KCCO nvarchar(50), TKDC nvarchar(50), isPublic bit)", conn);
                CommonFunctions.ExecuteQuery("CREATE TABLE App_Log(ID INT PRIMARY KEY NOT NULL IDENTITY(1,1), Ngay datetime, Uname nvarchar(50), PCName nvarchar(50), Noidung nvarchar(500)," +
                    " Chitiet nvarchar(2000), GiatriCu nvarchar(500), GiatriMoi nvarchar(500), Nguon nvarchar(50), Phanhe nvarchar(200), Thaotac nvarchar(50), isPublic bit)", conn);
                // The check must turn the local 11 back into 3 and write the note into Ghi_chu.
                kiemTraKhoiDong(conn);
                Assert.Equal(3, Convert.ToInt32(o("select isTThaiHD from lstHoadon where Loai = 1", conn)));
                Assert.Equal("Hóa đơn đã hủy", o("select Ghi_chu from lstHoadon where Loai = 1", conn));
            }
        }
    }
}
