using System;
using System.Data.SqlClient;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// So doanh thu ban hang hoa, dich vu theo nhom nganh nghe (mau S2a): mot cot cho moi nhom,
    /// cuoi so la thue GTGT va thue TNCN phai nop cua tung nhom theo ty le tren doanh thu.
    /// </summary>
    public class rptSoS2a_PRIRITIX : rptSo_PRIRITIX
    {
        public rptSoS2a_PRIRITIX(DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            lamTieuDe("Mẫu số S2a-HKD", "Sổ doanh thu bán hàng hóa, dịch vụ", kyNgay(tungay, denngay));
            lamSoTheoNhom(doanhThu(tungay, denngay, true, conn), true);
        }
    }
}
