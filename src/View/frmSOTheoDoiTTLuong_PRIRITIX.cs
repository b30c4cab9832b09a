using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So theo doi tinh hinh thanh toan tien luong (mnARept_SotheodoiTTLuong): cac but toan luong
    /// va bao hiem tren tai khoan 334 trong ky (Report_BLL.loadLuong): phai tra (ghi co 334), da
    /// tra (ghi no 334), voi dong cong va so con phai tra cua ky.
    /// </summary>
    public partial class frmSOTheoDoiTTLuong_PRIRITIX : frmSO_Ky
    {
        public frmSOTheoDoiTTLuong_PRIRITIX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOTheoDoiTTLuong_PRIRITIX");
        }

        protected override XtraReport lamBaoCao()
        {
            // loadLuong lay NgayGS trong [tu, den]: den la cuoi ngay cuoi cua ky
            dsReport ds = new Report_BLL().loadLuong(new dsReport(), "334", tuNgay, denNgay.AddDays(1).AddSeconds(-1), conn);
            DataTable dt = ds.Tables["rptBangluong"];
            decimal phai = 0, da = 0;
            foreach (DataRow r in dt.Rows)
            {
                phai += so(r["PhaiTra"]);
                da += so(r["DaTra"]);
            }
            rptBaoCaoQT rpt = new rptBaoCaoQT("Sổ theo dõi thanh toán tiền lương", "Tài khoản 334. " + rptBaoCaoQT.ky(tuNgay, denNgay), false, dt,
                new[] { "Số hiệu", "Ngày", "Diễn giải", "Khoản", "Phải trả", "Đã trả" },
                new[] { "SOCT", "NgayGS", "Noi_dung", "ID_CPSX", "PhaiTra", "DaTra" },
                new[] { 1.0, 1.0, 3.2, 0.9, 1.4, 1.4 }, "cccctt");
            rpt.themDong("Số còn phải trả của kỳ", phai - da);
            return rpt;
        }
    }
}
