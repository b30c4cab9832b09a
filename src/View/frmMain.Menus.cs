/*
 * Runs the main ribbon window's startup and shutdown and dispatches its menu commands. Startup
 * opens the shared connection `conn`, loads report cell settings and per-user ribbon rights, and
 * starts background threads for `doBackupDB`, `chkCNO` and `doTThaiHD`. Most later handlers open a
 * dialog or MDI child bound to the same connection. The `isExit` flag links the closing, update
 * and exit paths: the first close request is swallowed, and later ones ask for confirmation.
 * `mnuDulieu_Open`, `mnuDulieu_Save` and `mnSoanthao_Them` all act on the open form named
 * `frmUpdate`, so the Open command must run before the other two have any effect.
 */
#region

using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Media;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.util;
using MIVAVEL.utilities;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DevExpress.LookAndFeel;
using Lic_Kty;
using System.Data.SqlClient;
using DevExpress.XtraBars;

#endregion

namespace MIVAVEL.View
{
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
        /// <summary>
        /// Builds the session state in a fixed order. The connection is opened first because every
        /// later step queries through `conn`. The license, report cells and rights follow, then the
        /// background threads and status captions. The expiry check comes last, so `end_lic` can
        /// hide pages that were already set up.
        /// </summary>
        private void frm_Main_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            setLicense(BienTc.lic);
            loadRepCfg_DMCNO(conn);
            // A `notify.wav` in the working directory takes precedence. Otherwise the copy under
            // the Windows media folder is used.
            if (File.Exists("notify.wav"))
            {
                sound = new SoundPlayer("notify.wav");
            }
            else
            {
                sound = new SoundPlayer(@"C:\Windows\Media\notify.wav");
            }
            XetquyenLV();
            // Backup scheduling applies only when `isLocal_DB` reports a local database. A remote
            // database gets neither the immediate backup nor the timer.
            if (CommonFunctions.isLocal_DB())
            {
                // When `Kieu_BK` is 0, the timer is stopped and `doBackupDB` runs once on its own
                // thread with `flagDoRequest` cleared. Any other value starts `timerBackupDB`
                // instead.
                if (BienTc.Kieu_BK == 0)
                {
                    timerBackupDB.Stop();
                    flagDoRequest = false;
                    var run = new Thread(doBackupDB);
                    // `SetApartmentState` must be called before `Start`. A thread's apartment
                    // cannot be changed once it is running, and the worker needs STA.
                    run.SetApartmentState(ApartmentState.STA);
                    run.Start();
                }
                else
                {
                    timerBackupDB.Start();
                }
            }
            
