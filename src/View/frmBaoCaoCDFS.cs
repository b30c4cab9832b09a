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
    /// Bang can doi tai khoan (mnFRept_CandoiTK): the opening, turnover and closing of every account over a period (rptCDFS over table CDFS).
    /// </summary>
    public partial class frmBaoCaoCDFS : XtraForm
    {
        private SqlConnection conn;

        public frmBaoCaoCDFS(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmBaoCaoCDFS_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            try
            {
                deDenngay.DateTime = CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang == 0 ? 12 : BienTc.mThang);
                deTungay.DateTime = new DateTime(BienTc.namLamViec, BienTc.mThang == 0 ? 1 : BienTc.mThang, 1);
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
            this.Text = BienTc.rm.GetString("mnFRept_CandoiTK");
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
                new frmBAOCAO(new rptCDFS(deTungay.DateTime, deDenngay.DateTime, conn)).ShowDialog();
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
    }
}
