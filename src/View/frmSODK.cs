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
    /// So nhat ky chung (mnFRept_NKC): the journal lines of a period, all or only the marked ones (CTGHISO.CTGS_SO), in the general journal report rptSONKC_MAU3.
    /// </summary>
    public partial class frmSODK : XtraForm
    {
        private SqlConnection conn;

        public frmSODK(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmSODK_Load(object sender, EventArgs e)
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
            this.Text = BienTc.rm.GetString(BienTc.loaiGS == 0 ? "mnFRept_NKC" : "mnFRept_NKC2");
            chkDanhdau.Text = BienTc.rm.GetString("chkDanhdau_CTGS");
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
                new frmBAOCAO(new rptSONKC_MAU3(deTungay.DateTime, deDenngay.DateTime, chkDanhdau.Checked ? 1 : 0, conn)).ShowDialog();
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