            // `chkCNO` always runs on its own STA thread, whatever the database location or backup
            // mode.
            var runCNO = new Thread(chkCNO);
            runCNO.SetApartmentState(ApartmentState.STA);
            runCNO.Start();
            DataTable dt = new DataTable();
            bool tuin = false;
            dt = CommonFunctions.load_DataTable("select * from Vconfig where DK = 1 AND isPublic =1 ", conn);
            // Each public row with `DK = 1` overwrites `tuin`, so the last row's `TuIN` value
            // decides. With no rows, `tuin` stays false and the `doTThaiHD` thread is started.
            foreach (DataRow dr in dt.Rows)
            {

                tuin = (Boolean)CommonFunctions.Parse(dr["TuIN"].ToString(), DataType.BoolType);

            }
            if (tuin == false)
            {
                var run3 = new Thread(doTThaiHD);
                run3.SetApartmentState(ApartmentState.STA);
                run3.Start();
            }
            siStatus.Caption = BienTc.rm.GetString("rGNSD") + ": ";
            barStcUN.Caption = BienTc.fullname;
            siInfo.Caption = BienTc.namLamViec.ToString();
            barStcNam.Caption = BienTc.rm.GetString("barStcNam") + ": ";
            rbcMenu.SelectedPage = mnFile;
            Text = BienTc.rm.GetString("sys_main_lorreto88");
            siCSDL2.Caption = BienTc.Srvname + @"\" + BienTc.csdl_des;
            stic_thoigian.Caption = DateTime.Now.ToShortDateString();
            if (BienTc.supervisor > 1)
            {
                mnSoanthao_Lock.Enabled = false;
            }
            // Worked cases for the search box width: a working area 1366 wide gives 500, and 1024
            // gives 300. Exactly 800 fails the strict `> 800` test, so it gives 200, enables drag
            // and drop on the ribbon and clears `BienTc.widescreen`.
            int width = SystemInformation.WorkingArea.Width;
            if (width > 1100)
            {
                txt_ELROREX.Width = 500;
            }
            else if (width > 800)
            {
                txt_ELROREX.Width = 300;
            }
            else
            {
                txt_ELROREX.Width = 200;
                rbcMenu.AllowDrop = true;
                BienTc.widescreen = false;
            }
            if (BienTc.loaiGS == 0)
            {
                mnSoanthao_doSTT.Visibility = BarItemVisibility.Always;
            }
            // `BienTc.isKetthuc` is read only after `check_DK6m` has run against the open
            // connection.
            MIVAVEL.utilities.Config.check_DK6m(conn);
            if (BienTc.isKetthuc)
            {
                end_lic();
            }
            // The alert and the sound play at the end of every load, including when `end_lic` has
            // just hidden the menus.
            alertControl2.Show(this, @"Bản tin ELROREX THÔNG BÁO", @"Thông tin về hóa đơn điện tử ELROREX!");
            sound.Play();
        }
        /// <summary>
        /// Hides the five main ribbon pages, leaving the user without the report, system, invoice
        /// and file commands for the rest of the session.
        /// </summary>
        private void end_lic()
        {
            mnARept.Visible = false;
            mnFRept.Visible = false;
            mnSys.Visible = false;
            mnInv.Visible = false;
            mnFile.Visible = false;
        }
        private void setLicense(string lictype)
        {
        }        
        #region Danh muc

        /// <summary>
        /// Any exception from `Application.Exit` is swallowed, so the menu command never surfaces
        /// an error.
        /// </summary>
        private void mnHelp_Exit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Application.Exit();
            }
            catch { }
        }
        /// <summary>
        /// Opens the balance tree as a non-modal MDI child that fills the main window. The handler
        /// returns at once, with no check for an existing instance.
        /// </summary>
        private void mnuDulieu_HTTKSD_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            frmSYS_SoDuTree frm = new frmSYS_SoDuTree(conn);
            frm.MdiParent = this;
            frm.Dock = DockStyle.Fill;
            frm.Show();
        }
        /// <summary>
        /// Starts an editing session. Open is disabled and Save enabled so the pair behaves as a
        /// toggle, and the `mnSoanthao` page is shown before `frmUpdate` is loaded through
        /// `reloadForm`.
        /// </summary>
        private void mnuDulieu_Open_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mnuDulieu_Open.Enabled = false;
            mnuDulieu_Save.Enabled = true;
            mnSoanthao.Visible = true;
            reloadForm("frmUpdate");
        }

        /// <summary>
        /// Ends the editing session by closing the open form named `frmUpdate`. If it is not open,
        /// the lookup yields null and the close throws. The empty catch then skips the three lines
        /// that restore the menu state.
        /// </summary>
        private void mnuDulieu_Save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Application.OpenForms["frmUpdate"].Close();
                mnuDulieu_Open.Enabled = true;
                mnuDulieu_Save.Enabled = false;
                mnSoanthao.Visible = false;
            }
            catch { }
        }        
        /// <summary>
        /// Flips the ribbon between minimized and expanded on each click.
        /// </summary>
        private void mnuHT_toolbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!rbcMenu.Minimized)
                rbcMenu.Minimized = true;
            else
                rbcMenu.Minimized = false;
        }
        /// <summary>
        /// Checking Vietnamese sets language 0, unchecks English and switches `CurrentUICulture` to
        /// vi-VN. `BienTc.rm` is then rebuilt and the editor localizer replaced before
        /// `RefreshNgonNgu` runs under the new culture. Unchecking it installs the English editor
        /// localizer and checks English, but does not call `RefreshNgonNgu`.
        /// </summary>
        private void bciTiengViet_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (bciTiengViet.Checked)
            {
                BienTc.Ngonngu = 0;
                bciTiengAnh.Checked = false;
                BienTc.ci = new CultureInfo("vi-VN");
                Thread.CurrentThread.CurrentUICulture = BienTc.ci;
                BienTc.rm = GetCultureInfo.getCurrentCulture();
                DevExpress.XtraEditors.Controls.Localizer.Active = new VietnameEditorsLocalizer();
                RefreshNgonNgu();
            }
            else
            {
                DevExpress.XtraEditors.Controls.Localizer.Active = new EnglishEditorsLocalizer();
                bciTiengAnh.Checked = true;
                BienTc.Ngonngu = 1;
            }
        }
        /// <summary>
        /// Mirrors the Vietnamese handler for en-US. It does not replace the editor localizer when
        /// English is checked. Unchecking English re-checks Vietnamese and sets language 0.
        /// </summary>
        private void bciTiengAnh_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (bciTiengAnh.Checked)
            {
                BienTc.Ngonngu = 1;
                bciTiengViet.Checked = false;
                BienTc.ci = new CultureInfo("en-US");
                Thread.CurrentThread.CurrentUICulture = BienTc.ci;
                BienTc.rm = GetCultureInfo.getCurrentCulture();
                RefreshNgonNgu();
            }
            else
            {
                bciTiengViet.Checked = true;
                BienTc.Ngonngu = 0;
            }
        }
        /// <summary>
        /// After the user confirms, stores the clicked skin caption in `theme.dat`. `File.Create`
        /// overwrites any earlier file, so only the latest choice remains.
        /// </summary>
        private void rgbiSkins_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonnn"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
            {
                using (FileStream fs = File.Create(@"theme.dat", 1024))
                {

                    // The `true` argument only makes `GetPreamble` return a byte order mark.
                    // `GetBytes` never includes it, so the file holds just the caption's UTF-8
                    // bytes.
                    UTF8Encoding utf8Encode = new UTF8Encoding(true);
                    String str = e.Item.Caption.ToString();
                    // Encode String to Byte Array
                    Byte[] encodedBytes = utf8Encode.GetBytes(str);
                    fs.Write(encodedBytes, 0, encodedBytes.Length);
                }
            }
        }
        private void mnuHD_Check_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmINV_HDChk frm = new frmINV_HDChk(conn);
            frm.ShowDialog();
        }

        #endregion
        /// <summary>
        /// The first close request only arms `isExit` and cancels, so a second request is needed to
        /// reach the prompt. On Yes, the exit is logged, the form disposed and the application
        /// ended. On No, the close is cancelled. If the prompt or the log throws, the catch leaves
        /// `e.Cancel` unset and the close goes ahead.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isExit)
            {
                try
                {
                    if (CommonFunctions.thongBao(question, (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        App_LogDAO.InsertApp_Log("Thoát chương trình", BienTc.csdl_lv, "", "", "", "HỆ THỐNG", "TD", conn);
                        Dispose();
                        Application.Exit();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                catch { };
            }
            else
            {
                isExit = true;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The new login form is created before this window is disposed, and it is marked as a
        /// reload before its modal `ShowDialog` blocks this handler.
        /// </summary>
        private void btnLogoff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmLogin login_frm = new frmLogin();
            this.Dispose();
            this.Close();
            login_frm.isreload = true;
            login_frm.ShowDialog();
            // This window is disposed by now (the login opened a new one); under Mono setting its
            // title throws, so it is refreshed only while it lives.
            if (!IsDisposed) RefreshNgonNgu();
        }
        
        #region ghi so
        /// <summary>
        /// Loads the invoice list through `reloadForm`. Most report handlers below instead open a
        /// modal dialog on the shared connection, and control returns only after the user closes
        /// it.
        /// </summary>
        private void mnInv_DSSD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            reloadForm("frmINV_lstHoadon");
        }        
        private void mnFRept_NKC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSODK frm = new frmSODK(conn);
            frm.ShowDialog();
        }
        private void mnFRept_SOCAI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCAITK frm = new frmSOCAITK(conn);
            frm.ShowDialog();
        }
        private void mnFRept_SONTE_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmForeign frm = new frmForeign(conn);
            frm.ShowDialog();
        }
        private void mnFRept_SOQUY_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOQUY frm = new frmSOQUY(conn);
            frm.ShowDialog();
        }
        private void mnFRept_BKeMuavao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmVAT133 frm = new frmVAT133(conn);
            frm.ShowDialog();
        }

        private void mnFRept_BKEBra_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmVAT3331 frm = new frmVAT3331(conn);
            frm.ShowDialog();
        }

        private void mnFRept_Tokhai_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmVAT_TOKHAI frm = new frmVAT_TOKHAI(conn);
            frm.ShowDialog();
        }
        /// <summary>
        /// `frmBaoCaoTC` is shared by several reports, and the string argument picks the report
        /// kind. This handler passes `UTTN_KK`, `QToan` passes `QTTN_KK`, and `TMBCTC` passes
        /// `TMBC_KK`.
        /// </summary>
        private void mnFRept_TNDN_Tamtinh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBaoCaoTC frm = new frmBaoCaoTC("UTTN_KK", conn);
            frm.ShowDialog();
        }
        private void mnFRept_TNDN_QToan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBaoCaoTC frm = new frmBaoCaoTC("QTTN_KK", conn);
            frm.ShowDialog();
        }
        private void mnFRept_HTKK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmVAT_HTKK frm = new frmVAT_HTKK(conn);
            frm.ShowDialog();
        }        
        private void mnFRept_CandoiTK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBaoCaoCDFS frm = new frmBaoCaoCDFS(conn);
            frm.ShowDialog();
        }
        private void mnFRept_CandoiKT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBaoCaoCDKT frm = new frmBaoCaoCDKT(conn);
            frm.ShowDialog();
        }
        /// <summary>
        /// `rgLoaiBC` is hidden before `ShowDialog`, so this report opens without that report-type
        /// choice.
        /// </summary>
        private void mnFRept_TMBCTC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBaoCaoTC frm = new frmBaoCaoTC("TMBC_KK", conn);
            frm.rgLoaiBC.Visible = false;
            frm.ShowDialog();
        }
        private void mnFRept_KQSXKD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBaoCaoKQHDSX frm = new frmBaoCaoKQHDSX(conn);
            frm.ShowDialog();
        }
        #endregion

        #region Ghi so cong no              
        private void mnARept_2CT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCTDT frm = new frmSOCTDT(conn);
            frm.ShowDialog();
        }
        private void mnARept_2TH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOTHDT frm = new frmSOTHDT(conn);
            frm.ShowDialog();
        }                

        private void mnARept_NXT_TH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOTHKHO frm = new frmSOTHKHO(conn);
            frm.ShowDialog();
        }
        private void mnARept_BKENX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCTBHDT frm = new frmSOCTBHDT(conn);
            frm.ShowDialog();
        }

        private void mnARept_CTDTHU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCTBH frm = new frmSOCTBH(conn);
            frm.ShowDialog();
        }
        private void mnARept_TUTL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPrivReport frm = new frmPrivReport(conn);
            frm.ShowDialog();
        }
        private void mnARept_CTX_Vattu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOCTVL frm = new frmSOCTVL(conn);
            frm.ShowDialog();
        }      
        #endregion

        /// <summary>
        /// Invoice setup dialogs, each opened modally on the shared connection.
        /// </summary>
        private void mnInv_QD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmINV_QDSDHD frm = new frmINV_QDSDHD(conn);
            frm.ShowDialog();
        }

        private void mnInv_PH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            frmINV_TBPHHD frm = new frmINV_TBPHHD(conn);
            frm.ShowDialog();
        }

        private void mnInv_TL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmINV_HoadonCfg frm = new frmINV_HoadonCfg(conn);
            frm.ShowDialog();
        }
        #region he thong
        private void mnSys_Donvi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSYS_Options frm = new frmSYS_Options(conn);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the editing session first, through the Open handler with null arguments, so
        /// `frmUpdate` is loaded before the check dialog appears.
        /// </summary>
        private void mnSys_KtraDL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.mnuDulieu_Open_ItemClick(null, null);
            frmSYS_Ktra frm = new frmSYS_Ktra(conn);
            frm.ShowDialog();
        }
        /// <summary>
        /// The prompt names the destination database `BienTc.csdl_des`. The audit log entry is
        /// written only after `Chuanhoa_Dulieu` returns, so a failed run leaves no log line.
        /// </summary>
        private void mnSys_CHDL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_chdl") + ": " + BienTc.csdl_des, (int)MessageQuestion.YesNo) == DialogResult.Yes)
            {
                MIVAVEL.utilities.Config.Chuanhoa_Dulieu(conn);
                App_LogDAO.InsertApp_Log("Thiết lập hệ thống", "Nội dung: Người dùng, " + BienTc.fullname + " thực hiện thao tác chuẩn hóa, dọn dẹp dữ liệu", "0", "0", "", "HỆ THỐNG", "TD", conn);
            }
        }
        /// <summary>Sao luu thu cong: the open database into a folder the user picks (CSDL_BLL.BackUp).</summary>
        private void mnSys_Backup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cancelling the folder picker returns before anything is written.
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = BienTc.rm.GetString("frmBackUp_tab3");
            if (dlg.ShowDialog() != DialogResult.OK) return;
            try
            {
                // The file name is the database name, an underscore, the local time as
                // `yyyyMMdd_HHmmss` and `.bak`. That gives 15 timestamp characters, so backups of
                // the same database sort by time and do not collide unless two start within the
                // same second.
                new CSDL_BLL().BackUp(BienTc.dbName, dlg.SelectedPath, BienTc.dbName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak", conn);
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                // Any backup failure is reported to the user as an error message rather than
                // propagated.
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
        /// <summary>
        /// Loads the event log view through `reloadForm` instead of opening a modal dialog.
        /// </summary>
        private void mnSys_Lviec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {           
            reloadForm("frmEvLog");
        }
        #endregion

        #region Quan ly thong tin trang chu
        private void mnHelp_Calc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           
            
        }

        private void mnHelp_License_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSYS_Gioithieu frm = new frmSYS_Gioithieu();
            frm.ShowDialog();
        }

        /// <summary>
        /// These three handlers hand a messaging URI to the shell. Process.Start then opens
        /// whatever application is registered for that scheme, with no error handling here.
        /// </summary>
        private void mnHelp_TVan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start(@"skype:sendIM?sales.example");
        }

        private void mnHelp_Bhanh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start(@"skype:sendIM?warranty.example");
        }

        private void mnHelp_Cgiao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start(@"skype:sendIM?training.example");
        }

        /// <summary>
        /// Tries the 32-bit and then the 64-bit install path of the remote-support tool.
        /// Process.Start throws when the file is missing, which moves on to the next attempt. After
        /// both fail, the user is asked whether to open the download page in the default browser.
        /// </summary>
        private void mnHelp_Tview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Process.Start(@"C:\Program Files (x86)\UltraViewer\UltraViewer_Desktop.exe");
            }
            catch
            {
                try
                {
                    Process.Start(@"C:\Program Files\UltraViewer\UltraViewer_Desktop.exe");
                }
                catch
                {
                    if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_teamview"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        Process.Start(@"https://ultraviewer.net/vi/download.html");
                    }
                }
            }
        }

        /// <summary>
        /// Opens the default mail client through a `mailto` URI.
        /// </summary>
        private void mnHelp_Email_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start(@"mailto:admin@vendor.example");
        }

        /// <summary>
        /// Opens the vendor site in the default browser. A failure to start the browser is
        /// swallowed.
        /// </summary>
        private void mnHelp_ELROREX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Process.Start("http://www.vendor.example");
            }
            catch { };
        }
        #endregion

        #region Cap nhat danh muc

        /// <summary>
        /// `frmDMCust` serves two lists, selected by `loaiDT`: this handler sets 0 and
        /// `mnuDulieu_NCC` sets 1. It must be set before `ShowDialog`.
        /// </summary>
        private void mnuDulieu_DSKH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDMCust frm = new frmDMCust(conn);
            frm.loaiDT = 0;
            frm.ShowDialog();
        }
        private void mnuDulieu_TLBTKC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBTKC frm = new frmBTKC(conn);
            frm.ShowDialog();
        }
        private void mnuDulieu_doBTKC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmKetChuyen frm = new frmKetChuyen(conn);
            frm.ShowDialog();            
        }

        private void mnuDulieu_chuyenSODU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSYS_Next frm = new frmSYS_Next(conn);
            frm.ShowDialog();
        }

        /// <summary>
        /// `frmTKChung` is shared by the two list commands, which differ only in the code string,
        /// the numeric kind and the title. Here the title is derived from the menu caption by
        /// `get_tieude` with 3.
        /// </summary>
        private void mnuDulieu_TKKH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmTKChung frm = new frmTKChung("KH", 0, MIVAVEL.utilities.CommonFunctions.get_tieude(mnuDulieu_TKKH.Caption, 3), conn);
            frm.ShowDialog();
        }

        private void mnuDulieu_TKNCC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmTKChung frm = new frmTKChung("NCC", 1, MIVAVEL.utilities.CommonFunctions.get_tieude( mnuDulieu_TKNCC.Caption, 3), conn);
            frm.ShowDialog();
        }

        private void mnuDulieu_NCC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDMCust frm = new frmDMCust(conn);
            frm.loaiDT = 1;
            frm.ShowDialog();
        }

        private void iSaveAs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion

        #region Cap nhat cong no

        /// <summary>
        /// `frmDMCNo` is shared by this command and `doCNO`. The first argument, 1 here and 2
        /// there, selects the mode.
        /// </summary>
        private void mnuDulieu_TLCNO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDMCNo frm = new frmDMCNo(1, conn);
            frm.ShowDialog();
        }

        private void mnuDulieu_doCNO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDMCNo frm = new frmDMCNo(2, conn);
            frm.ShowDialog();
        }

        #endregion

        #region Cap nhat kho hang

        private void mnuDulieu_KHO_DM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDMucTon frm = new frmDMucTon(conn);
            frm.ShowDialog();
        }
        private void mnuDulieu_KHO_Quydoi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmKHO_UniSys frm = new frmKHO_UniSys(conn);
            frm.ShowDialog();
        }

        private void mnuDulieu_KHO_doXK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmKHO_doXKTD frm = new frmKHO_doXKTD(conn);
            frm.ShowDialog();
        }
        private void mnuDulieu_NS_PBAN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDMPhongban frm = new frmDMPhongban(conn);
            frm.ShowDialog();
        }

        private void mnuDulieu_NS_NVIEN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDMNhanvien frm = new frmDMNhanvien(conn);
            frm.ShowDialog();
        }
        #endregion
        
        #region cap nhat dm cong trinh

        private void mnuFile_Duan_Nhom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmQLNhomChung frm = new frmQLNhomChung(conn);
            frm.ShowDialog();
        }

        #endregion               

        #region  HD btn
                private void mnFRept_BCSDHD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBaoCaoHD frm = new frmBaoCaoHD(conn);
            frm.ShowDialog();
        }
        
        #endregion
        #region   So chi tiet btn
        private void mnARept_THDTHU_HH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSOTHBH frm = new frmSOTHBH(conn);
            frm.ShowDialog();
        }

        #endregion
        #region cap nhat quan ly gia thue
        private void mnFileDM_DSO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSYS_ATICfg frm = new frmSYS_ATICfg(conn);
            frm.ShowDialog();
        }
        /// <summary>
        /// Opened with `Show`, so this window stays non-modal and the handler returns immediately.
        /// </summary>
        private void mnFileDM_DP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDMDPhuong frm = new frmDMDPhuong(conn);
            frm.Show();
        }
        /// <summary>
        /// `frmChung2` edits whichever table name it is given: `DMDVTinh` here and `DMLDGiam` for
        /// the reason list.
        /// </summary>
        private void mnFileDM_DVT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmChung2 frm = new frmChung2("DMDVTinh", conn);
            frm.ShowDialog();
        }

        private void mnFileDM_LYDO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmChung2 frm = new frmChung2("DMLDGiam", conn);
            frm.ShowDialog();
        }
        #endregion

        #region QLGT
        /// <summary>
        /// `frmBTXK` is shared with the inventory command, with `BTGT` here and `BTXK` there.
        /// `frmKetChuyen` takes 5 and 4 in the next two handlers and no number in
        /// `mnuDulieu_doBTKC`.
        /// </summary>
        private void mnu_QLGT_BT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBTXK frm = new frmBTXK("BTGT", conn);
            frm.ShowDialog();
        }

        private void mnu_QLGT_DoBT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmKetChuyen frm = new frmKetChuyen(5, conn);
            frm.ShowDialog();
        }

        private void mnu_QLGT_DoPBCP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmKetChuyen frm = new frmKetChuyen(4, conn);
            frm.ShowDialog();
        }
        #endregion
        #region Nhansu

        /// <summary>
        /// Shows the editing ribbon page before loading the payroll form, so its commands are
        /// available while that form is open.
        /// </summary>
        private void mnuDulieu_NSU_doLUONG_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {         
            mnSoanthao.Visible = true;
            reloadForm("frmNS_LapBangLuong");
        }

        private void mnuDulieu_NSU_CCONG_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {           
            mnSoanthao.Visible = true;
            reloadForm("frmNS_BangChamCong");
        }
        #endregion

        #region Kho hang
        private void mnuDulieu_KHO_Dongbo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmKHO_TLDongbo frm = new frmKHO_TLDongbo(conn);
            frm.ShowDialog();
        }

        private void mnuDulieu_KHO_TLXKHO_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmBTXK frm = new frmBTXK("BTXK", conn);
            frm.ShowDialog();
        }
        #endregion
        #region Quan ly nhom, cong trinh

        private void mnFile_QLNhom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmQLNhom_Chuyen frm = new frmQLNhom_Chuyen(conn);
            frm.ShowDialog();
        }
                
        private void mnuDulieu_Sodu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            reloadForm("frmSYS_SoDuTree");
        }
        private void mnuDulieu_Tach_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmTAX frm = new frmTAX(conn);
            frm.ShowDialog();
        }
        #endregion
        /// <summary>
        /// User management and password change open non-modally with `Show`. Each click creates
        /// another instance.
        /// </summary>
        private void mnSys_NSD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUser_List frm = new frmUser_List(conn);
            frm.Show();
        }

        private void mnSys_TDMK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmUser_ChangePass frm = new frmUser_ChangePass(conn);
            frm.Show();            
        }

        /// <summary>
        /// Database creation receives only the server name, not the shared connection.
        /// </summary>
        private void mnSys_DLMoi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDB_CreateDB frm = new frmDB_CreateDB(BienTc.Srvname);
            frm.ShowDialog();
        }


        /// <summary>
        /// After confirmation, replaces the updater and hands over to it. Any exception in the
        /// sequence is swallowed, and the application then keeps running.
        /// </summary>
        private void mnHelp_Update_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_update_res"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                {
                    string namefile_luu = "LORRETO_Update_Luu.exe";
                    string namefile = "LORRETO_Update.exe";
                    // The old backup copy is deleted first because `File.Copy` without overwrite
                    // throws when the destination exists.
                    if (File.Exists(namefile_luu))
                    {
                        File.Delete(namefile_luu);
                    }
                    if (File.Exists(namefile))
                    {
                        File.Copy(namefile, "LORRETO_Update_Luu.exe");
                    }
                    // The current updater is removed after it has been copied, so the next check
                    // always finds it missing and downloads a fresh one.
                    if (File.Exists(namefile))
                    {
                        File.Delete(namefile);
                    }
                    if (!File.Exists(namefile))
                    {
                        CommonFunctions.Download(namefile);
                    }
                    // With `isExit` false, `frmMain_FormClosing` does not show the exit
                    // confirmation.
                    isExit = false;
                    if (!File.Exists("PKZip.exe"))
                    {
                        CommonFunctions.Download("PKZip.exe");
                    }
                    if (!File.Exists("ELROREX_Support.exe"))
                    {
                        CommonFunctions.Download("ELROREX_Support.exe");
                    }
                    // The updater is started before this process disposes the window and exits.
                    Process.Start(namefile);
                    isExit = false;
                    Dispose();
                    Application.Exit();
                }
            }
            catch { };
        }
        /// <summary>
        /// After registration, the license is reapplied with whatever `BienTc.lic` holds once the
        /// dialog has closed.
        /// </summary>
        private void mnHelp_Reg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSYS_First frm = new frmSYS_First(true, conn);
            frm.isReload = true;
            frm.ShowDialog();
            setLicense(BienTc.lic);
        }

        private void mnuDulieu_HDBan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            reloadForm("frmMau2AHD_1");
        }

        /// <summary>
        /// Sends the `THEM_MOI` command to the open `frmUpdate`. When that form is not open, the
        /// click does nothing.
        /// </summary>
        private void mnSoanthao_Them_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUpdate frm = (frmUpdate)Application.OpenForms["frmUpdate"];
            if (frm != null)
            {
                frm.send_key("THEM_MOI");
            }
        }

        /// <summary>
        /// Copies `Start_Cell` and `End_Cell` of the first row into `BienTc.TK_CNO` and
        /// `BienTc.TK_TTTM`. An empty result leaves both globals unchanged.
        /// </summary>
        public void loadRepCfg_DMCNO(SqlConnection conn)
        {
            DMCNo_BLL bll = new DMCNo_BLL();
            DataTable dt = new DataTable();
            dt = bll.loadRepCfg_DMCNO(conn);
            foreach (DataRow dr in dt.Rows)
            {
                BienTc.TK_CNO = dt.Rows[0]["Start_Cell"].ToString();
                BienTc.TK_TTTM = dt.Rows[0]["End_Cell"].ToString();
            }

        }
        /// <summary>
        /// Reads the current user's rights and disables every ribbon item, keyed by the row's
        /// `IID`, whose `UR` exceeds 3. It only ever disables items and never re-enables them.
        /// </summary>
        private void XetquyenLV()
        {
            PhanQuyenForm_BLL bll = new PhanQuyenForm_BLL();
            DataTable dt = new DataTable();
            dt = bll.getURquyenALL(BienTc.username, conn);
            int UR = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // An error in one row, such as an unparsable `UR` or a failed item lookup, is
                // swallowed, and the loop continues with the next row.
                try
                {                    
                    UR = (Int32)CommonFunctions.Parse(dr["UR"].ToString(), DataType.intType);
                    if (UR > 3)
                    {

                        rbcMenu.Items[dr["IID"].ToString()].Enabled = false;
                    }
                }
                catch { };
            }
        }
    }
}
