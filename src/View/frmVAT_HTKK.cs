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
                napKy();
                cboKy.SelectedIndex = (BienTc.mThang == 0 ? DateTime.Today.Month : BienTc.mThang) - 1;
                rgMau.SelectedIndex = 0;
                // the folder of the tax declaration software of this computer (as frmSYS_Options keeps it)
                Repcfg htkk = new Repcfg_BLL().LoadRepcfgByRp_name_ByPCname(BienTc.pcName + "_HTKK", conn);
                txtThumuc.Text = !htkk.Path.Equals("") ? htkk.Path : "C:\\Program Files\\HTKK300";
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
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
                bool quy = rgLoaiKy.SelectedIndex == 1;
                int ky = cboKy.SelectedIndex + 1;
                string kq = "";
                if (rgMau.SelectedIndex == 1)
                    rptBangKeVAT.ghi04A(tuNgay(), denNgay(), txtThumuc.Text.Trim(), quy ? "Q0" + ky : ky.ToString(), conn);
                else
                {
                    HTKK_133_bean mua = new ModHTKK().Ghi_02_GTGT2015_xml(conn, tuNgay(), denNgay(), quy ? 1 : 0, ky, "133", "", txtThumuc.Text.Trim(), "", ky, 0, 0, "");
                    kq = Environment.NewLine + CommonFunctions.formatNumber(mua.DS_Mua, "###,##0") + " / " + CommonFunctions.formatNumber(mua.Thue_Mua, "###,##0");
                }
                CommonFunctions.thongBao(BienTc.rm.GetString("htkk_daghi") + " " + txtThumuc.Text.Trim() + kq, 1);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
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
            napKy();
        }

        /// <summary>Cac ky cua nam lam viec: 12 thang hoac 4 quy.</summary>
        private void napKy()
        {
            cboKy.Properties.Items.Clear();
            for (int i = 1; i <= (rgLoaiKy.SelectedIndex == 1 ? 4 : 12); i++) cboKy.Properties.Items.Add(i.ToString());
            cboKy.SelectedIndex = 0;
        }

        /// <summary>Ngay dau va ngay cuoi cua ky da chon trong nam lam viec.</summary>
        private DateTime tuNgay()
        {
            int ky = cboKy.SelectedIndex + 1;
            return new DateTime(BienTc.namLamViec, rgLoaiKy.SelectedIndex == 1 ? (ky - 1) * 3 + 1 : ky, 1);
        }

        private DateTime denNgay()
        {
            return tuNgay().AddMonths(rgLoaiKy.SelectedIndex == 1 ? 3 : 1).AddDays(-1);
        }

        private void sbtnThumuc_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = txtThumuc.Text;
                if (dlg.ShowDialog() == DialogResult.OK) txtThumuc.Text = dlg.SelectedPath;
            }
        }
    }
}
