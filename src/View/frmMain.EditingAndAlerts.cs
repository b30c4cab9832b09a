/*
 * Handles the main window's ribbon, navigation and alert events. The editing items forward
 * commands to the open frmUpdate form, and set_lock, soanthao_stated, soanthao_lock and
 * xetquyen_lock set those items' tags, captions, icons and enabled states from the lock state,
 * BienTc flags and quyen_update. Other handlers open dialogs, or MDI children docked in this
 * window, on the shared conn, some only after a prompt or a typed check. chkCNO fills dt and the
 * scrolling text s, timer1_Tick scrolls that text in txt_ELROREX, and timerThread_Tick starts
 * doBackupDB once at the configured time.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using MIVAVEL.utilities;
using System.Diagnostics;
using System.ServiceProcess;
using System.Resources;
using DevExpress.XtraNavBar;
using Microsoft.CSharp;
using System.Net.Mail;
using Newtonsoft;
using Newtonsoft.Json;
using System.IO;
using System.Threading;

namespace MIVAVEL.View
{
    /// <summary>
    /// Màn hình chính
    /// </summary>
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Like the handlers below, this one finds frmUpdate by name among the open forms and sends
        /// it a command string; if that form is not open, the click does nothing.
        /// </summary>
        void mnSoanthao_Xoa_ItemClick(object sender, ItemClickEventArgs e)
        {
                frmUpdate o = (frmUpdate)Application.OpenForms["frmUpdate"];
                if (o != null)
                    o.send_key("XOA_DONG");
        }

        void mnSoanthao_Kep_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUpdate o = (frmUpdate)Application.OpenForms["frmUpdate"];
            if (o != null)
                o.send_key("CHEP_KO");
        }

        void mnSoanthao_KepCT_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUpdate o = (frmUpdate)Application.OpenForms["frmUpdate"];
            if (o != null)
                o.send_key("CHEP_CT");
        }

        void mnSoanthao_Mark_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUpdate o = (frmUpdate)Application.OpenForms["frmUpdate"];
            if (o != null)
                o.send_key("DANH_DAU");
        }

        void mnSoanthao_Lock_ItemClick(object sender, ItemClickEventArgs e)
        {
            string s = "";
            // The command follows the item's current Tag, which set_lock keeps in step with the
            // lock state: DL_KHOA when the Tag holds DL_KHOA, DL_KOKHOA for any other value.
            if (mnSoanthao_Lock.Tag.Equals("DL_KHOA"))
            {
                s = "DL_KHOA";
            }
            else
            {
                s = "DL_KOKHOA";
            }

            frmUpdate o = (frmUpdate)Application.OpenForms["frmUpdate"];
            if (o != null)
            {
                o.lockMonthlyData(s, false);
            }
        }

        void mnSoanthao_UnLock_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This item sends DL_KOKHOA as a key command, while the Lock item passes its command
            // through lockMonthlyData.
            frmUpdate o = (frmUpdate)Application.OpenForms["frmUpdate"];
            if (o != null)
                o.send_key("DL_KOKHOA");
        }

        void mnSoanthao_inCTU_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmUpdate o = (frmUpdate)Application.OpenForms["frmUpdate"];
            if (o != null)
                o.send_key("IN_CT");
        }

        void mnSoanthao_Edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggling works only while BienTc.mLocked is false and quyen_update is below 3; for
            // example, level 2 can toggle and level 3 is ignored.
            if (!BienTc.mLocked)
            {
                if (quyen_update < 3)
                {
                    frmUpdate o = (frmUpdate)Application.OpenForms["frmUpdate"];
                    if (o != null)
                    {

                        // Tag LOCK means editing is off, so the item flips to UNLOCK, caption
                        // mnSoanthao_Edit2 and icon 45, and the edit items are enabled. Otherwise
                        // it returns to LOCK, caption mnSoanthao_Edit and icon 56, and the items
                        // are disabled.
                        if (mnSoanthao_Edit.Tag.ToString() == "LOCK")
                        {
                            mnSoanthao_Edit.Tag = "UNLOCK"; mnSoanthao_Edit.Caption = BienTc.rm.GetString("mnSoanthao_Edit2"); mnSoanthao_Edit.LargeImageIndex = 45;
                            soanthao_stated(true);
                        }
                        else
                        {
                            mnSoanthao_Edit.Tag = "LOCK"; mnSoanthao_Edit.Caption = BienTc.rm.GetString("mnSoanthao_Edit"); mnSoanthao_Edit.LargeImageIndex = 56;
                            soanthao_stated(false);
                        }
                        // LOCK is sent in both directions, so frmUpdate receives a toggle rather
                        // than the target state, and the menu is updated before it is sent.
                        o.send_key("LOCK");
                    }
                }
            }
        }

        public void soanthao_stated(bool trangthai)
        {
            // BienTc.mLocked overrides the caller. A false value also resets the Edit item to its
            // LOCK tag, caption and icon, so the item never shows editing as on while the edit
            // items are disabled.
            if (BienTc.mLocked)
                trangthai = false;
            if (trangthai.Equals(false))
            {
                mnSoanthao_Edit.Tag = "LOCK"; mnSoanthao_Edit.Caption = BienTc.rm.GetString("mnSoanthao_Edit"); mnSoanthao_Edit.LargeImageIndex = 56;
            }
            // Edit's own enabled state depends on these flags, not on trangthai. With
            // BienTc.mThang 0 only Edit is disabled and Lock is left as it was; with
            // BienTc.isKhoaso both are disabled; otherwise both are enabled.
            if (BienTc.mThang == 0)
            {
                mnSoanthao_Edit.Enabled = false;
            }
            else if (BienTc.isKhoaso)
            {
                mnSoanthao_Edit.Enabled = false;
                mnSoanthao_Lock.Enabled = false;
            }
            else
            {
                mnSoanthao_Edit.Enabled = true;
                mnSoanthao_Lock.Enabled = true;
            }

            // These nine editing items always follow trangthai together; soanthao_lock sets the
            // same list plus Edit.
            mnSoanthao_Them.Enabled = trangthai;
            mnSoanthao_Xoa.Enabled = trangthai;
            mnSoanthao_do_SOCTU.Enabled = trangthai;
            mnSoanthao_Kep.Enabled = trangthai;
            mnSoanthao_KepCT.Enabled = trangthai;
            mnSoanthao_doSTT.Enabled = trangthai;
            mnSoanthao_Mark.Enabled = trangthai;
            mnSoanthao_MarkAll.Enabled = trangthai;
            mnSoanthao_UnMarkAll.Enabled = trangthai;
        }
        public void soanthao_lock(bool trangthai)
        {
            // A quyen_update above 2 forces everything off whatever the caller passes. Unlike
            // soanthao_stated, this method leaves Lock, the captions and the tags untouched.
            if (quyen_update > 2)
                trangthai = false;
            mnSoanthao_Edit.Enabled = trangthai;
            mnSoanthao_Them.Enabled = trangthai;
            mnSoanthao_Xoa.Enabled = trangthai;
            mnSoanthao_do_SOCTU.Enabled = trangthai;
            mnSoanthao_Kep.Enabled = trangthai;
            mnSoanthao_KepCT.Enabled = trangthai;
            mnSoanthao_doSTT.Enabled = trangthai;
            mnSoanthao_Mark.Enabled = trangthai;
            mnSoanthao_MarkAll.Enabled = trangthai;
            mnSoanthao_UnMarkAll.Enabled = trangthai;
        }

        public void set_lock(bool TT, string MenuST, int quyen)
        {
            // quyen_update is stored first, so the soanthao_stated and soanthao_lock calls below
            // already use the new level. LOCK drives the Edit toggle, DL_KHOA drives the Lock
            // toggle, and OP disables Save and enables Open; any other MenuST only updates
            // quyen_update.
            quyen_update = quyen;
            switch (MenuST)
            {
                case "LOCK":
                    if (TT == true)
                    {
                        mnSoanthao_Edit.Tag = "UNLOCK";
                        mnSoanthao_Edit.Caption = BienTc.rm.GetString("mnSoanthao_Edit2");
                        mnSoanthao_Edit.LargeImageIndex = 45;
                        soanthao_stated(true);
                    }
                    else
                    {
                        mnSoanthao_Edit.Tag = "LOCK";
                        mnSoanthao_Edit.Caption = BienTc.rm.GetString("mnSoanthao_Edit");
                        mnSoanthao_Edit.LargeImageIndex = 56;
                        soanthao_stated(false);
                    }
                    break;
                case "DL_KHOA":
                    // Locked data gives Tag DL_KHOA, caption mnSoanthao_Lock2 and icon 67, and
                    // turns the edit items off. Unlocked data gives DL_KOKHOA and icon 66, and
                    // turns them on, still subject to the quyen_update check in soanthao_lock.
                    // mnSoanthao_Lock_ItemClick reads this Tag.
                    if (TT == true)
                    {
                        mnSoanthao_Lock.Tag = "DL_KHOA";
                        mnSoanthao_Lock.Caption = BienTc.rm.GetString("mnSoanthao_Lock2");
                        mnSoanthao_Lock.LargeImageIndex = 67;
                        soanthao_lock(false);
                    }
                    else
                    {
                        mnSoanthao_Lock.Tag = "DL_KOKHOA";
                        mnSoanthao_Lock.Caption = BienTc.rm.GetString("mnSoanthao_Lock");
                        mnSoanthao_Lock.LargeImageIndex = 66;
                        soanthao_lock(true);
                    }
                    break;
                case "OP":
                    mnuDulieu_Save.Enabled = false;
                    mnuDulieu_Open.Enabled = true;
                    break;
            }
        }
        public void xetquyen_lock(bool trangthai, int quyenlv)
        {
            // This method only ever disables items, so it narrows whatever state was set before.
            // Level 1 removes Delete; level 2 also removes numbering and marking; any other level,
            // including 0, disables every editing item.
            switch (quyenlv)
            {
                case 1:
                    mnSoanthao_Xoa.Enabled = false;
                    break;
                case 2:
                    mnSoanthao_Xoa.Enabled = false;
                    mnSoanthao_do_SOCTU.Enabled = false;
                    mnSoanthao_doSTT.Enabled = false;
                    mnSoanthao_Mark.Enabled = false;
                    mnSoanthao_MarkAll.Enabled = false;
                    mnSoanthao_UnMarkAll.Enabled = false;
                    break;
                default:
                    mnSoanthao_Edit.Enabled = false;
                    mnSoanthao_Them.Enabled = false;
                    mnSoanthao_Xoa.Enabled = false;
                    mnSoanthao_do_SOCTU.Enabled = false;
                    mnSoanthao_Kep.Enabled = false;
                    mnSoanthao_KepCT.Enabled = false;
                    mnSoanthao_doSTT.Enabled = false;
                    mnSoanthao_Mark.Enabled = false;
                    mnSoanthao_MarkAll.Enabled = false;
                    mnSoanthao_UnMarkAll.Enabled = false;
                    break;
            }
        }

        private void txt_ELROREX_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // dt holds the overdue rows from chkCNO. When it has rows, a double-click lists
                // them; otherwise an external address is opened. Any exception is swallowed, so
                // the click never raises an error.
                if (dt.Rows.Count > 0)
                {
                    frmDSHethanTT f_cno = new frmDSHethanTT(dt, conn);
                    f_cno.ShowDialog();
                }
                else
                {
                    Process.Start("http://www.vendor.example");
                }
            }
            catch { }
        }

        private void mnuRoot_TaoDL_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDB_CreateDB f = new frmDB_CreateDB(BienTc.Srvname);
            f.ShowDialog();
        }

        private void mnuRoot_toolbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles the ribbon between minimized and expanded; mnuHelp_toolbar does exactly the
            // same.
            if (!rbcMenu.Minimized)
            {
                rbcMenu.Minimized = true;
            }
            else
                rbcMenu.Minimized = false;
        }

        private void mnuHelp_toolbar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!rbcMenu.Minimized)
            {
                rbcMenu.Minimized = true;
            }
            else
                rbcMenu.Minimized = false;
        }

        private void navB_SoduDK_Sodu_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            mnSoanthao.Visible = true;
            frmSYS_SoDuTree f;

            // An open frmSYS_SoDuTree is reused rather than created a second time, then docked to
            // fill this MDI parent. The editing ribbon page is made visible before that.
            if (Application.OpenForms["frmSYS_SoDuTree"] != null)
                f = (frmSYS_SoDuTree)Application.OpenForms["frmSYS_SoDuTree"];
            else
                f = new frmSYS_SoDuTree(conn);
            f.MdiParent = this;
            f.Dock = DockStyle.Fill;
            f.Show();
        }

        private void navBarItem24_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            frmUser_List f = new frmUser_List(conn);
            f.Show();
        }

        private void navBarItem25_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            frmUser_ChangePass f = new frmUser_ChangePass(conn);
            f.Show();
        }

        private void navBarItem26_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Chuanhoa_Dulieu runs only after a Yes answer to the sys_chdl prompt.
            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_chdl"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
            {
                Config.Chuanhoa_Dulieu(conn);
            }
        }

        private void navBarItem23_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            frmDB_CreateDB f = new frmDB_CreateDB(BienTc.Srvname);
            f.ShowDialog();
        }

        private void navBarItem28_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            frmSYS_EvLog f;
            // Same reuse-or-create pattern as the balance tree, so only one event log child is
            // ever open.
            if (Application.OpenForms["frmSYS_EvLog"] != null)
                f = (frmSYS_EvLog)Application.OpenForms["frmSYS_EvLog"];
            else
                f = new frmSYS_EvLog(conn);
            f.MdiParent = this;
            f.Dock = DockStyle.Fill;
            f.Show();
        }

        private void navBarItem29_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            frmSYS_Ktra f = new frmSYS_Ktra(conn);
            f.ShowDialog();
        }

        private void mnSoanthao_doSTT_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The working year is built into the waiting message, and ShowDialog blocks this click
            // until the waiting form closes.
            waiting_form f_wait = new waiting_form("Đánh lại số thứ tự chứng từ năm " + BienTc.namLamViec + ", vui lòng chờ...", "", "", 13, conn);
            f_wait.ShowDialog();
        }

        private void mnSoanthao_do_SOCTU_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSYS_Danhso f = new frmSYS_Danhso(conn);
            f.ShowDialog();
        }

        private void mnuDulieu_KHO_GVon_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmKHO_doGiavon f = new frmKHO_doGiavon(conn);
            f.ShowDialog();
        }

        private void mnSys_Conv_ItemClick(object sender, ItemClickEventArgs e)
        {
            string abc = CommonFunctions.NhapSL(BienTc.rm.GetString("sys_spv_check"), BienTc.rm.GetString("sys_spv_check1"), "&OK", null, true, conn);
            // The import form opens only when the trimmed input equals BienTc.encryptString;
            // anything else shows the sys_login_quyen error.
            if (abc.Trim().Equals(BienTc.encryptString))
            {
                frmDB_Import f_imp = new frmDB_Import(conn);
                f_imp.ShowDialog();
            }
            else
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
        }

        private void mnuDulieu_HDMua_ItemClick(object sender, ItemClickEventArgs e)
        {
            reloadForm("frmMau2AHD_2");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Marquee step. When s2 has run out, it is refilled from s and the next colour from
            // mauchu is taken. t runs 0 to 6, and at 6 it is reset to 0, so t = 6 picks mauchu[0]
            // and leaves t at 0.
            if (s2.Trim().Length == 0)
            {
                s2 = s;
                txt_ELROREX.Appearance.ForeColor = mauchu[(t == 6) ? t = 0 : t++];
            }
            // One leading character is dropped every tick, including the tick that refills. For s
            // = "ABC" the caption shows "BC", "C", "", then "BC" again.
            s2 = s2.Substring(1, s2.Length - 1);
            txt_ELROREX.Caption = s2;

        }

        /// <summary>
        /// Hàm refresh lại màn hình chính (mỗi lần reload các danh mục thì lại cần refresh lại giao diện)
        /// </summary>
        public void reloadForm(string formName)
        {
            // Closes the first open form whose Name equals formName, then creates a fresh instance
            // only for the names in the switch and shows it as an MDI child. For any other name,
            // such as frmMau2AHD_2 or frmPhanbo_CPGT, the method just closes the open copy and
            // returns.
            FormCollection fc = Application.OpenForms;

            foreach (Form frm in fc)
            {
                if (frm.Name == formName)
                {
                    frm.Close();
                    // The loop breaks right after Close, so OpenForms is not enumerated any
                    // further once the closed form leaves it.
                    break;
                }
            }
            Form newForm = null;
            switch (formName)
            {
                case "frmEvLog":
                    newForm = new frmSYS_EvLog(conn);
                    break;
                case "frmSYS_SoDuTree":
                    newForm = new frmSYS_SoDuTree(conn);
                    break;
                case "frmINV_lstHoadon":
                    newForm = new frmINV_lstHoadon(conn);
                    break;
                case "frmUpdate":
                    newForm = new frmUpdate(conn);
                    break;
                case "frmNS_BangChamCong":
                    newForm = new frmNS_BangChamCong(conn);
                    break;
                case "frmNS_LapBangLuong":
                    newForm = new frmNS_LapBangLuong(conn);
                    break;
            }
            if (newForm == null)
                return;
            newForm.MdiParent = this;
            newForm.Show();
        }

        private void btnMenutrai_ItemClick(object sender, ItemClickEventArgs e)
        {

            // frmMetro_Home is not in reloadForm's switch, so this click only closes an open copy.
            reloadForm("frmMetro_Home");
        }
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread. autoBackUp is called only when BienTc.Loai_BK is
                // below 4, and any error is discarded so the worker always completes.
                if (BienTc.Loai_BK < 4)
                    CommonFunctions.autoBackUp("MIVAVEL", false, conn);
            }
            catch (System.Exception ex)
            {
            }
        }

        private void mnFileDM_NTE_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDMNgoaite f = new frmDMNgoaite(conn);
            f.ShowDialog();
        }

        private void mnFileDM_TKNH_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDMNganhang f = new frmDMNganhang(conn);
            f.ShowDialog();
        }

        private void mnuDL_BTNH_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmBTXK f = new frmBTXK("BTKH", conn);
            f.Show();
        }

        private void mnuDL_doBTNH_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDMTD f = new frmDMTD(conn);
            f.ShowDialog();
        }

        private void mnuDulieu_KHO_GNhap_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmKHO_doGianhap f = new frmKHO_doGianhap(conn);
            f.ShowDialog();
        }

        private void mnuHT_SQL_ItemClick(object sender, ItemClickEventArgs e)
        {
            string abc = CommonFunctions.NhapSL(BienTc.rm.GetString("sys_spv_check"), BienTc.rm.GetString("sys_spv_check1"), "&OK", null, true,conn);
            // The SQL form opens only when the trimmed input matches the fixed phrase; otherwise
            // the sys_login_quyen error is shown.
            if (abc.Trim().Equals("SQL_CONSOLE_PASSPHRASE"))
            {
                frmSYS_SQL fsql = new frmSYS_SQL(conn);
                fsql.Show();
            }
            else
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
        }

        private void mnuDM_CPI_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmChung2 f = new frmChung2("DMChiphiSX", conn);
            f.ShowDialog();
        }

        private void mnuDL_doSSBTNH_ItemClick(object sender, ItemClickEventArgs e)
        {
            reloadForm("frmDanhgia_BAR");
        }

        private void rbcMenu_Click(object sender, EventArgs e)
        {
        }

        private void timerThread_Tick(object sender, System.EventArgs e)
        {
            String timeNow = System.DateTime.Now.ToString("HH:mm");
            Thread oThread;
            // The check compares the current time as HH:mm, for example 14:30, against
            // BienTc.Gio_BK and needs BienTc.Kieu_BK 1. flagDoRequest is cleared and timerBackupDB
            // stopped before the thread starts, so later ticks in the same minute cannot start a
            // second backup.
            if (flagDoRequest)
            {
                if (timeNow == BienTc.Gio_BK && BienTc.Kieu_BK == 1)
                {
                    flagDoRequest = false;
                    timerBackupDB.Stop();
                    oThread = new Thread(new ThreadStart(doBackupDB));
                    oThread.SetApartmentState(ApartmentState.STA);
                    oThread.Start();
                }
            }

        }

        private void mnFileDM_AUTO_VAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmVAT_AutoVATcfg f = new frmVAT_AutoVATcfg(conn);
            f.ShowDialog();
        }

        private void mnHelp_About_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // ACent_dir\ACENT.chm is downloaded only when it is missing, then opened. A
                // failure in either step shows the str_HelpErr notice instead of raising an error.
                string fn = BienTc.ACent_dir + "\\ACENT.chm";
                // check file
                if (!File.Exists(fn))
                {
                    CommonFunctions.Download("ACENT.chm");
                }
                // display chm file
                Help.ShowHelp(this, fn);
            }
            catch (System.Exception ex)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("str_HelpErr"), NOTIFY.MACDINH);
            }
        }

        private void mnFileDM_CAPNHOM_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmQLCapnhom f = new frmQLCapnhom(conn);
            f.ShowDialog();
        }

        private void mnInv_HH_ItemClick(object sender, ItemClickEventArgs e)
        {
            MIVAVEL.View.frmINV_HoadonDMHH frm_gh = new View.frmINV_HoadonDMHH(conn);
            frm_gh.ShowDialog();
        }

        private void mnuHelp_Remote_ItemClick(object sender, ItemClickEventArgs e)
        {
            // fn is first started by its relative path, after a download if it is missing there,
            // and then started again from BienTc.ACent_dir. If that second start throws, processes
            // whose ProcessName equals fn are asked to close and are awaited before fn is started
            // once more. If that also fails, the sys_teamview prompt offers to open the download
            // address.
            String fn = "ELROREX_Support.exe";
            if (!File.Exists(fn))
                CommonFunctions.Download(fn);
            Process.Start(fn);

            try
            {
                Process.Start(BienTc.ACent_dir + "\\" + fn);
            }
            catch (System.Exception ex)
            {
                try
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                    foreach (Process ps in processes)
                    {
                        if (ps.ProcessName == fn)
                        {
                            ps.CloseMainWindow();
                            ps.WaitForExit();
                        }
                    }
                    Process.Start(fn);
                }
                catch
                {
                    if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_teamview"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start("http://www.vendor.example/news/download/tai-phan-mem.html");
                    }
                }
            }
        }

        private void chkCNO()
        {
            MIVAVEL.Dal.Report_DAL rpDAL = new MIVAVEL.Dal.Report_DAL();
            dt = new DataTable();
            // dt is replaced with the overdue rows for BienTc.TK_CNO and is later read by the
            // alert and double-click handlers.
            dt = rpDAL.bc_THCNO_QuahanTT(BienTc.TK_CNO, conn);

            if (dt != null)
            {
                // With rows, the count is added to _noidung_alert, s becomes the str_AlertCNO4
                // text plus the alert and _hoadon_alert, the sound plays and the alert pops up.
                // With none, s falls back to s1. A null dt leaves s unchanged.
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        _noidung_alert += BienTc.rm.GetString("str_AlertCNO2") + " " + dt.Rows.Count.ToString() + " " + BienTc.rm.GetString("str_AlertCNO3") + " ";
                        s = BienTc.rm.GetString("str_AlertCNO4") + " " + _noidung_alert;
                        s += _hoadon_alert;
                        sound.Play();
                        show_TBao();
                    }
                    catch
                    { }
                }
                else
                {
                    s = s1;
                }
            }
            // s2 is always emptied, so on its next tick timer1_Tick restarts the scroll from the
            // new s.
            s2 = "";
        }
        
        void show_TBao()
        {
            // The alert and its three buttons appear only when _noidung_alert has text.
            if (_noidung_alert != "")
            {
                alertControl1.Buttons[0].Visible = true;
                alertControl1.Buttons[1].Visible = true;
                alertControl1.Buttons[2].Visible = true;
                alertControl1.Show(this, BienTc.rm.GetString("str_AlertCNO1"), _noidung_alert);
            }
        }

        private void alertControl1_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            // sbtnCNO lists the overdue rows in dt. sbtnStop toggles on play: while play is true,
            // a click stops the sound and clears flag_ChkCNO and play; the next click plays the
            // sound again and sets both to true.
            if (e.ButtonName == "sbtnCNO")
            {
                frmDSHethanTT f_cno = new frmDSHethanTT(dt, conn);
                f_cno.ShowDialog();
            }
            else if (e.ButtonName == "sbtnStop")
            {
                if (play)
                {
                    flag_ChkCNO = false;
                    sound.Stop();
                    play = false;
                }
                else
                {
                    flag_ChkCNO = true;
                    sound.Play();
                    play = true;
                }
            }
        }

        private void alertControl1_FormClosing(object sender, AlertFormClosingEventArgs e)
        {
            // Both alerts share one sound, so closing either one stops it.
            sound.Stop();
        }

        private void mnuDulieu_TLCNO_DK_ItemClick(object sender, ItemClickEventArgs e)
        {
            MIVAVEL.View.frmCNO_DK cno = new View.frmCNO_DK(conn);
            cno.ShowDialog();
        }

        private void mnu_QLGT_doPBCPGT_ItemClick(object sender, ItemClickEventArgs e)
        {
            reloadForm("frmPhanbo_CPGT");
        }

        private void mnFRept_NKC_Thu_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSONhatky f = new frmSONhatky(0, "SONK_Thu", conn);
            f.ShowDialog();
        }

        private void mnFRept_NKC_Chi_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmSONhatky f = new frmSONhatky(1, "SONK_Chi", conn);
            f.ShowDialog();
        }

        private void mnFileDM_LYDOTC_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmChung2 f = new frmChung2("DMNoidung",conn);
            f.ShowDialog();
        }

        private void mnuDulieu_NSU_CCONG_NG_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The editing ribbon page is shown first. frmNS_BCC_Themgio is not in reloadForm's
            // switch, so this only closes an open copy.
            mnSoanthao.Visible = true;
            reloadForm("frmNS_BCC_Themgio");
        }

        private void mnuDulieu_NSU_Ngayle_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void alertControl2_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            // Only the sbtnTbao button opens the notice address, and a failure to start it is
            // ignored.
            if (e.ButtonName == "sbtnTbao")
            {
                try
                {
                    System.Diagnostics.Process.Start("http://www.vendor.example/news/nhung-thong-tin-quan-trong-ve-hoa-don-dien-tu-doanh-nghiep-khong-the-bo-qua");
                }
                catch { }
            }
        }

        private void alertControl2_FormClosing(object sender, AlertFormClosingEventArgs e)
        {
            sound.Stop();
        }

        private void alertControl2_AlertClick(object sender, AlertClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/news/nhung-thong-tin-quan-trong-ve-hoa-don-dien-tu-doanh-nghiep-khong-the-bo-qua");
            }
            catch { }
        }

        private void alertControl1_AlertClick(object sender, AlertClickEventArgs e)
        {
            frmDSHethanTT f_cno = new frmDSHethanTT(dt, conn);
            f_cno.ShowDialog();
        }

        private void mnuDulieu_TKNV_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmTKChung f_nv = new frmTKChung("NV", 1, CommonFunctions.get_tieude(mnuDulieu_TKNV.Caption, 3), conn);
            f_nv.ShowDialog();
        }

        private void mnHelp_Ebook_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The ebook is fetched from the address the system settings give ([WEB] EBOOK).
                String url = new LordaBex.Inf().Getini_Str("WEB", "EBOOK", BienTc.Fini);
                // The address is read before the file check, even when the file already exists. If
                // EBOOK-THUE.chm is missing, the user is asked: on Yes, waiting_form gets url and
                // fn, and help opens only if it reports isOK; on No, nothing opens.
                string fn = BienTc.ACent_dir + "\\EBOOK-THUE.chm";
                // check file
                if (!File.Exists(fn))
                {
                    if (CommonFunctions.thongBao("Chưa có file Ebook thuế, bạn có muốn tải về hay không?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        waiting_form f_wait = new waiting_form("Đang tải file Ebook Thuế .... vui lòng chờ...",url, fn, 15, conn);
                        f_wait.ShowDialog();
                        if (f_wait.isOK)
                            Help.ShowHelp(this, fn);
                    }
                    else
                    {
                        return;
                    }
                }
                else
                    Help.ShowHelp(this, fn);                
            }
            catch (System.Exception ex)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("str_HelpErr"), NOTIFY.MACDINH);
            }
        }

        private void mnuQlHDDT_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmINV_lstHoadonDT f = new frmINV_lstHoadonDT(conn);
            f.ShowDialog();
        }

        private void barButtonItem40_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmDTModiMST f = new frmDTModiMST("DSKH","BV", "Bệnh viện","",0, 5, "",conn);
            f.ShowDialog();
        }
    }
}
