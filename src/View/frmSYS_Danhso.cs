/*
 * Numbers journal vouchers month by month. Loading fills both month boxes with 1 to 12 and selects
 * the working month, or today's month when BienTc.mThang is not set. Accepting checks the range,
 * announces and skips each locked month, and runs danhSo for the others. It writes one log entry
 * and closes with OK. danhSo reads a month's public lines in posting order, optionally clears
 * their numbers, then asks CTGS_BLL.checkAutoDS to number each non-blank side.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Danh so chung tu: gives the journal lines of the chosen months of the working year their
    /// document numbers, per account and month in posting order (CTGS_BLL.checkAutoDS): the debit
    /// side (SOCT), the credit side (SOCT2) or both. Lines that already have a number keep it,
    /// unless "danh lai" is ticked, which clears the numbers of those months first. Locked months
    /// are left as they are.
    /// </summary>
    public partial class frmSYS_Danhso : DevExpress.XtraEditors.XtraForm
    {
        private SqlConnection conn;
        private CTGS_BLL ctgs_bll = new CTGS_BLL();

        public frmSYS_Danhso(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmSYS_Danhso_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnSoanthao_do_SOCTU");
            lblTuThang.Text = BienTc.rm.GetString("TuThang");
            lblDenThang.Text = BienTc.rm.GetString("DenThang");
            rgKieu.Properties.Items[0].Description = BienTc.rm.GetString("gcNO");
            rgKieu.Properties.Items[1].Description = BienTc.rm.GetString("gcCO");
            rgKieu.Properties.Items[2].Description = BienTc.rm.GetString("TC");
            chkDanhlai.Text = BienTc.rm.GetString("frmSYS_Danhso_lai");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
            for (int i = 1; i < 13; i++)
            {
                cbTuThang.Properties.Items.Add(i);
                cbDenThang.Properties.Items.Add(i);
            }
            int thang = BienTc.mThang > 0 ? BienTc.mThang : DateTime.Now.Month;
            cbTuThang.SelectedIndex = thang - 1;
            cbDenThang.SelectedIndex = thang - 1;
            // The option index becomes kieu: 0 debit, 1 credit, 2 both, matching the captions set
            // above; index 2 is the default.
            rgKieu.SelectedIndex = 2;
        }

        /// <summary>Numbers the lines of month thang; returns how many got a number.</summary>
        public int danhSo(int thang, int kieu, bool danhLai)
        {
            int n = 0;
            // Year and month go into the SQL as numbers; the order NGAYGS, STT, LOAI sets the
            // order in which numbers are handed out.
            DataTable dt = CommonFunctions.load_DataTable("SELECT LOAI, TK_NO, TK_CO FROM CTGHISO WHERE isPublic = 1 AND NamCT = " + BienTc.namLamViec
                + " AND THANG_HT = " + thang + " ORDER BY NGAYGS, STT, LOAI", conn);
            // All lines of the month are cleared before any is numbered, so numbering never meets
            // old numbers left on later lines.
            if (danhLai)
                foreach (DataRow r in dt.Rows)
                    ctgs_bll.updateCTGS_SO_setNullSoCT((int)CommonFunctions.Parse(r["LOAI"].ToString(), DataType.intType), kieu, conn);
            foreach (DataRow r in dt.Rows)
            {
                int loai = (int)CommonFunctions.Parse(r["LOAI"].ToString(), DataType.intType);
                // kieu != 1 covers debit for 0 and 2, and kieu != 0 covers credit for 1 and 2;
                // blank accounts are skipped.
                if (kieu != 1 && r["TK_NO"].ToString().Trim() != "")
                    n += ctgs_bll.checkAutoDS(r["TK_NO"].ToString().Trim(), loai, "NO", BienTc.namLamViec, thang, conn);
                if (kieu != 0 && r["TK_CO"].ToString().Trim() != "")
                    n += ctgs_bll.checkAutoDS(r["TK_CO"].ToString().Trim(), loai, "CO", BienTc.namLamViec, thang, conn);
            }
            // Sum of checkAutoDS results over both sides; the button handler ignores it.
            return n;
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is chosen, giving 0, which the check rejects; a To
            // month before the From month is rejected too.
            int tu = cbTuThang.SelectedIndex + 1, den = cbDenThang.SelectedIndex + 1;
            if (tu < 1 || den < tu)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_month_invalid"), NOTIFY.LOI);
                return;
            }
            try
            {
                for (int thang = tu; thang <= den; thang++)
                {
                    // A locked month only gets a notice and the loop moves on to the next.
                    if (ctgs_bll.Mstatus(thang.ToString(), conn))
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("mLockTB01") + " " + thang + " " + BienTc.rm.GetString("mLockTB02"), NOTIFY.MACDINH);
                        continue;
                    }
                    danhSo(thang, rgKieu.SelectedIndex, chkDanhlai.Checked);
                }
                // One log entry covers the whole range, including months skipped as locked.
                App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Đánh số chứng từ từ tháng " + tu + " đến tháng " + den + ", năm " + BienTc.namLamViec, "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // An exception stops the loop at that month; the form stays open showing the
                // message.
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
