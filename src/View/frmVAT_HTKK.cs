/*
 * Collects a period and an output folder, then writes one HTKK file for that month or quarter of
 * the working year. The period list and date range come from frmVAT_TOKHAI's static helpers, and
 * the folder from frmBaoCaoKQHDSX, so these forms read periods the same way. Only the purchase
 * list choice reports its totals back to the user.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Reports;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Ket xuat HTKK (mnFRept_HTKK): writes for a month or quarter of the working year, into the folder of the tax declaration software, the purchase invoice list 01-2/GTGT (ModHTKK.Ghi_02_GTGT2015_xml) or the allocation of deductible input VAT 01-4A/GTGT (ModHTKK.Ghi_04A_GTGT_xml) from the invoices of the period.
    /// </summary>
    public partial class frmVAT_HTKK : XtraForm
    {
        private SqlConnection conn;

        public frmVAT_HTKK(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmVAT_HTKK_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            try
            {
                rgLoaiKy.SelectedIndex = 0;
                frmVAT_TOKHAI.napKy(rgLoaiKy, cboKy);
                // Months are listed first, so the working month is chosen. When BienTc.mThang is 0
                // today's month is used, and month 5 selects index 4.
                cboKy.SelectedIndex = (BienTc.mThang == 0 ? DateTime.Today.Month : BienTc.mThang) - 1;
                rgMau.SelectedIndex = 0;
                // Starts from the folder that frmBaoCaoKQHDSX.thumucHTKK returns. The user may
                // change it through sbtnThumuc.
                txtThumuc.Text = frmBaoCaoKQHDSX.thumucHTKK(conn);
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
            lblThumuc.Text = BienTc.rm.GetString("lblThumucHTKK");
            this.Text = BienTc.rm.GetString("mnFRept_HTKK");
            gcMau.Text = BienTc.rm.GetString("gcMauHTKK");
            rgMau.Properties.Items[0].Description = BienTc.rm.GetString("rgMau_012");
            rgMau.Properties.Items[1].Description = BienTc.rm.GetString("rgMau_014A");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Quarter mode when the second choice is on. ky is the 1-based month or quarter.
                bool quy = rgLoaiKy.SelectedIndex == 1;
                int ky = cboKy.SelectedIndex + 1;
                string kq = "";
                DateTime tu = frmVAT_TOKHAI.tuNgay(rgLoaiKy, cboKy), den = frmVAT_TOKHAI.denNgay(rgLoaiKy, cboKy);
                // The second template writes through rptBangKeVAT.ghi04A. Its period text is Q0
                // plus the quarter (quarter 3 gives Q03) or the bare month number (month 3 gives
                // 3).
                if (rgMau.SelectedIndex == 1)
                    rptBangKeVAT.ghi04A(tu, den, txtThumuc.Text.Trim(), quy ? "Q0" + ky : ky.ToString(), conn);
                else
                {
                    // First template: the quarter flag is 1 or 0 and ky is passed twice. The
                    // returned bean's DS_Mua and Thue_Mua are formatted into the message.
                    HTKK_133_bean mua = new ModHTKK().Ghi_02_GTGT2015_xml(conn, tu, den, quy ? 1 : 0, ky, "133", "", txtThumuc.Text.Trim(), "", ky, 0, 0, "");
                    kq = Environment.NewLine + CommonFunctions.formatNumber(mua.DS_Mua, "###,##0") + " / " + CommonFunctions.formatNumber(mua.Thue_Mua, "###,##0");
                }
                // The same message names the folder for both templates. kq stays empty for the
                // second one.
                CommonFunctions.thongBao(BienTc.rm.GetString("htkk_daghi") + " " + txtThumuc.Text.Trim() + kq, NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            finally
            {
                // The cursor is reset even when writing fails.
                Cursor = Cursors.Default;
            }
        }

        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rgLoaiKy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching between months and quarters refills the list and selects the first period.
            frmVAT_TOKHAI.napKy(rgLoaiKy, cboKy);
        }

        private void sbtnThumuc_Click(object sender, EventArgs e)
        {
            frmBaoCaoKQHDSX.chonThumuc(txtThumuc);
        }
    }
}
