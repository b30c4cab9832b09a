using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tong hop chi phi san xuat theo san pham (mnARept_CPSX_CSP): moi san pham cua tai khoan chi
    /// phi do dang (154) voi do dang dau ky, chi phi phat sinh, gia tri ket chuyen (ghi co) va do
    /// dang cuoi ky (bang tong hop theo doi tuong cua frmSOTHDT).
    /// </summary>
    public partial class frmSOTH154_CPSX : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOTH154_CPSX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOTH154_CPSX");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
        }

        protected override void napLoc()
        {
            napLue(lueTK, bangtk_bll.loadTK2cbb(12, "", conn), "SO_TK", "TEN");
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            if (tk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            DataTable dt = frmSOTHDT.bangTongHop(tk, tuNgay, denNgay, conn);
            foreach (DataRow r in dt.Rows)
            {
                r["DUDK_NO"] = so(r["DUDK_NO"]) - so(r["DUDK_CO"]);
                r["DUCK_NO"] = so(r["DUCK_NO"]) - so(r["DUCK_CO"]);
            }
            return new rptBaoCaoQT("Tổng hợp chi phí sản xuất theo sản phẩm", "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Mã sản phẩm", "Tên sản phẩm", "Dở dang đầu kỳ", "Chi phí phát sinh", "Kết chuyển trong kỳ", "Dở dang cuối kỳ" },
                new[] { "MA_DT", "TEN_DT", "DUDK_NO", "FS_NO", "FS_CO", "DUCK_NO" },
                new[] { 1.0, 3.0, 1.4, 1.4, 1.4, 1.4 }, "cctttt");
        }
    }
}
