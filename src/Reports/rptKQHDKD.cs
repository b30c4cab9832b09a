using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.utilities;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// Bao cao ket qua hoat dong kinh doanh (B02-DN, Thong tu 200) of a period: each item a report
    /// formula of the ledger functions (MIMETO_FNC.TINHTOAN, e.g. FSCO(511)) or of other items ([10]),
    /// in the order of the HTKK layout (ModHTKK_v4.Get_STR_SXKD_TT200v4). An income or expense
    /// account counts whether or not it has been closed to 911 in the period: its net turnover plus
    /// what was closed to 911.
    /// </summary>
    public class rptKQHDKD : rptSo_PRIRITIX
    {
        /// <summary>Cac chi tieu: TEN, MA, TM, KY_NAY, KY_TRUOC.</summary>
        public DataTable Bang { get; private set; }

        // ma|ten|cong thuc
        private static readonly string[] chiTieu = {
            "01|1. Doanh thu bán hàng và cung cấp dịch vụ|FSCO(511)",
            "02|2. Các khoản giảm trừ doanh thu|FSNO(521)-FSCO(521)+FSNC(511;521)",
            "10|3. Doanh thu thuần về bán hàng và cung cấp dịch vụ (10 = 01 - 02)|[01]-[02]",
            "11|4. Giá vốn hàng bán|FSNO(632)-FSCO(632)+FSNC(911;632)",
            "20|5. Lợi nhuận gộp về bán hàng và cung cấp dịch vụ (20 = 10 - 11)|[10]-[11]",
            "21|6. Doanh thu hoạt động tài chính|FSCO(515)-FSNO(515)+FSNC(515;911)",
            "22|7. Chi phí tài chính|FSNO(635)-FSCO(635)+FSNC(911;635)",
            "23|- Trong đó: Chi phí lãi vay|",
            "25|8. Chi phí bán hàng|FSNO(641)-FSCO(641)+FSNC(911;641)",
            "26|9. Chi phí quản lý doanh nghiệp|FSNO(642)-FSCO(642)+FSNC(911;642)",
            "30|10. Lợi nhuận thuần từ hoạt động kinh doanh {30 = 20 + (21 - 22) - (25 + 26)}|[20]+[21]-[22]-[25]-[26]",
            "31|11. Thu nhập khác|FSCO(711)-FSNO(711)+FSNC(711;911)",
            "32|12. Chi phí khác|FSNO(811)-FSCO(811)+FSNC(911;811)",
            "40|13. Lợi nhuận khác (40 = 31 - 32)|[31]-[32]",
            "50|14. Tổng lợi nhuận kế toán trước thuế (50 = 30 + 40)|[30]+[40]",
            "51|15. Chi phí thuế TNDN hiện hành|FSNO(8211)-FSCO(8211)+FSNC(911;8211)",
            "52|16. Chi phí thuế TNDN hoãn lại|FSNO(8212)-FSCO(8212)+FSNC(911;8212)",
            "60|17. Lợi nhuận sau thuế thu nhập doanh nghiệp (60 = 50 - 51 - 52)|[50]-[51]-[52]",
            "70|18. Lãi cơ bản trên cổ phiếu (*)|",
            "71|19. Lãi suy giảm trên cổ phiếu (*)|" };

        public rptKQHDKD(DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            Bang = lamBang(tungay, denngay, conn);
            lamTieuDe("Mẫu số B02-DN", "Báo cáo kết quả hoạt động kinh doanh", kyNgay(tungay, denngay));
            lamCot(Bang, new[] { "Chỉ tiêu", "Mã số", "Thuyết minh", "Kỳ này", "Kỳ trước" }, new[] { "TEN", "MA", "TM", "KY_NAY", "KY_TRUOC" },
                new[] { 4.5, 0.8, 0.9, 1.7, 1.7 }, new[] { false, false, false, true, true });
            boDongTong();
            kyDoanhNghiep();
        }

        /// <summary>
        /// Writes the income statement of the period for the tax declaration software into the HTKK
        /// folder thumuc (ModHTKK_v4.Ghi_TT200_02_SXKD_xml).
        /// </summary>
        public static void ghiHTKK(DateTime tungay, DateTime denngay, string thumuc, SqlConnection conn)
        {
            new ModHTKK_v4().Ghi_TT200_02_SXKD_xml(1, tungay, denngay, denngay.Month, bangTinh(lamBang(tungay, denngay, conn), "KY_NAY", "KY_TRUOC"), "", thumuc, 1, conn);
        }

        /// <summary>Cac chi tieu cua ky, tinh theo thu tu (mot chi tieu chi dung cac chi tieu truoc no).</summary>
        public static DataTable lamBang(DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            Dictionary<string, decimal> gt = new Dictionary<string, decimal>();
            DataTable bang = new DataTable("rptKQHDKD");
            bang.Columns.Add("TEN", typeof(string));
            bang.Columns.Add("MA", typeof(string));
            bang.Columns.Add("TM", typeof(string));
            bang.Columns.Add("KY_NAY", typeof(decimal));
            bang.Columns.Add("KY_TRUOC", typeof(decimal));
            foreach (string c in chiTieu)
            {
                string[] p = c.Split('|');
                decimal t = 0;
                int dau = 1;
                // terms split on + and -, each a ledger function or [item]
                foreach (string s in p[2].Replace("-", "|-|").Replace("+", "|+|").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (s == "-" || s == "+") { dau = s == "-" ? -1 : 1; continue; }
                    t += dau * (s.StartsWith("[") ? gt[s.Trim('[', ']')] : MIMETO_FNC.TINHTOAN(s, tungay, denngay, conn));
                }
                gt[p[0]] = Math.Round(t, 0);
                bang.Rows.Add(p[1], p[0], "", gt[p[0]], DBNull.Value);
            }
            return bang;
        }
    }
}
