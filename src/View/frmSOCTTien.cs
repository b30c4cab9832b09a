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
    /// So chi tiet tien (mnFRept_BKTien): loai 0 the cash detail book of a cash account (111, S07a-DN), otherwise the bank book of a bank account (112, S08-DN), over a period (rptSoCaiTK).
    /// </summary>
    public partial class frmSOCTTien : XtraForm
    {
        private SqlConnection conn;
        private int loai;
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOCTTien(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }

        private void frmSOCTTien_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            try
            {
                deDenngay.DateTime = CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang == 0 ? 12 : BienTc.mThang);
                deTungay.DateTime = new DateTime(BienTc.namLamViec, BienTc.mThang == 0 ? 1 : BienTc.mThang, 1);
                DataView tien = bangtk_bll.loadTKSoQuy(conn).DefaultView;
                tien.RowFilter = loai == 0 ? "SO_TK LIKE '111%'" : "SO_TK LIKE '112%'";
                lueTK.Properties.DataSource = tien.ToTable();
                lueTK.Properties.DisplayMember = "SO_TK";
                lueTK.Properties.ValueMember = "SO_TK";
                lueTK.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SO_TK", BienTc.rm.GetString("lueTK_SOTK"), 30));
                lueTK.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TEN", BienTc.rm.GetString("lueTK_TENTK"), 70));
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
            this.Text = BienTc.rm.GetString(loai == 0 ? "frmSOCTTien" : "frmSOCTTien_NH");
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
                new frmBAOCAO(new rptSoCaiTK(loai == 0 ? 2 : 3, lueTK.EditValue.ToString(), deTungay.DateTime, deDenngay.DateTime, conn)).ShowDialog();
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
