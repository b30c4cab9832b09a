using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Reports
{
    /// <summary>So doanh thu ban hang hoa, dich vu (mau S1a): moi khoan doanh thu trong ky.</summary>
    public class rptSoS1a_PRIRITIX : rptSo_PRIRITIX
    {
        public rptSoS1a_PRIRITIX(DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            lamTieuDe("Mẫu số S1a-HKD", "Sổ doanh thu bán hàng hóa, dịch vụ", kyNgay(tungay, denngay));
            lamCot(doanhThu(tungay, denngay, false, conn),
                new[] { "Số hiệu", "Ngày, tháng", "Giao dịch", "Số tiền" },
                new[] { "SOCT2", "NGAYCT", "NOI_DUNG", "TIEN" },
                new[] { 1.2, 1.4, 4.5, 1.6 }, new[] { false, false, false, true });
        }
    }
}
