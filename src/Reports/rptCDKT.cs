/*
 * Turns the balance rows of BangCDKT into balance-sheet items and lays them out. lamBang runs in
 * two stages: first each kept account's debit and credit balances, closing and opening, are added
 * with a sign into a per-item accumulator. It uses the taiKhoan map, or a fallback chosen by the
 * account's first digit. Then giaTri walks the chiTieu formulas recursively, so a total's value
 * comes only from its leaves. The constructor feeds the finished table to the base layout. ghiHTKK
 * reuses a table in the same column shape for the HTKK export.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.utilities;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// Bang can doi ke toan (B01-DN, Thong tu 200, doanh nghiep hoat dong lien tuc) from the account
    /// balances of table BangCDKT (the first-level accounts, 421 as 4211 and 4212, filled by waiting_form
    /// jobs 8 or 12): each account's closing (CKNO/CKCO) and opening (DKNO/DKCO) balance goes to the
    /// item of its side; 4211 (prior years) to 421a, 4212 (this year) and the income and expense
    /// accounts (classes 5 to 9) still open to the profit of the period (421b); the totals add up
    /// their items, so that total assets (270) equal total sources (440) whenever the accounts balance. The items are in the order of the HTKK layout
    /// (ModHTKK_v4.Get_STR_CDKT_200v04_rev1/rev2).
    /// </summary>
    public class rptCDKT : rptSo_PRIRITIX
    {
        /// <summary>Cac chi tieu: TEN, MA, TM (thuyet minh), SO_CUOI, SO_DAU.</summary>
        public DataTable Bang { get; private set; }

        // ma|ten|cong thuc (tong cac ma; trong: chi tieu lay so du tai khoan)
        private static readonly string[] chiTieu = {
            "100|A. TÀI SẢN NGẮN HẠN|110+120+130+140+150", "110|I. Tiền và các khoản tương đương tiền|111+112", "111|1. Tiền|", "112|2. Các khoản tương đương tiền|",
            "120|II. Đầu tư tài chính ngắn hạn|121+122+123", "121|1. Chứng khoán kinh doanh|", "122|2. Dự phòng giảm giá chứng khoán kinh doanh (*)|", "123|3. Đầu tư nắm giữ đến ngày đáo hạn|",
            "130|III. Các khoản phải thu ngắn hạn|131+132+133+134+135+136+137+139", "131|1. Phải thu ngắn hạn của khách hàng|", "132|2. Trả trước cho người bán ngắn hạn|",
            "133|3. Phải thu nội bộ ngắn hạn|", "134|4. Phải thu theo tiến độ kế hoạch hợp đồng xây dựng|", "135|5. Phải thu về cho vay ngắn hạn|", "136|6. Phải thu ngắn hạn khác|",
            "137|7. Dự phòng phải thu ngắn hạn khó đòi (*)|", "139|8. Tài sản thiếu chờ xử lý|", "140|IV. Hàng tồn kho|141+149", "141|1. Hàng tồn kho|", "149|2. Dự phòng giảm giá hàng tồn kho (*)|",
            "150|V. Tài sản ngắn hạn khác|151+152+153+154+155", "151|1. Chi phí trả trước ngắn hạn|", "152|2. Thuế GTGT được khấu trừ|", "153|3. Thuế và các khoản khác phải thu Nhà nước|",
            "154|4. Giao dịch mua bán lại trái phiếu Chính phủ|", "155|5. Tài sản ngắn hạn khác|",
            "200|B. TÀI SẢN DÀI HẠN|210+220+230+240+250+260", "210|I. Các khoản phải thu dài hạn|211+212+213+214+215+216+219", "211|1. Phải thu dài hạn của khách hàng|",
            "212|2. Trả trước cho người bán dài hạn|", "213|3. Vốn kinh doanh ở đơn vị trực thuộc|", "214|4. Phải thu nội bộ dài hạn|", "215|5. Phải thu về cho vay dài hạn|",
            "216|6. Phải thu dài hạn khác|", "219|7. Dự phòng phải thu dài hạn khó đòi (*)|", "220|II. Tài sản cố định|221+224+227", "221|1. Tài sản cố định hữu hình|222+223",
            "222|- Nguyên giá|", "223|- Giá trị hao mòn lũy kế (*)|", "224|2. Tài sản cố định thuê tài chính|225+226", "225|- Nguyên giá|", "226|- Giá trị hao mòn lũy kế (*)|",
            "227|3. Tài sản cố định vô hình|228+229", "228|- Nguyên giá|", "229|- Giá trị hao mòn lũy kế (*)|", "230|III. Bất động sản đầu tư|231+232", "231|- Nguyên giá|",
            "232|- Giá trị hao mòn lũy kế (*)|", "240|IV. Tài sản dở dang dài hạn|241+242", "241|1. Chi phí sản xuất, kinh doanh dở dang dài hạn|", "242|2. Chi phí xây dựng cơ bản dở dang|",
            "250|V. Đầu tư tài chính dài hạn|251+252+253+254+255", "251|1. Đầu tư vào công ty con|", "252|2. Đầu tư vào công ty liên doanh, liên kết|", "253|3. Đầu tư góp vốn vào đơn vị khác|",
            "254|4. Dự phòng đầu tư tài chính dài hạn (*)|", "255|5. Đầu tư nắm giữ đến ngày đáo hạn|", "260|VI. Tài sản dài hạn khác|261+262+263+268", "261|1. Chi phí trả trước dài hạn|",
            "262|2. Tài sản thuế thu nhập hoãn lại|", "263|3. Thiết bị, vật tư, phụ tùng thay thế dài hạn|", "268|4. Tài sản dài hạn khác|", "270|TỔNG CỘNG TÀI SẢN|100+200",
            "300|C. NỢ PHẢI TRẢ|310+330", "310|I. Nợ ngắn hạn|311+312+313+314+315+316+317+318+319+320+321+322+323+324", "311|1. Phải trả người bán ngắn hạn|",
            "312|2. Người mua trả tiền trước ngắn hạn|", "313|3. Thuế và các khoản phải nộp Nhà nước|", "314|4. Phải trả người lao động|", "315|5. Chi phí phải trả ngắn hạn|",
            "316|6. Phải trả nội bộ ngắn hạn|", "317|7. Phải trả theo tiến độ kế hoạch hợp đồng xây dựng|", "318|8. Doanh thu chưa thực hiện ngắn hạn|", "319|9. Phải trả ngắn hạn khác|",
            "320|10. Vay và nợ thuê tài chính ngắn hạn|", "321|11. Dự phòng phải trả ngắn hạn|", "322|12. Quỹ khen thưởng, phúc lợi|", "323|13. Quỹ bình ổn giá|",
            "324|14. Giao dịch mua bán lại trái phiếu Chính phủ|", "330|II. Nợ dài hạn|331+332+333+334+335+336+337+338+339+340+341+342+343", "331|1. Phải trả người bán dài hạn|",
            "332|2. Người mua trả tiền trước dài hạn|", "333|3. Chi phí phải trả dài hạn|", "334|4. Phải trả nội bộ về vốn kinh doanh|", "335|5. Phải trả nội bộ dài hạn|",
            "336|6. Doanh thu chưa thực hiện dài hạn|", "337|7. Phải trả dài hạn khác|", "338|8. Vay và nợ thuê tài chính dài hạn|", "339|9. Trái phiếu chuyển đổi|", "340|10. Cổ phiếu ưu đãi|",
            "341|11. Thuế thu nhập hoãn lại phải trả|", "342|12. Dự phòng phải trả dài hạn|", "343|13. Quỹ phát triển khoa học và công nghệ|", "400|D. VỐN CHỦ SỞ HỮU|410+430",
            "410|I. Vốn chủ sở hữu|411+412+413+414+415+416+417+418+419+420+421+422", "411|1. Vốn góp của chủ sở hữu|411a+411b", "411a|- Cổ phiếu phổ thông có quyền biểu quyết|",
            "411b|- Cổ phiếu ưu đãi|", "412|2. Thặng dư vốn cổ phần|", "413|3. Quyền chọn chuyển đổi trái phiếu|", "414|4. Vốn khác của chủ sở hữu|", "415|5. Cổ phiếu quỹ (*)|",
            "416|6. Chênh lệch đánh giá lại tài sản|", "417|7. Chênh lệch tỷ giá hối đoái|", "418|8. Quỹ đầu tư phát triển|", "419|9. Quỹ hỗ trợ sắp xếp doanh nghiệp|",
            "420|10. Quỹ khác thuộc vốn chủ sở hữu|", "421|11. Lợi nhuận sau thuế chưa phân phối|421a+421b", "421a|- LNST chưa phân phối lũy kế đến cuối kỳ trước|",
            "421b|- LNST chưa phân phối kỳ này|", "422|12. Nguồn vốn đầu tư XDCB|", "430|II. Nguồn kinh phí và quỹ khác|431+432", "431|1. Nguồn kinh phí|",
            "432|2. Nguồn kinh phí đã hình thành TSCĐ|", "440|TỔNG CỘNG NGUỒN VỐN|300+400" };

        // tai khoan cap 1 (421: 4211, 4212)|chi tieu khi du No|chi tieu khi du Co
        private static readonly string[] taiKhoan = {
            "111|111|111", "112|111|111", "113|111|111", "121|121|121", "128|123|123", "131|131|312", "331|132|311", "136|133|316", "337|134|317",
            "138|136|319", "141|136|319", "244|136|319", "334|136|314", "338|136|319", "344|136|319", "229|149|149", "151|141|141", "152|141|141",
            "153|141|141", "154|141|141", "155|141|141", "156|141|141", "157|141|141", "158|141|141", "242|151|151", "133|152|313", "333|153|313",
            "171|154|154", "211|222|222", "214|223|223", "212|225|225", "213|228|228", "217|231|231", "241|242|242", "221|251|251", "222|252|252",
            "228|253|253", "243|262|262", "335|155|315", "341|136|320", "343|339|339", "347|341|341", "352|321|321", "353|322|322", "356|343|343",
            "357|323|323", "411|411a|411a", "412|416|416", "413|417|417", "414|418|418", "417|419|419", "418|420|420", "419|415|415", "4211|421a|421a", "4212|421b|421b",
            "441|422|422", "461|431|431", "466|432|432" };

        public rptCDKT(DataTable bangCDKT, DateTime tungay, DateTime denngay)
        {
            // Bang has to exist before lamCot, which takes it as the data source of the columns.
            Bang = lamBang(bangCDKT);
            // The subtitle combines the balance date, from denngay, with the whole period in
            // brackets.
            lamTieuDe("Mẫu số B01-DN", "Bảng cân đối kế toán", "Tại ngày " + denngay.ToString("dd/MM/yyyy") + " (" + kyNgay(tungay, denngay) + ")");
            lamCot(Bang, new[] { "Chỉ tiêu", "Mã số", "Thuyết minh", "Số cuối kỳ", "Số đầu kỳ" }, new[] { "TEN", "MA", "TM", "SO_CUOI", "SO_DAU" },
                new[] { 4.5, 0.8, 0.9, 1.7, 1.7 }, new[] { false, false, false, true, true });
            boDongTong();
            kyDoanhNghiep();
        }

        /// <summary>
        /// Writes the balance sheet of the items (lamBang) for the tax declaration software into the
        /// HTKK folder thumuc (ModHTKK_v4.Ghi_200v4_01_CDKT_xml).
        /// </summary>
        public static void ghiHTKK(DataTable chiTieu, DateTime tungay, DateTime denngay, string thumuc, SqlConnection conn)
        {
            // The items table goes through bangTinh with the closing and opening columns in that
            // order. The month of denngay is passed along with the period dates and the target
            // folder.
            new ModHTKK_v4().Ghi_200v4_01_CDKT_xml(1, tungay, denngay, denngay.Month, bangTinh(chiTieu, "SO_CUOI", "SO_DAU"), "", thumuc, 1, conn);
        }

        /// <summary>Cac chi tieu tu so du cac tai khoan cap 1 (421: 4211, 4212) cua BangCDKT.</summary>
        public static DataTable lamBang(DataTable bangCDKT)
        {
            // Each item code maps to two amounts: index 0 is the closing balance (SO_CUOI) and
            // index 1 is the opening one (SO_DAU).
            Dictionary<string, decimal[]> gt = new Dictionary<string, decimal[]>();
            // Every chiTieu code gets an entry, total items included, so any code named in
            // taiKhoan or in the fallbacks must appear in chiTieu. Otherwise gt[no] throws
            // KeyNotFoundException.
            foreach (string c in chiTieu) gt[c.Split('|')[0]] = new decimal[2];
            foreach (DataRow r in bangCDKT.Rows)
            {
                string tk = r["SO_TK"].ToString().Trim();
                // Only 3-character accounts are kept, or 4-character ones beginning with 421. So
                // "4211" and "4212" pass, while "421" (expected length 4) and "1111" (expected
                // length 3) are skipped. An empty number fails the length test before tk[0] is
                // read. Accounts beginning with '0' are left out.
                if (tk.Length != (tk.StartsWith("421") ? 4 : 3) || tk[0] == '0') continue;
                string no, co;
                // The trailing "|" makes the match exact on the account field. "112" finds
                // "112|111|111", and "421" cannot match "4211|...".
                string map = Array.Find(taiKhoan, s => s.StartsWith(tk + "|"));
                // Unmapped accounts fall back by first character. Anything from '5' up goes to
                // 421b on both sides, and '4' goes to 414. A '3' account goes to 136 when in debit
                // and 319 when in credit. Anything else goes to 155 / 319.
                if (map != null) { no = map.Split('|')[1]; co = map.Split('|')[2]; }
                else if (tk[0] >= '5') no = co = "421b";
                else if (tk[0] == '4') no = co = "414";
                else if (tk[0] == '3') { no = "136"; co = "319"; }
                else { no = "155"; co = "319"; }
                // The loop pass selects the balances: k = 0 reads CKNO/CKCO and k = 1 reads
                // DKNO/DKCO, matching the gt slots.
                for (int k = 0; k < 2; k++)
                {
                    // The debit and the credit balance are both posted, each to its own item, so
                    // an account with balances on both sides adds to two items.
                    decimal duNo = so(r[k == 0 ? "CKNO" : "DKNO"]), duCo = so(r[k == 0 ? "CKCO" : "DKCO"]);
                    // an asset item takes a debit balance as it is, a credit balance less; a source item the other way round
                    gt[no][k] += laTaiSan(no) ? duNo : -duNo;
                    // Worked example: account 131 with debit 500 and credit 200 adds +500 to asset
                    // item 131 and +200 to source item 312. Account 214 with credit 300 maps to
                    // asset item 223 and so adds -300.
                    gt[co][k] += laTaiSan(co) ? -duCo : duCo;
                }
            }
            // The third field of each chiTieu entry is the formula. Leaf entries end in "|", so
            // their formula is "".
            Dictionary<string, string> congThuc = new Dictionary<string, string>();
            foreach (string c in chiTieu) congThuc[c.Split('|')[0]] = c.Split('|')[2];
            DataTable bang = new DataTable("rptCDKT");
            bang.Columns.Add("TEN", typeof(string));
            bang.Columns.Add("MA", typeof(string));
            bang.Columns.Add("TM", typeof(string));
            bang.Columns.Add("SO_CUOI", typeof(decimal));
            bang.Columns.Add("SO_DAU", typeof(decimal));
            // Rows follow chiTieu order, which is the order the report and the HTKK layout expect.
            // TM is always left empty.
            foreach (string c in chiTieu)
            {
                string[] p = c.Split('|');
                // Each row computes its closing and opening value separately through the same
                // recursion.
                bang.Rows.Add(p[1], p[0], "", giaTri(p[0], 0, gt, congThuc), giaTri(p[0], 1, gt, congThuc));
            }
            return bang;
        }

        /// <summary>Mot chi tieu: so cua no, hoac tong cac chi tieu trong cong thuc.</summary>
        private static decimal giaTri(string ma, int k, Dictionary<string, decimal[]> gt, Dictionary<string, string> congThuc)
        {
            // A leaf returns what lamBang accumulated for it. Whatever a total item accumulated
            // itself is never read.
            if (congThuc[ma] == "") return gt[ma][k];
            decimal t = 0;
            // Totals recurse through their parts. For example, 270 = 100 + 200, where 100 = 110 +
            // 120 + ... and 110 = 111 + 112, so each leaf is summed once per total that includes
            // it. A formula code absent from congThuc throws.
            foreach (string m in congThuc[ma].Split('+')) t += giaTri(m, k, gt, congThuc);
            return t;
        }

        private static bool laTaiSan(string ma)
        {
            // The test is an ordinal string comparison, so letter suffixes work. "131" and "229"
            // sort before "300" and count as assets, while "312", "411a" and "421b" sort after it
            // and count as sources.
            return string.CompareOrdinal(ma, "300") < 0;
        }

        private static decimal so(object o)
        {
            // Null and DBNull count as zero. Any other value goes through Convert.ToDecimal, which
            // throws on text that is not a number.
            return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
        }
    }
}
