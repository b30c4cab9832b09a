/*
 * Produces the revenue ledger for a chosen account over the frmSO_Ky period. napLoc keeps only the
 * accounts from loadTK2cbb(10) that start with 5, and preselects 5111 when it is present.
 * lamBaoCao reads the rptCTDTHDK table from Report_BLL.reportCTDT and lays it out in four columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So chi tiet doanh thu (mnARept_CTDTHU): moi khoan ghi co tai khoan doanh thu trong ky
    /// (Report_BLL.reportCTDT), sap theo ngay chung tu, voi dong cong.
    /// </summary>
    public partial class frmSOCTBH : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOCTBH(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("mnARept_CTDTHU");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
        }

        protected override void napLoc()
        {
            DataTable dt = bangtk_bll.loadTK2cbb(10, "", conn);
            // Rows are collected by Select first and removed afterwards, so the table is not
            // changed while it is being walked.
            foreach (DataRow r in dt.Select("SO_TK NOT LIKE '5%'")) dt.Rows.Remove(r);
            napLue(lueTK, dt, "SO_TK", "TEN");
            int k = lueTK.Properties.GetDataSourceRowIndex("SO_TK", "5111");
            // When 5111 is absent, the selection is left as napLue set it.
            if (k >= 0) lueTK.ItemIndex = k;
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            // Without an account, no report is built and null is returned.
            if (tk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            dsReport ds = new Report_BLL().reportCTDT(new dsReport(), tk, tuNgay, denNgay, conn);
            DataTable dt = ds.Tables["rptCTDTHDK"];
            return new rptBaoCaoQT("Sổ chi tiết doanh thu", "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), false, dt,
                new[] { "Số chứng từ", "Ngày chứng từ", "Diễn giải", "Số tiền" },
                new[] { "SOCT2", "NGAYCT", "NOI_DUNG", "TIEN" },
                new[] { 1.2, 1.2, 4.5, 1.6 }, "ccct");
        }
    }
}
