using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LordaBex;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Man hinh khoi dong: the start form Program.Main runs. It reads the settings files named
    /// after the tax code (the server and its login from BienTc.Fini, the last database and user
    /// from BienTc.fileInicfg), reaches the database server, then hands over to the login, which
    /// opens the main window. It stays hidden behind them as the program's main form; closing the
    /// login without logging in ends the program.
    /// </summary>
    public partial class frmWaiting : XtraForm
    {
        public frmWaiting()
        {
            InitializeComponent();
            // The program starts in Vietnamese (Program.Main); the message boxes of the login
            // speak it too, as the main window's language switch would make them.
            DevExpress.XtraEditors.Controls.Localizer.Active = new MIVAVEL.util.VietnameEditorsLocalizer();
            RefreshNgonNgu();
        }

        private void RefreshNgonNgu()
        {
            lblTieude.Text = BienTc.rm.GetString("sys_main_lorreto88");
            lblTrangthai.Text = BienTc.rm.GetString("frmWaiting");
        }

        /// <summary>
        /// Doc cau hinh: the system settings file (section SERVER: Srvname, User, Pass) gives the
        /// server and its login; the configuration file (section DANGNHAP: CSDL, User) the
        /// database and the user of the last login, which the login offers first.
        /// </summary>
        public static void docCauhinh()
        {
            Inf hh = new Inf();
            BienTc.Srvname = hh.Getini_Str("SERVER", "Srvname", BienTc.Fini);
            BienTc.us = hh.Getini_Str("SERVER", "User", BienTc.Fini);
            BienTc.ps = hh.Getini_Str("SERVER", "Pass", BienTc.Fini);
            // The database list file is named after the server without its port, so a server
            // that changes port keeps its list.
            BienTc.Srvname2 = BienTc.Srvname.Split(',')[0].Trim().Replace("\\", "_").Replace(":", "_");
            BienTc.csdl_lv = hh.Getini_Str("DANGNHAP", "CSDL", BienTc.fileInicfg);
            BienTc.username = hh.Getini_Str("DANGNHAP", "User", BienTc.fileInicfg);
        }

        /// <summary>The connection to the server, with no database chosen yet.</summary>
        public static string chuoiKetnoi(string csdl)
        {
            return "Data Source=" + BienTc.Srvname + ";MultipleActiveResultSets=True;" +
                (string.IsNullOrEmpty(csdl) ? "" : "Initial Catalog=" + csdl + ";") +
                "User Id=" + BienTc.us + ";Password=" + BienTc.ps + ";";
        }

        private void frmWaiting_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            try
            {
                docCauhinh();
                using (SqlConnection conn = new SqlConnection(chuoiKetnoi("")))
                {
                    conn.Open();
                }
            }
            catch (Exception ex)
            {
                Config.Errlog("frmWaiting", ex.Message);
                CommonFunctions.thongBao(BienTc.rm.GetString("frmWaiting_ketnoi") + " " + BienTc.Srvname + " (" + BienTc.Fini + "): " + ex.Message, NOTIFY.LOI);
                Application.Exit();
                return;
            }
            marqueeProgressBarControl1.Properties.Stopped = true;
            Hide();
            frmLogin login = new frmLogin();
            login.ShowDialog();
            // Without a login no main window is open, and the program ends.
            if (!login.isOK) Application.Exit();
        }

        /// <summary>
        /// Mono's Application.Exit (also its answer to an unhandled error) closes the forms one by
        /// one, this hidden one first, although the main window may still refuse (its quit
        /// question); the drop-down menus need this form while the program runs. So the main
        /// window is asked instead, once the current message is done: its own exit then ends the
        /// program.
        /// </summary>
        private void frmWaiting_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form main = Application.OpenForms["frmMain"];
            if (e.CloseReason != CloseReason.ApplicationExitCall || main == null) return;
            e.Cancel = true;
            BeginInvoke((Action)main.Close);
        }
    }
}
