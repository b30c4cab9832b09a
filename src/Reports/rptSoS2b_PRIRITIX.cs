using System;
using System.Data.SqlClient;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// So doanh thu ban hang hoa, dich vu (mau S2b): doanh thu theo nhom nganh nghe, cuoi so la
    /// thue GTGT cua tung nhom (thue TNCN tinh tren thu nhap, khong theo doanh thu).
    /// </summary>
    public class rptSoS2b_PRIRITIX : rptSo_PRIRITIX
    {
        public rptSoS2b_PRIRITIX(DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            lamTieuDe("Mẫu số S2b-HKD", "Sổ doanh thu bán hàng hóa, dịch vụ", kyNgay(tungay, denngay));
            lamSoTheoNhom(doanhThu(tungay, denngay, true, conn), false);
        }
    }
}
