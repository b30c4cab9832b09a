/*
 * Collects a month or quarter of the working year, the declaration number, the VAT paid elsewhere
 * and the refund amount, then shows rptTokhai_PRIRITIX in frmBAOCAO. Its static helpers napKy,
 * tuNgay and denNgay turn the radio group and list into periods and dates, and frmVAT_HTKK uses
 * them too.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// To khai thue GTGT (mnFRept_ToKhai): the return of a month or quarter of the working year (Report_DAL.lamToKhai in rptTokhai_PRIRITIX), first or supplementary, with the VAT paid elsewhere and the refund asked for.
    /// </summary>
    public partial class frmVAT_TOKHAI : XtraForm
    {
        private SqlConnection conn;

        public frmVAT_TOKHAI(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmVAT_TOKHAI_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            try
            {
                rgLoaiKy.SelectedIndex = 0;
                napKy(rgLoaiKy, cboKy);
                // Picks the working month from the 12 months napKy has just listed. An mThang of 0
                // falls back to today's month.
                cboKy.SelectedIndex = (BienTc.mThang == 0 ? DateTime.Today.Month : BienTc.mThang) - 1;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void RefreshNgonNgu()
        {
            gcKy.Text = BienTc.rm.GetString("lblKyKK");
            lblKy.Text = BienTc.rm.GetString("KyBaoCao");
            rgLoaiKy.Properties.Items[0].Description = BienTc.rm.GetString("rgTheothang");
            rgLoaiKy.Properties.Items[1].Description = BienTc.rm.GetString("rgTheoquy");
            this.Text = BienTc.rm.GetString("frmVAT_TOKHAI");
            lblLanKK.Text = BienTc.rm.GetString("lblLanKK");
            lblThueVL.Text = BienTc.rm.GetString("lblThueVL");
            lblHoan.Text = BienTc.rm.GetString("lblHoan");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                int ky = cboKy.SelectedIndex + 1;
                // Period label for the report: quarter 2 gives the quarter caption, then 02/ and
                // the working year.
                string kyBC = (rgLoaiKy.SelectedIndex == 1 ? BienTc.rm.GetString("rgTheoquy") : BienTc.rm.GetString("rgTheothang")) + " " + ky.ToString("00") + "/" + BienTc.namLamViec;
                // The three text boxes go through CommonFunctions.Parse, and the period kind is
                // passed as the radio index.
                new frmBAOCAO(new rptTokhai_PRIRITIX((int)CommonFunctions.Parse(txtLanKK.Text, DataType.intType), tuNgay(rgLoaiKy, cboKy), denNgay(rgLoaiKy, cboKy),
                    (decimal)CommonFunctions.Parse(txtHoan.Text, DataType.decimalType), (decimal)CommonFunctions.Parse(txtThueVL.Text, DataType.decimalType), rgLoaiKy.SelectedIndex, kyBC, conn)).ShowDialog();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rgLoaiKy_SelectedIndexChanged(object sender, EventArgs e)
        {
            napKy(rgLoaiKy, cboKy);
        }

        /// <summary>Cac ky cua nam lam viec: 12 thang hoac 4 quy (loaiKy 1); frmVAT_HTKK chooses its period alike.</summary>
        internal static void napKy(RadioGroup loaiKy, ComboBoxEdit cbo)
        {
            cbo.Properties.Items.Clear();
            // Four items in quarter mode and twelve otherwise. Their texts run from 1 to n, and
            // only the selected index is read back.
            for (int i = 1; i <= (loaiKy.SelectedIndex == 1 ? 4 : 12); i++) cbo.Properties.Items.Add(i.ToString());
            // Selecting the first period after each refill keeps SelectedIndex at 0 or above for
            // tuNgay.
            cbo.SelectedIndex = 0;
        }

        /// <summary>Ngay dau va ngay cuoi cua ky da chon trong nam lam viec.</summary>
        internal static DateTime tuNgay(RadioGroup loaiKy, ComboBoxEdit cbo)
        {
            // Quarter k starts in month 3(k - 1) + 1: quarter 3 gives month 7, so the start is the
            // first of July of the working year.
            int ky = cbo.SelectedIndex + 1;
            return new DateTime(BienTc.namLamViec, loaiKy.SelectedIndex == 1 ? (ky - 1) * 3 + 1 : ky, 1);
        }

        internal static DateTime denNgay(RadioGroup loaiKy, ComboBoxEdit cbo)
        {
            // The end is the start plus one period, minus a day. Quarter 3 ends on 30 September,
            // and month 2 ends on the 28th or 29th as the year decides.
            return tuNgay(loaiKy, cbo).AddMonths(loaiKy.SelectedIndex == 1 ? 3 : 1).AddDays(-1);
        }
    }
}
