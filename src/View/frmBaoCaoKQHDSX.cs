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
    /// Bao cao ket qua hoat dong kinh doanh (mnFRept_KQSXKD): the income statement of a period (rptKQHDKD), shown or written for the tax declaration software (ModHTKK_v4.Ghi_TT200_02_SXKD_xml from a worksheet of its items).
    /// </summary>
    public partial class frmBaoCaoKQHDSX : XtraForm
    {
        private SqlConnection conn;

        public frmBaoCaoKQHDSX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmBaoCaoKQHDSX_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            try
            {
                deDenngay.DateTime = CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang == 0 ? 12 : BienTc.mThang);
                deTungay.DateTime = new DateTime(BienTc.namLamViec, BienTc.mThang == 0 ? 1 : BienTc.mThang, 1);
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
            this.Text = BienTc.rm.GetString("mnFRept_KQSXKD");
            lblThumuc.Text = BienTc.rm.GetString("lblThumucHTKK");
            sbtnHTKK.Text = BienTc.rm.GetString("sbtnHTKK");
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
                new frmBAOCAO(new rptKQHDKD(deTungay.DateTime, deDenngay.DateTime, conn)).ShowDialog();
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

        private void sbtnHTKK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                rptKQHDKD.ghiHTKK(deTungay.DateTime, deDenngay.DateTime, txtThumuc.Text.Trim(), conn);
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
    }
}
