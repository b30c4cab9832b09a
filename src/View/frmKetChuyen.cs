/*
 * Lets the user pick a month range and run one `btkc_dal` routine over it on a background worker.
 * `ActFormLoai` decides which routine runs. On load the form opens the connection, takes the start
 * month from `BienTc.mThang` and reads the stored mode with `repcfg_bll.getTitle`. `setCbb` then
 * snaps the two month combos to that mode and copies them into `Repcfg`. Two flags stop
 * programmatic index changes from re-running handler logic: `isLoad` for the combos and `isChuyen`
 * for the radio revert. Accept starts `backgroundWorker1`; `DoWork` checks the range with
 * `Mstatus_Check`, runs the routine, logs it and closes the form, and `RunWorkerCompleted`
 * restores the buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using MIVAVEL.Properties;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    public partial class frmKetChuyen : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// `setCbb` writes `Start_Cell` and `End_Cell` here from the combos, and the radio handler
        /// writes `Title_Cell` before passing the object to `isValueExist`.
        /// </summary>
        Repcfg Repcfg = new Repcfg();
        Repcfg_BLL repcfg_bll = new Repcfg_BLL();
        BTKC_DAL btkc_dal = new BTKC_DAL();
        SqlConnection conn;
        /// <summary>
        /// `DoWork` handles only the values 1 to 5; any other value runs nothing but still closes
        /// the form. The value 0 is used only to show the mode group.
        /// </summary>
        int ActFormLoai = 1;
        /// <summary>
        /// True while code sets combo or radio indexes itself, so their `SelectedIndexChanged`
        /// handlers skip their logic instead of recursing or prompting.
        /// </summary>
        bool isLoad;
        /// <summary>
        /// `thangto` and `thangfrom` are 1-based months; the matching combo index is always the
        /// month minus 1.
        /// </summary>
        int thangto;
        int thangfrom;
        int selectedIndex;
        /// <summary>
        /// Cleared only while the radio handler puts back the old selection, so that change does
        /// not ask the question again.
        /// </summary>
        bool isChuyen = true;
        CTGS_BLL ctgs_bll = new CTGS_BLL();
        public frmKetChuyen(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
        public frmKetChuyen(int ActFormLoai,SqlConnection conn)
        {
            InitializeComponent();
            this.ActFormLoai = ActFormLoai;
            this.conn = conn;
            if (ActFormLoai == 0)
            {
                this.gcKetChuyenTheo.Visible = true;
            }
            else
            {
                this.gcKetChuyenTheo.Visible = false;
            }
        }
        /// <summary>
        /// Cancels closing only when Windows shuts down; every other close reason goes through
        /// normally.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Check for windows shutting down
            if (e.CloseReason == CloseReason.WindowsShutDown)
            {
                e.Cancel = true;  // Cancel the exit operation
            }
        }
        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            // The Accept and Skip buttons stay disabled while the worker runs. RunWorkerCompleted
            // enables them again and stops the marquee.
            this.sbtnChapnhan.Enabled = false;
            backgroundWorker1.RunWorkerAsync();
            marqueeProgressBarControl1.Properties.Stopped = false;

            this.sbtnBoqua.Enabled = false;

        }

        private void frmKetChuyen_Load(object sender, EventArgs e)
        {
            // The connection must be open before `getTitle` runs below.
            CommonFunctions.openConn(conn);
            isLoad = true;
            // Lets `DoWork` read `cbTo`/`cbFrom` and call `Close` from the worker thread without
            // the cross-thread check throwing.
            CheckForIllegalCrossThreadCalls = false;
            thangfrom = BienTc.mThang;
            // A `BienTc.mThang` of 0 falls back to the current calendar month.
            if (thangfrom == 0)
            {
                thangfrom = DateTime.Now.Month;
            }
            thangto = thangfrom;
            cbFrom.SelectedIndex = thangfrom - 1;
            cbTo.SelectedIndex = thangto - 1;
            // The stored mode index selects the radio item; `isLoad` is still true, so
            // `rgLuachon_SelectedIndexChanged` shows no prompt.
            selectedIndex = repcfg_bll.getTitle(conn);
            rgLuachon.SelectedIndex = selectedIndex;
            isLoad = false;
            RefreshNgonNgu();
            // When `BienTc.isKhoaso` is set, Accept and the mode radio are disabled and the
            // progress caption shows the lock text in red. The month combos stay usable.
            if (BienTc.isKhoaso == true)
            {
                this.sbtnChapnhan.Enabled = false;
                this.rgLuachon.Enabled = false;
                this.gcTienTrinhXl.Text = BienTc.rm.GetString("frmUpdate_lock");
                this.gcTienTrinhXl.Appearance.ForeColor = Color.Red;
            }
            // Runs after `isLoad` is cleared, so any index it changes re-enters the combo
            // handlers. Those handlers store the snapped month back into `thangfrom`/`thangto`.
            setCbb(selectedIndex);
        }
        /// <summary>
        /// Replaces the designer captions with `BienTc.rm` strings. The four radio items keep their
        /// order, which `setCbb` reads as 0 free range, 1 quarter, 2 half year, 3 whole year.
        /// </summary>
        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmKetChuyen");
            this.lblTuThang.Text = BienTc.rm.GetString("TuThang");
            this.lblDenThang.Text = BienTc.rm.GetString("DenThang");
            this.gcKetChuyenTheo.Text = BienTc.rm.GetString("KetChuyenTheo");
            this.gcKyBaoCao.Text = BienTc.rm.GetString("KyBaoCao");
            this.gcTienTrinhXl.Text = BienTc.rm.GetString("TienTrinhXuLy");
            this.sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
            this.sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            rgLuachon.Properties.Items[0].Description = BienTc.rm.GetString("rgTheothang");
            rgLuachon.Properties.Items[1].Description = BienTc.rm.GetString("rgTheoquy");
            rgLuachon.Properties.Items[2].Description = BienTc.rm.GetString("rgTheo6thang");
            rgLuachon.Properties.Items[3].Description = BienTc.rm.GetString("rgTheonam");
        }
        private void frmKetChuyen_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void rgLuachon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to a user change made after load; the revert below re-fires this handler
            // with `isChuyen` false.
            if (!isLoad && isChuyen)
            {
                if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_kc_change"),(int)MessageQuestion.YesNo)==DialogResult.Yes )
                {
                    // `getTitle` is read before `isValueExist` saves the new index, so `deleteKC`
                    // receives the previous mode.
                    btkc_dal.deleteKC(repcfg_bll.getTitle(conn), conn);
                    Repcfg.Title_Cell = rgLuachon.SelectedIndex.ToString();
                    repcfg_bll.isValueExist(Repcfg, conn);
                    selectedIndex = rgLuachon.SelectedIndex;
                    setCbb(rgLuachon.SelectedIndex);
                }
                else
                {
                    // Declining restores the last accepted index; clearing `isChuyen` around the
                    // assignment suppresses a second prompt.
                    isChuyen = false;
                    rgLuachon.SelectedIndex = selectedIndex;
                    isChuyen = true;
                }
            }
        }

        private void cbFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoad)
            {
                isLoad = true;
                // For example, choosing month 7 while the end month is 5 pushes the end to 7
                // before `setCbb` redraws both combos.
                thangfrom = cbFrom.SelectedIndex + 1;
                if (thangto < thangfrom)
                {
                    thangto = thangfrom;
                }
                // `isLoad` stays true here, so the indexes set by `setCbb` do not call this
                // handler again.
                setCbb(rgLuachon.SelectedIndex);
                isLoad = false;
            }
        }

        private void cbTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoad)
            {
                isLoad = true;
                thangto = cbTo.SelectedIndex + 1;
                if (thangto < thangfrom)
                {
                    // Mirrors `cbFrom_SelectedIndexChanged`: an end month earlier than the start
                    // pulls the start down to it.
                    thangfrom = thangto;
                }
                setCbb(rgLuachon.SelectedIndex);
                isLoad = false;
            }
        }
        /// <summary>
        /// Snaps the combos to the block containing `thangfrom`. For example, quarter mode with
        /// `thangfrom` = 8 fails the first three tests and selects indexes 6..8, that is months 7
        /// to 9. Half-year mode with 8 gives 7 to 12. Year mode always gives 1 to 12.
        /// </summary>
        private void setCbb(int selectindex)
        {
            if (selectindex == 0)
            {
                cbFrom.SelectedIndex = thangfrom - 1;
                if (thangto < thangfrom)
                {
                    thangto = thangfrom;
                }
                cbTo.SelectedIndex = thangto - 1;
            }
            if (selectindex == 1)
            {
                if (thangfrom >= 10)
                {
                    cbFrom.SelectedIndex = 9;
                    cbTo.SelectedIndex = 11;
                }
                else if (thangfrom <= 3)
                {
                    cbFrom.SelectedIndex = 0;
                    cbTo.SelectedIndex = 2;
                }
                else if (thangfrom > 3 && thangfrom <= 6)
                {
                    cbFrom.SelectedIndex = 3;
                    cbTo.SelectedIndex = 5;
                }
                else
                {
                    cbFrom.SelectedIndex = 6;
                    cbTo.SelectedIndex = 8;
                }
            }
            // This `if`/`else if` chain is separate from the two `if` blocks above, so modes 0 and
            // 1 pass through it untouched.
            if (selectindex == 2)
            {
                if (thangfrom > 6)
                {
                    cbFrom.SelectedIndex = 6;
                    cbTo.SelectedIndex = 11;
                }
                else
                {
                    cbFrom.SelectedIndex = 0;
                    cbTo.SelectedIndex = 5;
                }
            }
            else if (selectindex == 3)
            {
                cbFrom.SelectedIndex = 0;
                cbTo.SelectedIndex = 11;
            }
            // Needs both combos to have a selection; `frmKetChuyen_Load` sets one before the first
            // call, otherwise `SelectedItem` would be null here.
            Repcfg.End_Cell = cbTo.SelectedItem.ToString();
            Repcfg.Start_Cell = cbFrom.SelectedItem.ToString();
          
        }


        /// <summary>
        /// Runs on the worker thread. Text that does not parse falls back to the full range, 1 to
        /// 12.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int DT_TL;
            try
            {
                DT_TL = int.Parse(cbTo.Text);
            }
            catch
            {
                DT_TL = 12;
            }
            int DT_TB;
            try
            {
                DT_TB = int.Parse(cbFrom.Text);
            }
            catch
            {
                DT_TB = 1;
            }
            int k;
            // The stored mode is passed on only to `KetChuyen` in case 1.
            k = repcfg_bll.getTitle(conn);
            // When the check returns true, no case does anything and no message is shown, but the
            // form still closes at the end.
            bool isKhoaso=ctgs_bll.Mstatus_Check(DT_TB,DT_TL,conn);
            switch (ActFormLoai)
            {
                case 1:
                    if (!isKhoaso)
                    {
                        btkc_dal.KetChuyen(DT_TB, DT_TL, k, conn);
                        App_LogDAO.InsertApp_Log(BienTc.rm.GetString("frmKetChuyen"), BienTc.rm.GetString("sys_kc_kt") + DT_TB.ToString() + BienTc.rm.GetString("sys_kc_den") + DT_TL.ToString(), "", "", "", "KẾT CHUYỂN TỰ ĐỘNG", "TD", conn);
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
                    }
                    break;
                case 2:
                    if (!isKhoaso)
                    {
                        btkc_dal.PB_CCDC(DT_TB, DT_TL, conn);
                        App_LogDAO.InsertApp_Log(BienTc.rm.GetString("frmKetChuyen"), BienTc.rm.GetString("sys_kc_ccdc") + DT_TB.ToString() + BienTc.rm.GetString("sys_kc_den") + DT_TL.ToString(), "", "", "", "KẾT CHUYỂN TỰ ĐỘNG", "TD", conn);
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
                    }
                    break;
                case 3:
                    if (!isKhoaso)
                    {
                        btkc_dal.KH_TSCD(DT_TB, DT_TL, conn);
                        App_LogDAO.InsertApp_Log(BienTc.rm.GetString("frmKetChuyen"), BienTc.rm.GetString("sys_kc_tscd") + DT_TB.ToString() + BienTc.rm.GetString("sys_kc_den") + DT_TL.ToString(), "", "", "", "KẾT CHUYỂN TỰ ĐỘNG", "TD", conn);
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
                    }
                    break;
                case 4:
                    if (!isKhoaso)
                    {
                        // The start is the first day of `DT_TB` in `namLamViec`. The end is one
                        // day after the date `maxNgay` returns for `DT_TL`.
                        DateTime from = new DateTime(BienTc.namLamViec, DT_TB, 1);
                        DateTime to = CommonFunctions.maxNgay(BienTc.namLamViec, DT_TL).AddDays(1);
                        btkc_dal.PB_CPCTheoDT(from, to, conn);
                        App_LogDAO.InsertApp_Log(BienTc.rm.GetString("frmKetChuyen"), BienTc.rm.GetString("sys_kc_cp") + DT_TB.ToString() + BienTc.rm.GetString("sys_kc_den") + DT_TL.ToString(), "", "", "", "KẾT CHUYỂN TỰ ĐỘNG", "TD", conn);
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
                    }
                    break;
                case 5:
                    if (!isKhoaso)
                    {
                        btkc_dal.PB_GTSP(DT_TB, DT_TL, conn);
                        App_LogDAO.InsertApp_Log(BienTc.rm.GetString("frmKetChuyen"), BienTc.rm.GetString("sys_kc_gt") + DT_TB.ToString() + BienTc.rm.GetString("sys_kc_den") + DT_TL.ToString(), "", "", "", "KẾT CHUYỂN TỰ ĐỘNG", "TD", conn);
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
                    }
                    break;
            }

            // Reached after every case, including a locked range or an unmatched `ActFormLoai`.
            this.Close();


        }

        /// <summary>
        /// Stops the marquee and re-enables both buttons. An exception thrown in `DoWork` arrives
        /// in `e.Error` and its message is shown as an error notice.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            marqueeProgressBarControl1.Properties.Stopped = true;
            backgroundWorker1.Dispose();
            this.sbtnBoqua.Enabled = true;
            this.sbtnChapnhan.Enabled = true;
            if (e.Error != null)
            {
                CommonFunctions.thongBao(e.Error.Message, NOTIFY.LOI);
            }
        }

        private void lblDenThang_Click(object sender, EventArgs e)
        {

        }
    }
}
