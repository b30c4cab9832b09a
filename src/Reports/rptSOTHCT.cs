/*
 * Builds a summary ledger of one account kept by partner or item. It loads the rows of the
 * account's detail table through Report_BLL.reportSOTHCT, adds six amount columns, fills each row
 * with that code's opening balance, turnover and closing balance, then sets the title, the columns
 * and the signature block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// So tong hop chi tiet of an account kept by partner or item: each last-level row of the
    /// account's detail table (Report_BLL.reportSOTHCT, of one group when manhom is given) with its
    /// opening, turnover and closing on the account (MIMETO_FNC.DUDK_DT, FSNO_DT, FSCO_DT, DUCK_DT).
    /// </summary>
    public class rptSOTHCT : rptSo_PRIRITIX
    {
        public DataTable Bang { get; private set; }

        public rptSOTHCT(string sotk, string manhom, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            string bangCT = CommonFunctions.getTableName(sotk, conn);
            // An empty manhom passes 1; any other value passes 2 together with the group.
            Bang = new Report_BLL().reportSOTHCT(new dsReport(), bangCT, "rptSOTHCT", manhom, manhom == "" ? 1 : 2, conn).rptSOTHCT;
            // The code and name columns are Ma_dt and Ten_dt if the table has them, otherwise
            // Ma_VT and Ten_VT.
            string ma = Bang.Columns.Contains("Ma_dt") ? "Ma_dt" : "Ma_VT", ten = Bang.Columns.Contains("Ten_dt") ? "Ten_dt" : "Ten_VT";
            foreach (string c in new[] { "DK_NO", "DK_CO", "PS_NO", "PS_CO", "CK_NO", "CK_CO" })
                Bang.Columns.Add(c, typeof(decimal));
            foreach (DataRow r in Bang.Rows)
            {
                string madt = r[ma].ToString();
                decimal dk = MIMETO_FNC.DUDK_DT(sotk, tungay, madt, conn);
                decimal ck = MIMETO_FNC.DUCK_DT(sotk, denngay, madt, conn);
                // A balance is signed, with debit positive: -500 puts 500 in DK_CO, and 0 goes to
                // DK_NO. The other column stays DBNull.
                r[dk >= 0 ? "DK_NO" : "DK_CO"] = Math.Abs(dk);
                r["PS_NO"] = MIMETO_FNC.FSNO_DT(sotk, tungay, denngay, madt, conn);
                r["PS_CO"] = MIMETO_FNC.FSCO_DT(sotk, tungay, denngay, madt, conn);
                // The closing balance is split the same way as the opening one.
                r[ck >= 0 ? "CK_NO" : "CK_CO"] = Math.Abs(ck);
            }
            object tentk = CommonFunctions.getCellValue("BangTK", "TenTK_TV", "WHERE SO_TK = @Value AND isPublic = 1", sotk, conn);
            Landscape = true;
            // When the account-name lookup returns null, the title shows only the account number.
            lamTieuDe("", "Sổ tổng hợp chi tiết tài khoản " + sotk + (tentk == null ? "" : " - " + tentk), kyNgay(tungay, denngay));
            lamCot(Bang, new[] { "Mã", "Tên", "Dư Nợ đầu kỳ", "Dư Có đầu kỳ", "Phát sinh Nợ", "Phát sinh Có", "Dư Nợ cuối kỳ", "Dư Có cuối kỳ" },
                new[] { ma, ten, "DK_NO", "DK_CO", "PS_NO", "PS_CO", "CK_NO", "CK_CO" },
                new[] { 1.0, 3.0, 1.3, 1.3, 1.3, 1.3, 1.3, 1.3 }, new[] { false, false, true, true, true, true, true, true });
            kyDoanhNghiep();
        }
    }
}
