/*
 * Builds a landscape foreign-currency ledger for one account. The period lines become the report's
 * data source, and two calls to MIMETO_FNC.NTDK_NGAY give the opening and closing rows, each
 * printed under the total row as an amount in the currency (So_luong) and a converted amount
 * (Thanh_tien). The order of setup matters: lamCot reads Landscape, and kyDoanhNghiep reads the
 * signature positions that lamCot sets.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// So chi tiet ngoai te of an account in one currency over a period: the opening amount in the
    /// currency and in dong (MIMETO_FNC.NTDK_NGAY), the currency lines of the period
    /// (Report_BLL.reportSoNTE) and the closing amounts.
    /// </summary>
    public class rptSoNTE : rptSo_PRIRITIX
    {
        public DataTable Bang { get; private set; }

        public rptSoNTE(string sotk, string ngoaite, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            Bang = new Report_BLL().reportSoNTE(new dsReport(), sotk, ngoaite, tungay, denngay, conn).rptSOCTNT;
            DataTable dau = MIMETO_FNC.NTDK_NGAY(sotk, ngoaite, tungay.Date, conn);
            // The closing amounts use the same call as the opening but at the day after denngay,
            // so lines dated denngay count toward them.
            DataTable cuoi = MIMETO_FNC.NTDK_NGAY(sotk, ngoaite, denngay.Date.AddDays(1), conn);
            object tentk = CommonFunctions.getCellValue("BangTK", "TenTK_TV", "WHERE SO_TK = @Value AND isPublic = 1", sotk, conn);
            // This must be set before lamCot, which uses the page height as the usable width when
            // Landscape is true.
            Landscape = true;
            lamTieuDe("Mẫu số S10-DN", "Sổ chi tiết tài khoản " + sotk + (tentk == null ? "" : " - " + tentk) + " (" + ngoaite + ")", kyNgay(tungay, denngay));
            lamCot(Bang, new[] { "Ngày ghi sổ", "Số hiệu", "Ngày chứng từ", "Diễn giải", "TK đối ứng", "Tỷ giá", "Nợ - ngoại tệ", "Nợ - quy đổi", "Có - ngoại tệ", "Có - quy đổi" },
                new[] { "NGAYGS", "SOCT", "NGAYCT", "NOI_DUNG", "TK_DU", "Ty_gia", "NT_NO", "PS_NO", "NT_CO", "PS_CO" },
                new[] { 1.0, 0.9, 1.0, 2.6, 0.8, 0.9, 1.1, 1.3, 1.1, 1.3 }, new[] { false, false, false, false, false, true, true, true, true, true });
            themDongCuoi("Số dư đầu kỳ (" + ngoaite + ")", so(dau, "So_luong"));
            themDongCuoi("Số dư đầu kỳ (quy đổi)", so(dau, "Thanh_tien"));
            themDongCuoi("Số dư cuối kỳ (" + ngoaite + ")", so(cuoi, "So_luong"));
            themDongCuoi("Số dư cuối kỳ (quy đổi)", so(cuoi, "Thanh_tien"));
            kyDoanhNghiep();
        }

        private static decimal so(DataTable t, string cot)
        {
            // An empty result or a null cell counts as 0, so a missing balance prints as 0.
            return t.Rows.Count == 0 || t.Rows[0][cot] == DBNull.Value ? 0 : Convert.ToDecimal(t.Rows[0][cot]);
        }
    }
}
