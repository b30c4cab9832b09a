using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// So chi tiet doanh thu ban hang hoa, dich vu (mau S2c): moi khoan doanh thu trong ky, cuoi
    /// so la thue phai nop theo thue suat nguoi dung chon (thuesuat, %) tren tong doanh thu.
    /// </summary>
    public class rptSoS2c_PRIRITIX : rptSo_PRIRITIX
    {
        public rptSoS2c_PRIRITIX(DateTime tungay, DateTime denngay, decimal thuesuat, SqlConnection conn)
        {
            lamTieuDe("Mẫu số S2c-HKD", "Sổ chi tiết doanh thu bán hàng hóa, dịch vụ", kyNgay(tungay, denngay));
            DataTable bang = doanhThu(tungay, denngay, false, conn);
            lamCot(bang,
                new[] { "Số hiệu", "Ngày, tháng", "Diễn giải", "Tài khoản", "Doanh thu" },
                new[] { "SOCT2", "NGAYCT", "NOI_DUNG", "TK", "TIEN" },
                new[] { 1.2, 1.4, 4.0, 1.0, 1.6 }, new[] { false, false, false, false, true });
            themDongCuoi("Thuế phải nộp (" + thuesuat + "% x doanh thu)", Math.Round(tong(bang, "TIEN") * thuesuat / 100));
        }
    }
}
