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
    /// Bang can doi ke toan (mnFRept_CandoiKT): table BangCDKT rebuilt from the chart (waiting_form job 9, or 11 under circular 133) and filled with the balances of the period (job 8, or job 12 keeping both sides of the partner and tax accounts); the account balances in the grid, the balance sheet from them (rptCDKT), shown or written for the tax declaration software (ModHTKK_v4.Ghi_200v4_01_CDKT_xml from a worksheet of its items).
    /// </summary>
    public partial class frmBaoCaoCDKT : XtraForm
    {
        private SqlConnection conn;

        public frmBaoCaoCDKT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmBaoCaoCDKT_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            try
            {
                deDenngay.DateTime = CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang == 0 ? 12 : BienTc.mThang);
                deTungay.DateTime = new DateTime(BienTc.namLamViec, BienTc.mThang == 0 ? 1 : BienTc.mThang, 1);
                deTungay.DateTime = new DateTime(BienTc.namLamViec, 1, 1);
                rgCheDo.SelectedIndex = BienTc.loaiQD == "133" ? 1 : 0;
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
            gcKy.Text = BienTc.rm.GetString("KyBaoCao");
            lblTuNgay.Text = BienTc.rm.GetString("TuNgay");
            lblDenNgay.Text = BienTc.rm.GetString("DenNgay");
            this.Text = BienTc.rm.GetString("mnFRept_CandoiKT");
            lblThumuc.Text = BienTc.rm.GetString("lblThumucHTKK");
            sbtnHTKK.Text = BienTc.rm.GetString("sbtnHTKK");
            chkLuongtinh.Text = BienTc.rm.GetString("chkLuongtinh");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            if (deTungay.DateTime.Date > deDenngay.DateTime.Date)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_month_invalid"), 0);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable bang = lapBang();
                if (bang != null) new frmBAOCAO(new rptCDKT(bang, deTungay.DateTime, deDenngay.DateTime)).ShowDialog();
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

        private void sbtnThumuc_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = txtThumuc.Text;
                if (dlg.ShowDialog() == DialogResult.OK) txtThumuc.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// BangCDKT of the period: rebuilt (job 9, or 11 under circular 133), then filled (job 8,
        /// or job 12 with both sides of the partner and tax accounts); null when a job failed.
        /// </summary>
        private DataTable lapBang()
        {
            string tieude = BienTc.rm.GetString("mnFRept_CandoiKT") + " ...";
            waiting_form lamMoi = new waiting_form(tieude, deTungay.DateTime, deDenngay.DateTime, rgCheDo.SelectedIndex == 1 ? 11 : 9, conn);
            lamMoi.ShowDialog();
            waiting_form tinh = new waiting_form(tieude, deTungay.DateTime, deDenngay.DateTime, chkLuongtinh.Checked ? 12 : 8, conn);
            tinh.isLuongtinh = chkLuongtinh.Checked;
            tinh.ShowDialog();
            if (!lamMoi.isOK || !tinh.isOK)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_cdkt_loi"), 0);
                return null;
            }
            DataTable bang = chkLuongtinh.Checked ? CommonFunctions.loadDataTable("SELECT * FROM BangCDKT WHERE isPublic = 1 ORDER BY STT", conn) : tinh.dt;
            gcCDKT.DataSource = bang;
            return bang;
        }

        private void sbtnHTKK_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable bang = lapBang();
                if (bang == null) return;
                Cursor = Cursors.WaitCursor;
                rptCDKT.ghiHTKK(rptCDKT.lamBang(bang), deTungay.DateTime, deDenngay.DateTime, txtThumuc.Text.Trim(), conn);
                CommonFunctions.thongBao(BienTc.rm.GetString("htkk_daghi") + " " + txtThumuc.Text.Trim(), 1);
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

        private void rgCheDo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // the balance sheet written for HTKK is the circular 200 one
            sbtnHTKK.Enabled = rgCheDo.SelectedIndex == 0;
        }
    }
}
