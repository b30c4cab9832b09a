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
    /// So theo doi tinh hinh thuc hien nghia vu thue (mnARept_SotheodoiNVThue): the tax due and paid on a tax account (333...) over a period (rptSoThue_PRIRITIX).
    /// </summary>
    public partial class frmSOTheoDoiNVThue_PRIRITIX : XtraForm
    {
        private SqlConnection conn;
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOTheoDoiNVThue_PRIRITIX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmSOTheoDoiNVThue_PRIRITIX_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            try
            {
                deDenngay.DateTime = CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang == 0 ? 12 : BienTc.mThang);
                deTungay.DateTime = new DateTime(BienTc.namLamViec, BienTc.mThang == 0 ? 1 : BienTc.mThang, 1);
                DataView thue = bangtk_bll.loadAll(true, conn).DefaultView;
                thue.RowFilter = "SO_TK LIKE '333%'";
                lueTK.Properties.DataSource = thue.ToTable();
                lueTK.Properties.DisplayMember = "SO_TK";
                lueTK.Properties.ValueMember = "SO_TK";
                lueTK.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SO_TK", BienTc.rm.GetString("lueTK_SOTK"), 30));
                lueTK.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TenTK_TV", BienTc.rm.GetString("lueTK_TENTK"), 70));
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
            this.Text = BienTc.rm.GetString("frmSOTheoDoiNVThue");
            gcTK.Text = BienTc.rm.GetString("lblChonTK");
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
            if (lueTK.EditValue == null || lueTK.EditValue.ToString() == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTK"), 0);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                new frmBAOCAO(new rptSoThue_PRIRITIX(lueTK.EditValue.ToString(), deTungay.DateTime, deDenngay.DateTime, conn)).ShowDialog();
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
