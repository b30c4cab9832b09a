using System;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// Bang thanh toan tien luong cua thang tungay (bang BangLuong, Report_BLL.loadBangluong): moi
    /// nhan vien mot dong, hoac chi nhan vien manv khi co; tong cong cac cot tien o cuoi.
    /// </summary>
    public class rptBangLuongPRIRITIX : rptSo_PRIRITIX
    {
        public rptBangLuongPRIRITIX(DateTime tungay, DateTime denngay, string manv, string tennv, SqlConnection conn)
        {
            Landscape = true;
            lamTieuDe("", "Bảng thanh toán tiền lương", "Tháng " + tungay.Month + " năm " + tungay.Year + (string.IsNullOrEmpty(manv) ? "" : " - Nhân viên: " + tennv));
            dsReport ds = new Report_BLL().loadBangluong(new dsReport(), tungay, denngay, manv, conn);
            lamCot(ds.rptBangluong_PRIRITIX,
                new[] { "Mã NV", "Họ và tên", "Ngày công", "Lương cơ bản", "Phụ cấp", "Ăn ca", "Lương sản phẩm", "Ngoài giờ", "Thưởng", "Phạt", "Tổng lĩnh", "Các khoản trừ", "Tạm ứng", "Còn lĩnh" },
                new[] { "Ma_dt", "Ten_dt", "NgayLam", "LCB", "PC", "AnCa", "LSP", "Ngoaigio", "Thuong", "Phat", "TongLinh", "GiamTru", "TamUng", "ConLai" },
                new[] { 0.8, 2.0, 0.8, 1.1, 1.0, 1.0, 1.1, 1.0, 1.0, 1.0, 1.1, 1.1, 1.0, 1.1 },
                new[] { false, false, false, true, true, true, true, true, true, true, true, true, true, true });
        }
    }
}
