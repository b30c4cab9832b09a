using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.utilities;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// Bang can doi tai khoan (bang can doi so phat sinh, S06-DN) of a period: table CDFS rebuilt by
    /// MIMETO_FNC.createTableCDFS (opening, turnover and closing of every account on its sides);
    /// the total row adds the first-level (3-digit) accounts only, so that it balances.
    /// </summary>
    public class rptCDFS : rptSo_PRIRITIX
    {
        /// <summary>Cac tai khoan cua bang (bang CDFS theo so hieu tai khoan).</summary>
        public DataTable Bang { get; private set; }

        public rptCDFS(DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            MIMETO_FNC.createTableCDFS(tungay, denngay, BienTc.namLamViec, conn);
            Bang = CommonFunctions.loadDataTable("SELECT SO_TK, TenTK_TV, Dk_no, Dk_co, Fs_no, Fs_co, Ck_no, Ck_co FROM CDFS ORDER BY SO_TK", conn);
            string[] truong = { "SO_TK", "TenTK_TV", "Dk_no", "Dk_co", "Fs_no", "Fs_co", "Ck_no", "Ck_co" };
            Landscape = true;
            lamTieuDe("Mẫu số S06-DN", "Bảng cân đối tài khoản", kyNgay(tungay, denngay));
            lamCot(Bang, new[] { "Số hiệu TK", "Tên tài khoản", "Dư Nợ đầu kỳ", "Dư Có đầu kỳ", "Phát sinh Nợ", "Phát sinh Có", "Dư Nợ cuối kỳ", "Dư Có cuối kỳ" },
                truong, new[] { 0.8, 3.0, 1.3, 1.3, 1.3, 1.3, 1.3, 1.3 }, new[] { false, false, true, true, true, true, true, true });
            tongTheoLoc(Bang, truong, "LEN(SO_TK) = 3");
            kyDoanhNghiep();
        }
    }
}
