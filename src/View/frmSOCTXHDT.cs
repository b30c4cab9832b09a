using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Chi tiet hang hoa xuat cho khach hang (loai 0) hay nhap cua nha cung cap (loai 1)
    /// (mnARept_NXCT_Khach / _NCC): moi dong hang (VATTU) cua cac but toan co doi tuong cua danh
    /// sach khach hang, nha cung cap (DSKH) ben no (khach hang) hay ben co (nha cung cap), theo
    /// doi tuong, voi dong cong.
    /// </summary>
    public partial class frmSOCTXHDT : frmSO_Ky
    {
        private int loai;
        private VAT_BLL vat_bll = new VAT_BLL();

        public frmSOCTXHDT(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(loai == 0 ? "frmSOCTXHDT_KH" : "frmSOCTXHDT_NCC");
            lblDT.Text = BienTc.rm.GetString("frmPhieu_Doituong");
        }

        protected override void napLoc()
        {
            napLue(lueDT, coTatCa(vat_bll.loadAllData("DSKH", "", true, conn), "Ma_dt", "Ten_dt", ""), "Ma_dt", "Ten_dt");
        }

        /// <summary>
        /// Cac dong hang cua but toan tu tuNgay den het denNgay co doi tuong cua DSKH o ben no
        /// (loai 0, khach hang) hay ben co (loai 1, nha cung cap), cua doi tuong madt ("" moi doi tuong):
        /// NGAYGS, SOCT, MA_DT, TEN_DT, Ma_VT, Ten_VT, DV_Tinh, So_Luong, Don_Gia, Thanh_Tien, DT (ma - ten).
        /// </summary>
        internal static DataTable bangChiTiet(int loai, string madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            string ben = loai == 0 ? "NO" : "CO";
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT c.NGAYGS, c.SOCT, c.MA_CT" + ben + " AS MA_DT, c.TEN_CT" + ben + " AS TEN_DT, v.Ma_VT, v.Ten_VT, v.DV_Tinh,"
                + " v.So_Luong, v.Don_Gia, v.Thanh_Tien FROM VATTU v INNER JOIN CTGHISO c ON c.LOAI = v.Loai"
                + " WHERE v.isPublic = 1 AND c.isPublic = 1 AND c.MA_CT" + ben + " IN (SELECT Ma_dt FROM DSKH WHERE isPublic = 1) AND (@madt = '' OR c.MA_CT" + ben + " = @madt)"
                + " AND c.NGAYGS >= @tu AND c.NGAYGS < @den ORDER BY c.MA_CT" + ben + ", c.NGAYGS, c.SOCT, v.Ma_VT", conn);
            comm.Parameters.AddWithValue("@madt", madt ?? "");
            comm.Parameters.AddWithValue("@tu", tuNgay.Date);
            comm.Parameters.AddWithValue("@den", denNgay.Date.AddDays(1));
            DataTable dt = new DataTable(loai == 0 ? "rptCTXHDT" : "rptBangkeNXHH");
            new SqlDataAdapter(comm).Fill(dt);
            dt.Columns.Add("DT", typeof(string));
            foreach (DataRow r in dt.Rows) r["DT"] = r["MA_DT"] + " - " + r["TEN_DT"];
            return dt;
        }

        protected override XtraReport lamBaoCao()
        {
            DataTable dt = bangChiTiet(loai, giaTri(lueDT), tuNgay, denNgay, conn);
            rptBaoCaoQT rpt = new rptBaoCaoQT(BienTc.rm.GetString(loai == 0 ? "frmSOCTXHDT_KH" : "frmSOCTXHDT_NCC"), rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Ngày", "Số chứng từ", "Mã hàng", "Tên hàng", "ĐVT", "Số lượng", "Đơn giá", "Thành tiền" },
                new[] { "NGAYGS", "SOCT", "Ma_VT", "Ten_VT", "DV_Tinh", "So_Luong", "Don_Gia", "Thanh_Tien" },
                new[] { 1.0, 1.0, 0.9, 3.0, 0.7, 1.0, 1.1, 1.3 }, "ccccclgt");
            rpt.nhom("DT", "");
            return rpt;
        }
    }
}
