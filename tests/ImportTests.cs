using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using MIVAVEL.Bean;
using MIVAVEL.Reports;
using MIVAVEL.utilities;
using MIVAVEL.View;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// The spreadsheet import of frmImportHoadonXLS: a sheet of sales invoice lines read by
    /// Waiting_Import and posted as vouchers with their goods lines.
    /// </summary>
    [Collection("SqlServer")]
    public class ImportTests : IDisposable
    {
        private readonly SqlServerFixture sql;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mivavel-imp-" + Guid.NewGuid().ToString("N"));

        public ImportTests(SqlServerFixture sql)
        {
            this.sql = sql;
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        // A failed step shows its message and waits for a click: close it so that the test fails instead.
        private static bool chay(Waiting_Import f)
        {
            var t = new Timer { Interval = 1000 };
            t.Tick += (s, e) => { foreach (Form o in Application.OpenForms) if (o != f && o.Modal) { o.Close(); break; } };
            t.Start();
            f.ShowDialog();
            t.Stop();
            return f.isOK;
        }

        [Fact]
        public void SalesInvoiceLinesFromASheetArePostedAsAVoucherWithItsGoods()
        {
            Assert.True(CompanyDatabaseTests.taoCSDL(sql, "CTYIMP", "Nhập", "2025", dir));
            // Two lines of one invoice, in the columns of the invoice grid (STT .. GHI_CHU), under a header row
            string file = Path.Combine(dir, "hoadon.xlsx");
            using (var wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.AddWorksheet("HD");
                ws.Cell(1, 1).Value = "STT";
                object[][] dong = {
                    new object[] { 1, "1", "C25TAA", "0000123", new DateTime(2025, 3, 10), "Nguyễn Văn A", "Công ty B", "0101234567", "Hà Nội", "Tiền mặt", "", "Bàn phím", "Cái", 100000, 2, 200000, 10, 20000, 0, "VND", 1, 0, "" },
                    new object[] { 2, "1", "C25TAA", "0000123", new DateTime(2025, 3, 10), "Nguyễn Văn A", "Công ty B", "0101234567", "Hà Nội", "Tiền mặt", "", "Chuột", "Cái", 50000, 2, 100000, 10, 10000, 0, "VND", 1, 0, "" } };
                for (int r = 0; r < dong.Length; r++)
                    for (int c = 0; c < dong[r].Length; c++)
                        ws.Cell(r + 2, c + 1).Value = dong[r][c];
                wb.SaveAs(file);
            }

            using (var conn = new SqlConnection(sql.ConnectionString("CTYIMP")))
            {
                conn.Open();
                // The tables made at login; revenue 5111 set up with its goods table (template 9)
                Update_database.taoBang_Thieu(conn);
                new CreateTable_BLL().createTable("9CT5111", 9, "5111", "HH", conn);
                var ds = new dsHDCfg();
                Excel.Application xlApp = new Excel.Application();
                Excel.Workbook xlWorkBook = xlApp.Workbooks.Open(file);
                using (var doc = new Waiting_Import("", ds, xlWorkBook.Worksheets["HD"], 1, 2, 3, conn))
                    Assert.True(chay(doc));
                xlWorkBook.Close();
                Assert.Equal(2, ds.Import.Rows.Count);
                Assert.Equal(300000m, ds.Import.Rows[1]["TIEN"]);

                using (var ghi = new Waiting_Import("", ds.Tables["Import"], 3, conn))
                    Assert.True(chay(ghi));
                DataTable ct = CommonFunctions.loadDataTable("SELECT LOAI, TIEN FROM CTGHISO WHERE isPublic = 1 AND TK_CO = N'5111'", conn);
                Assert.Equal(1, ct.Rows.Count);
                Assert.Equal(300000m, ct.Rows[0]["TIEN"]);
                DataTable vt = CommonFunctions.loadDataTable("SELECT Ten_VT, So_Luong, Thanh_Tien, Thue_VAT, CKhau FROM VATTU WHERE isPublic = 1 AND Loai = " + ct.Rows[0]["LOAI"] + " ORDER BY ID", conn);
                Assert.Equal(2, vt.Rows.Count);
                Assert.Equal("Chuột", vt.Rows[1]["Ten_VT"]);
                Assert.Equal(100000m, vt.Rows[1]["Thanh_Tien"]);
                // each line keeps the sheet's rate, and the rate is not taken for a discount
                Assert.Equal(10m, vt.Rows[1]["Thue_VAT"]);
                Assert.Equal(0m, vt.Rows[1]["CKhau"]);
                DataTable vat = CommonFunctions.loadDataTable("SELECT MST, Thue_suat, Mau FROM VAT331 WHERE isPublic = 1", conn);
                Assert.Equal(ds.Import.Rows[0]["MST"] + " 10 4", vat.Rows[0]["MST"] + " " + ((decimal)vat.Rows[0]["Thue_suat"]).ToString("0") + " " + vat.Rows[0]["Mau"]);
            }
        }
    }
}
