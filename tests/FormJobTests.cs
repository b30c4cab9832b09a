/*
 * Drives real forms the way a user would: it opens a form, sets its private controls through ctl,
 * clicks its buttons with PerformClick, and checks the database afterwards. A MessageBoxes
 * instance has to exist before the click, since a modal box would otherwise block the test thread;
 * it answers every box with a fixed result and records the texts for the assertions. The year
 * carry-over test points the static BienTc connection and folder settings at a database created in
 * a temporary folder, and restores them in finally because the form reads them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MIVAVEL.Dal;
using MIVAVEL.View;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// Jobs of first-commit forms run as a user runs them: the form is opened, its controls set and
    /// its button clicked; the message boxes it shows are answered.
    /// </summary>
    [Collection("SqlServer")]
    public class FormJobTests : IDisposable
    {
        private readonly SqlServerFixture sql;
        /// <summary>
        /// Created in the constructor and deleted in Dispose; holds the created company database's
        /// files and the XML list file.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mivavel-form-" + Guid.NewGuid().ToString("N"));

        public FormJobTests(SqlServerFixture sql)
        {
            this.sql = sql;
            Directory.CreateDirectory(dir);
            BienTc.rm = MIVAVEL.utilities.GetCultureInfo.getCurrentCulture();
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Reads a private instance field of the form by name; GetField returns null for an unknown
        /// name, so a wrong name throws NullReferenceException here, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        internal static T ctl<T>(Form f, string name)
        {
            return (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        [Fact]
        public void GroupMoveWritesTheTargetGroupOnEveryCustomerOfTheSourceGroup()
        {
            using (var conn = new SqlConnection(sql.NewDatabase("NHOMKH")))
            {
                var ct = new CreateTable_DAL();
                ct.createTableNhom("NhomKH", conn);
                ct.createtbl_DSKH("DSKH", conn);
                CommonFunctions.ExecuteQuery("INSERT INTO NhomKH(Ma_Nhom,Ten_Nhom) VALUES('KH1',N'Khách lẻ')", conn);
                CommonFunctions.ExecuteQuery("INSERT INTO NhomKH(Ma_Nhom,Ten_Nhom) VALUES('KH2',N'Đại lý')", conn);
                // Each entry is customer:group, split on the colon: A and B start in KH1, C
                // already in KH2.
                foreach (string kh in new[] { "A:KH1", "B:KH1", "C:KH2" })
                    CommonFunctions.ExecuteQuery("INSERT INTO DSKH(Ma_Nhom,Ma_dt,Ten_dt) VALUES('" + kh.Split(':')[1] + "','" + kh.Split(':')[0] + "',N'Khách " + kh.Split(':')[0] + "')", conn);

                using (var hop = new MessageBoxes(DialogResult.OK))
                using (var f = new frmQLNhom_Chuyen(conn))
                {
                    f.Show();
                    ctl<DevExpress.XtraEditors.LookUpEdit>(f, "lueNhomNguon").ItemIndex = 1;
                    ctl<DevExpress.XtraEditors.LookUpEdit>(f, "lueNhomDich").ItemIndex = 1;
                    ctl<DevExpress.XtraEditors.SimpleButton>(f, "simpleButton1").PerformClick();
                    ctl<DevExpress.XtraEditors.SimpleButton>(f, "sbtnChapNhan").PerformClick();
                    // Exactly one box may have opened during the clicks, and it must carry the
                    // completion text.
                    Assert.Equal(new[] { BienTc.rm.GetString("frmSetGroup_done") }, hop.Texts);
                }
                DataTable dt = CommonFunctions.loadDataTable("SELECT Ma_dt, Ma_Nhom FROM DSKH ORDER BY Ma_dt", conn);
                // After the move all three customers are in KH2.
                Assert.Equal(new[] { "A KH2", "B KH2", "C KH2" }, dt.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
            }
        }

        [Fact]
        public void EachNewBankAccountTakesWhatIsTypedOnItsOwnRow()
        {
            using (var conn = JournalTests.moCSDL(sql, "NGANHANG"))
            {
                using (var f = new frmDMNganhang(conn))
                {
                    f.Show();
                    var gv = ctl<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvwDM");
                    foreach (string tk in new[] { "0011001234567", "1902345678" })
                    {
                        // Each click adds a row and focuses it, so the account typed next goes
                        // onto that new row rather than the previous one.
                        ctl<DevExpress.XtraEditors.SimpleButton>(f, "sbtnThem").PerformClick();
                        gv.SetRowCellValue(gv.FocusedRowHandle, "TK", tk);
                    }
                }
                // Read after the form is disposed; both rows must be stored and public.
                DataTable dt = CommonFunctions.loadDataTable("SELECT TK FROM DMNganhang WHERE isPublic = 1 ORDER BY TK", conn);
                Assert.Equal(new[] { "0011001234567", "1902345678" }, dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            }
        }

        [Fact]
        public void YearCarryOverMakesNextYearsDatabaseWithTheClosingBalancesAndNoVouchers()
        {
            Assert.True(CompanyDatabaseTests.taoCSDL(sql, "CSD2024", "Năm 2024", "2024", dir));
            // These statics are read by the carry-over form and are restored in finally, whatever
            // the test's outcome.
            string[] cu = { BienTc.Srvname, BienTc.dbName, BienTc.us, BienTc.ps, BienTc.LorreTo_dir, BienTc.dbs_xml_file };
            int namCu = BienTc.namLamViec;
            try
            {
                BienTc.Srvname = sql.Server; BienTc.dbName = "CSD2024"; BienTc.us = "sa"; BienTc.ps = "sa";
                BienTc.LorreTo_dir = dir; BienTc.dbs_xml_file = Path.Combine(dir, "_kt.xml"); BienTc.namLamViec = 2024;
                using (var conn = new SqlConnection(sql.ConnectionString("CSD2024")))
                {
                    // the tables the program makes at login
                    MIVAVEL.utilities.Update_database.taoBang_Thieu(conn);
                    // Each entry is debit:credit:amount for one June line. 1111 ends at 30m − 10m
                    // + 5m + 2m = 27m. 4211 gets 2m directly and the 5m of 4212 on carry-over, so
                    // 7m.
                    foreach (string bt in new[] { "1111:3311:30000000", "1121:1111:10000000", "1111:4212:5000000", "1111:4211:2000000" })
                    {
                        string[] p = bt.Split(':');
                        CommonFunctions.ExecuteQuery("INSERT INTO CTGHISO(NGAYGS,NGAYCT,NamCT,THANG_HT,TK_NO,TK_CO,TIEN,isPublic) VALUES('2024-06-10','2024-06-10',2024,6,'" + p[0] + "','" + p[1] + "'," + p[2] + ",1)", conn);
                    }
                    // a second unit row of the year, which the new database does not keep
                    CommonFunctions.ExecuteQuery("INSERT INTO DONVI(Nam_tc) VALUES(2024)", conn);
                    using (var hop = new MessageBoxes(DialogResult.OK))
                    using (var f = new frmSYS_Next(conn))
                    {
                        f.Show();
                        // The proposed name is the current database name followed by the next
                        // year.
                        Assert.Equal("CSD20242025", ctl<DevExpress.XtraEditors.TextEdit>(f, "txtCSDLmoi").Text);
                        var cho = ctl<DevExpress.XtraEditors.MarqueeProgressBarControl>(f, "marqueeProgressBarControl1");
                        ctl<DevExpress.XtraEditors.SimpleButton>(f, "sbtnChapnhan").PerformClick();
                        // The job finishes asynchronously. The loop pumps messages for at most
                        // 1200 × 50 ms = 60 s until the marquee stops, and the next line fails if
                        // it never does.
                        for (int i = 0; i < 1200 && !cho.Properties.Stopped; i++) { Application.DoEvents(); Thread.Sleep(50); }
                        Assert.True(cho.Properties.Stopped);
                        Assert.Equal(new[] { BienTc.rm.GetString("sys_chuyenCSDL") }, hop.Texts);
                    }
                    // The old database still holds both 2024 unit rows; the new one holds a single
                    // row, whose year is 2025.
                    Assert.Equal(2, CommonFunctions.loadDataTable("SELECT ID FROM DONVI WHERE Nam_tc = 2024", conn).Rows.Count);
                }
                using (var moi = new SqlConnection(sql.ConnectionString("CSD20242025")))
                {
                    DataTable tk = CommonFunctions.loadDataTable("SELECT SO_TK, Du_no, Du_co FROM BangTK WHERE SO_TK IN ('1111','1121','3311','4211','4212') ORDER BY SO_TK", moi);
                    // 4211 takes this year's 4212 on top of its own balance
                    Assert.Equal(new[] { "1111 27000000 0", "1121 10000000 0", "3311 0 30000000", "4211 0 7000000", "4212 0 0" },
                        tk.Rows.Cast<DataRow>().Select(r => r[0] + " " + ((decimal)r[1]).ToString("0") + " " + ((decimal)r[2]).ToString("0")));
                    Assert.Equal(0, CommonFunctions.loadDataTable("SELECT LOAI FROM CTGHISO", moi).Rows.Count);
                    Assert.Equal(2025, (int)CommonFunctions.getCellValue("DONVI", "Nam_tc", "", moi));
                }
            }
            finally
            {
                BienTc.Srvname = cu[0]; BienTc.dbName = cu[1]; BienTc.us = cu[2]; BienTc.ps = cu[3]; BienTc.LorreTo_dir = cu[4]; BienTc.dbs_xml_file = cu[5];
                BienTc.namLamViec = namCu;
            }
        }
    }

    /// <summary>
    /// Answers every message box (XtraMessageBox, or the system one) that opens while it lives
    /// with one answer, and keeps their texts.
    /// </summary>
    public sealed class MessageBoxes : IDisposable
    {
        /// <summary>
        /// Written under a lock by the polling thread; tests read it after the clicks.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// Keeps a box from being recorded and answered twice while it is still closing.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Thread thread;
        private volatile bool stop;

        public MessageBoxes(DialogResult answer)
        {
            thread = new Thread(() =>
            {
                while (!stop)
                {
                    Thread.Sleep(50);
                    Form[] open;
                    // The open-forms collection can change while it is being copied; the copy is
                    // then skipped and retried on the next pass.
                    try { open = Application.OpenForms.Cast<Form>().ToArray(); } catch (InvalidOperationException) { continue; }
                    foreach (Form f in open)
                    {
                        // Only message-box forms whose handle exists are taken; BeginInvoke below
                        // needs that handle.
                        if (f.GetType().Name != "MessageForm" && f.GetType().Name != "MessageBoxForm" || !f.IsHandleCreated || seen.Contains(f)) continue;
                        seen.Add(f);
                        // Records the first label's text, or the caption when the box has no
                        // label.
                        lock (Texts) Texts.Add(f.Controls.OfType<Label>().FirstOrDefault()?.Text ?? f.Text);
                        // Setting DialogResult on the form's own thread closes the modal box and
                        // returns answer to its caller.
                        f.BeginInvoke((Action)(() => f.DialogResult = answer));
                    }
                }
            }) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            // Waits four polling periods so a box opened just before disposal is still seen, then
            // stops the loop and waits for the thread to exit.
            Thread.Sleep(200);
            stop = true;
            thread.Join();
        }
    }
}
