/*
 * Builds printable VAT reports for a date range from the purchase and sales invoice tables that
 * Report_BLL.reportBangkeVAT returns, and fills the 01-4A/GTGT declaration from the same data. The
 * constructor picks a layout by loai. For the invoice lists it labels each row with its group and
 * formatted rate. For the tracking book it merges both tables into one date-ordered list and
 * appends the three closing totals. The header, columns and footer are set through calls on the
 * base class, and kyDoanhNghiep runs last in both cases.
 */
using System;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// The VAT invoices of a period (Report_BLL.reportBangkeVAT): loai 0 the list of purchase
    /// invoices (VAT133), 1 of sales invoices (VAT331), each by invoice group (Mau); 2 the VAT
    /// tracking book: both sides with their tax, then the input VAT carried from before the period
    /// (balance of 133), the VAT payable and the VAT carried forward.
    /// </summary>
    public class rptBangKeVAT : rptSo_PRIRITIX
    {
        /// <summary>
        /// The table being printed; in the tracking-book case it is replaced by a sorted copy.
        /// </summary>
        public DataTable Bang { get; private set; }

        /// <summary>Ten cac nhom hoa don (VAT133.Mau / VAT331.Mau).</summary>
        private static readonly string[] nhomMua = { "", "Hàng hóa, dịch vụ dùng riêng cho SXKD chịu thuế GTGT", "Hàng hóa, dịch vụ dùng riêng cho SXKD không chịu thuế GTGT",
            "Hàng hóa, dịch vụ dùng chung cho SXKD chịu thuế và không chịu thuế", "Hàng hóa, dịch vụ dùng cho dự án đầu tư", "Hàng hóa, dịch vụ không đủ điều kiện khấu trừ" };
        /// <summary>
        /// Index 0 is empty, so Mau values map straight to names; a Mau outside 1 to length-1 gets
        /// no name.
        /// </summary>
        private static readonly string[] nhomBan = { "", "Hàng hóa, dịch vụ không chịu thuế GTGT", "Hàng hóa, dịch vụ chịu thuế suất 0%",
            "Hàng hóa, dịch vụ chịu thuế suất 5%", "Hàng hóa, dịch vụ chịu thuế suất 10%", "Hàng hóa, dịch vụ không phải tổng hợp lên tờ khai" };

        public rptBangKeVAT(int loai, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            Report_BLL bll = new Report_BLL();
            dsReport ds = new dsReport();
            Landscape = true;
            if (loai < 2)
            {
                Bang = bll.reportBangkeVAT(ds, loai == 0 ? "rptVAT133_1" : "rptBangVAT331", loai == 0, tungay, denngay, conn).Tables[loai == 0 ? "rptVAT133_1" : "rptBangVAT331"];
                Bang.Columns.Add("NHOM", typeof(string));
                Bang.Columns.Add("TS", typeof(string));
                string[] nhom = loai == 0 ? nhomMua : nhomBan;
                foreach (DataRow r in Bang.Rows)
                {
                    // For example, Mau 4 on the sales side gives the NHOM text "4. Hàng hóa, dịch
                    // vụ chịu thuế suất 10%".
                    int m = (int)CommonFunctions.Parse(r["Mau"].ToString(), DataType.intType);
                    r["NHOM"] = m + ". " + (m > 0 && m < nhom.Length ? nhom[m] : "");
                    // The "0.##" format drops trailing zeros, so 10.00 prints as "10%" and 5.50 as
                    // "5.5%". Rows with no rate leave TS empty.
                    if (r["Thue_suat"] != DBNull.Value) r["TS"] = Convert.ToDecimal(r["Thue_suat"]).ToString("0.##") + "%";
                }
                lamTieuDe(loai == 0 ? "Mẫu số 01-2/GTGT" : "Mẫu số 01-1/GTGT", loai == 0 ? "Bảng kê hóa đơn, chứng từ hàng hóa, dịch vụ mua vào" : "Bảng kê hóa đơn, chứng từ hàng hóa, dịch vụ bán ra", kyNgay(tungay, denngay));
                lamCot(Bang, new[] { "Ký hiệu", "Số hóa đơn", "Ngày hóa đơn", loai == 0 ? "Tên người bán" : "Tên người mua", "Mã số thuế", "Mặt hàng", "Doanh số chưa thuế", "Thuế suất", "Thuế GTGT", "Ghi chú" },
                    new[] { "Ky_hieu", "So_HD", "Ngay", "Ten_DT", "MST", "Mat_hang", "GiaMua", "TS", "Thue_VAT", "Ghichu" },
                    new[] { 0.9, 0.9, 1.0, 2.4, 1.1, 1.8, 1.4, 0.6, 1.2, 1.0 }, new[] { false, false, false, false, false, false, true, false, true, false });
                // Groups the printed rows by the NHOM label built above.
                nhomTheo("NHOM", "");
            }
            else
            {
                DataTable vao = bll.reportBangkeVAT(ds, "rptVAT133_1", true, tungay, denngay, conn).rptVAT133_1;
                DataTable ra = bll.reportBangkeVAT(ds, "rptBangVAT331", false, tungay, denngay, conn).rptBangVAT331;
                Bang = ds.rptTheodoiVAT;
                Bang.Columns.Add("Ngay", typeof(DateTime));
                // The columns are added in the same order as the positional values in Rows.Add
                // below, so the two must change together.
                foreach (string c in new[] { "So_HD", "Ten_DT", "MST" }) Bang.Columns.Add(c, typeof(string));
                foreach (string c in new[] { "THUE_VAO", "THUE_RA" }) Bang.Columns.Add(c, typeof(decimal));
                // Purchase rows fill only THUE_VAO and sales rows fill only THUE_RA, so each side
                // can be totalled separately.
                foreach (DataTable t in new[] { vao, ra })
                    foreach (DataRow r in t.Rows)
                        Bang.Rows.Add(r["Ngay"], r["So_HD"], r["Ten_DT"], r["MST"], t == vao ? r["Thue_VAT"] : DBNull.Value, t == ra ? r["Thue_VAT"] : DBNull.Value);
                Bang.DefaultView.Sort = "Ngay, So_HD";
                // ToTable makes a new table in the view's sort order. Bang must point to it before
                // lamCot and tong use it.
                Bang = Bang.DefaultView.ToTable();
                lamTieuDe("", "Sổ theo dõi thuế GTGT", kyNgay(tungay, denngay));
                lamCot(Bang, new[] { "Ngày hóa đơn", "Số hóa đơn", "Tên người bán, người mua", "Mã số thuế", "Thuế GTGT đầu vào", "Thuế GTGT đầu ra" },
                    new[] { "Ngay", "So_HD", "Ten_DT", "MST", "THUE_VAO", "THUE_RA" },
                    new[] { 1.0, 1.0, 3.6, 1.3, 1.5, 1.5 }, new[] { false, false, false, false, true, true });
                // The value MIMETO_FNC.DUDK returns for "133" at tungay is floored at zero, so a
                // negative result counts as nothing carried in.
                decimal truoc = Math.Max(0, MIMETO_FNC.DUDK("133", tungay, conn));
                // If output VAT is 50, input is 30 and the carried amount is 5, the difference is
                // 15: 15 is payable and 0 is carried forward. If output is 20 instead, the
                // difference is -15: nothing is payable and 15 is carried forward.
                decimal chenh = tong(Bang, "THUE_RA") - tong(Bang, "THUE_VAO") - truoc;
                themDongCuoi("Thuế GTGT còn được khấu trừ kỳ trước chuyển sang", truoc);
                themDongCuoi("Thuế GTGT phải nộp trong kỳ", Math.Max(0, chenh));
                themDongCuoi("Thuế GTGT còn được khấu trừ chuyển kỳ sau", Math.Max(0, -chenh));
            }
            kyDoanhNghiep();
        }

        /// <summary>
        /// 01-4A/GTGT of the period, written into the HTKK folder thumuc (ModHTKK.Ghi_04A_GTGT_xml,
        /// under DataFiles\tax code, period ky): the input VAT of the invoices by use (VAT133.Mau 1
        /// taxable, 2 non-taxable, 3 both), the sales of the period (VAT331.Mau 1 not taxed, 2 to 4
        /// taxed) and the share of the shared input VAT that the taxed sales allow to deduct.
        /// </summary>
        public static void ghi04A(DateTime tungay, DateTime denngay, string thumuc, string ky, SqlConnection conn)
        {
            Report_BLL bll = new Report_BLL();
            dsReport ds = new dsReport();
            decimal[] vao = new decimal[6], ra = new decimal[6];
            foreach (DataRow r in bll.reportBangkeVAT(ds, "rptVAT133_1", true, tungay, denngay, conn).rptVAT133_1.Rows)
                vao[Math.Min(5, (int)CommonFunctions.Parse(r["Mau"].ToString(), DataType.intType))] += (decimal)CommonFunctions.Parse(r["Thue_VAT"].ToString(), DataType.decimalType);
            foreach (DataRow r in bll.reportBangkeVAT(ds, "rptBangVAT331", false, tungay, denngay, conn).rptBangVAT331.Rows)
                ra[Math.Min(5, (int)CommonFunctions.Parse(r["Mau"].ToString(), DataType.intType))] += (decimal)CommonFunctions.Parse(r["GiaMua"].ToString(), DataType.decimalType);
            // Each slot is rounded to whole units before the totals, so the declaration adds up
            // rounded parts.
            for (int i = 0; i < 6; i++) { vao[i] = Math.Round(vao[i], 0); ra[i] = Math.Round(ra[i], 0); }
            decimal tongDS = ra[1] + ra[2] + ra[3] + ra[4], dsThue = ra[2] + ra[3] + ra[4];
            // For example, sales of 200 in group 1 and 800 in groups 2 to 4 give tongDS 1000 and a
            // share of 80.00. Shared input VAT of 50 then yields an allocated amount of 40. With
            // no sales at all, the share is 0.
            decimal tyle = tongDS == 0 ? 0 : Math.Round(dsThue * 100 / tongDS, 2);
            decimal phanBo = Math.Round(vao[3] * tyle / 100, 0);
            // The tax code is trimmed because it names the folder under DataFiles.
            string mst = new DonVi_BLL().loadAll2(BienTc.namLamViec, conn).MST.Trim();
            new ModHTKK().Ghi_04A_GTGT_xml(thumuc, Path.Combine(Path.Combine(thumuc, "DataFiles"), mst), ky,
                vao[1] + vao[2] + vao[3], vao[2], vao[1], vao[3], tongDS, dsThue, tyle, phanBo, vao[1] + phanBo, "");
        }
    }
}
