using System;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.View;
using Xunit;

namespace MIVAVEL.Tests
{
    /// <summary>
    /// The forms' grids (the DevExpress stand-in) as a user types into them, in the culture that
    /// Program sets ("," decimals, "." grouping): keys go to the focused control through SendKeys.
    /// </summary>
    [Collection("SqlServer")]
    public class GridTests : IDisposable
    {
        private readonly SqlServerFixture sql;
        private readonly CultureInfo cu = Thread.CurrentThread.CurrentCulture;

        public GridTests(SqlServerFixture sql)
        {
            this.sql = sql;
            BienTc.rm = MIVAVEL.utilities.GetCultureInfo.getCurrentCulture();
            CultureInfo vn = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            vn.NumberFormat.NumberDecimalSeparator = ",";
            vn.NumberFormat.NumberGroupSeparator = ".";
            vn.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            Thread.CurrentThread.CurrentCulture = vn;
        }

        public void Dispose() { Thread.CurrentThread.CurrentCulture = cu; }

        private static T ctl<T>(Form f, string name) { return FormJobTests.ctl<T>(f, name); }

        /// <summary>The table under a form's grid, with the keyboard, its cell (row, field) current.</summary>
        private static DataGridView o(Form f, string luoi, int dong, string cot)
        {
            // SendKeys sends to the window with the X keyboard focus, which no window manager gives here
            Type x = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            MethodInfo xf = x.GetMethod("XSetInputFocus", BindingFlags.NonPublic | BindingFlags.Static);
            xf.Invoke(null, new[] { x.GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null), f.Handle, Enum.ToObject(xf.GetParameters()[2].ParameterType, 0), IntPtr.Zero });
            go("");
            DataGridView t = ctl<Control>(f, luoi).Controls.OfType<DataGridView>().First();
            t.Focus();
            t.CurrentCell = t.Rows[dong].Cells[t.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == cot).Index];
            return t;
        }

        /// <summary>Presses the keys one after the other, as a user types them.</summary>
        private static void go(params string[] keys)
        {
            foreach (string k in keys.Length == 0 ? new[] { "" } : keys)
            {
                SendKeys.SendWait(k);
                for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(30); }
            }
        }

        /// <summary>
        /// A key that Mono's SendKeys cannot send here (it has no X key for Escape or F6), given to
        /// the control of the form that has the keyboard as the message loop gives it.
        /// </summary>
        private static void phim(Form f, Keys k)
        {
            Control c = f;
            while (c != null && !c.Focused) c = c.Controls.Cast<Control>().FirstOrDefault(x => x.ContainsFocus);
            Assert.NotNull(c);
            Message m = Message.Create(c.Handle, 0x100, (IntPtr)k, IntPtr.Zero);
            c.PreProcessMessage(ref m);
            go();
        }

        private static object gt(string sql, SqlConnection conn) { return CommonFunctions.getCellValue(sql, conn); }

        [Fact]
        public void NumberCellTakesTheNumberAsShownOrTypedAndRefusesTextOnce()
        {
            using (var conn = JournalTests.moCSDL(sql, "LUOISO"))
            using (var hop = new MessageBoxes(DialogResult.OK))
            using (var f = new frmNS_SalaryCfg(conn))
            {
                f.Show();
                // the tax table's first step, shown "5.000.000", left unchanged; the second typed
                DataGridView t = o(f, "gcTNCN", 0, "M1");
                t.BeginEdit(true);
                Assert.Equal("5.000.000", t.EditingControl.Text);
                o(f, "gcTNCN", 0, "M2");
                go("7", ".", "5", "0", "0", ".", "0", "0", "0");
                o(f, "gcTNCN", 0, "M3");
                Assert.Equal(7500000m, gt("SELECT M2 FROM SCfg_TNCN", conn));
                Assert.Empty(hop.Texts);
                // not a number: refused once when the cell is left, and the edit cancelled
                go("a", "b", "c");
                o(f, "gcTNCN", 0, "M4");
                go();
                Assert.Single(hop.Texts);
                Assert.False(t.IsCurrentCellInEditMode);
                Assert.Equal(18000000m, gt("SELECT M3 FROM SCfg_TNCN", conn));
                Assert.Equal(18000000m, t.Rows[0].Cells["colTNCN_M3"].Value);
            }
        }

        [Fact]
        public void AccountTypedIntoALookUpCellPicksThatAccount()
        {
            using (var conn = JournalTests.moCSDL(sql, "LUOITK"))
            using (var f = new frmVAT_AutoVATcfg(conn))
            {
                f.Show();
                ctl<DevExpress.XtraEditors.SimpleButton>(f, "sbtnThem").PerformClick();
                Application.DoEvents();
                o(f, "gcDM", 0, "SO_TK");
                go("6", "4", "2", "{TAB}");
                Assert.Equal("642", gt("SELECT SO_TK FROM AutoVAT_Cfg", conn));
            }
        }

        [Fact]
        public void JournalGridKeepsTheKeyboardAfterEscapeClosesAnEditor()
        {
            using (var conn = JournalTests.moCSDL(sql, "LUOIESC"))
            {
                var ctgs = new CTGS_BLL();
                ctgs.insertRow(10, 3, "ADMIN", 2024, conn);
                int loai = ctgs.insertRow(11, 3, "ADMIN", 2024, conn);
                BienTc.namLamViec = 2024; BienTc.mThang = 3; BienTc.username = "ADMIN";
                MIVAVEL.utilities.Update_database.taoBang_Thieu(conn);
                // the journal reports its month's lock to the main window, which must be there
                using (var m = new frmMain("vi-VN"))
                using (var f = new frmUpdate(conn))
                {
                    typeof(Application).GetMethod("AddForm", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { m });
                    f.Show();
                    f.lockData();  // "Sua du lieu"
                    o(f, "gcUpdateTK", 0, "NOI_DUNG");
                    go("a");
                    phim(f, Keys.Escape);
                    go("{DOWN}");
                    Assert.Equal(1, ctl<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gvwCTGS").FocusedRowHandle);
                    phim(f, Keys.F6);
                    Assert.Equal(true, gt("SELECT CTGS_SO FROM CTGHISO WHERE LOAI = " + loai, conn));
                }
            }
        }
    }
}
