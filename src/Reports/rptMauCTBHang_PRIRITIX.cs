using System;
using System.Data.SqlClient;

namespace MIVAVEL.Reports
{
    /// <summary>So chi tiet ban hang: doanh thu trong ky theo tung tai khoan doanh thu, co dong cong moi tai khoan.</summary>
    public class rptMauCTBHang_PRIRITIX : rptSo_PRIRITIX
    {
        public rptMauCTBHang_PRIRITIX(DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            lamTieuDe("", "Sổ chi tiết bán hàng", kyNgay(tungay, denngay));
            lamCot(doanhThu(tungay, denngay, false, conn),
                new[] { "Số hiệu", "Ngày, tháng", "Diễn giải", "Số tiền" },
                new[] { "SOCT2", "NGAYCT", "NOI_DUNG", "TIEN" },
                new[] { 1.2, 1.4, 4.5, 1.6 }, new[] { false, false, false, true });
            nhomTheo("TK", "Tài khoản");
        }
    }
}
