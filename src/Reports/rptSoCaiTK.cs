using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// The books of one account over a period, from its journal lines (Report_BLL.reportSoCai):
    /// loai 0 so cai (S03b-DN), 1 so quy tien mat (S07-DN), 2 so chi tiet quy tien mat (S07a-DN),
    /// 3 so tien gui ngan hang (S08-DN), with the opening balance (MIMETO_FNC.DUDK), a running
    /// balance and the closing balance (MIMETO_FNC.DUCK); 4 so nhat ky thu tien (S03a1-DN, the
    /// debit lines), 5 so nhat ky chi tien (S03a2-DN, the credit lines).
    /// </summary>
    public class rptSoCaiTK : rptSo_PRIRITIX
    {
        /// <summary>So du dau ky, cuoi ky (No duong, Co am).</summary>
        public decimal SoDuDau { get; private set; }
        public decimal SoDuCuoi { get; private set; }
        /// <summary>Cac dong cua so (dong dau: so du dau ky, voi loai 0 den 3).</summary>
        public DataTable Bang { get; private set; }

        private const string dinhdangSoDu = "{0:#,##0;(#,##0);0}";

        public rptSoCaiTK(int loai, string sotk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            object ten = CommonFunctions.getCellValue("BangTK", "TenTK_TV", "WHERE SO_TK = @Value AND isPublic = 1", sotk, conn);
            string tentk = sotk + (ten == null || ten == DBNull.Value ? "" : " - " + ten);
            Bang = new Report_BLL().reportSoCai(new dsReport(), sotk, tungay, denngay, conn).rptSoCai;
            bool coSoDu = loai <= 3;
            if (coSoDu)
            {
                SoDuDau = MIMETO_FNC.DUDK(sotk, tungay, conn);
                SoDuCuoi = MIMETO_FNC.DUCK(sotk, denngay, conn);
                Bang.Columns.Add("SO_DU", typeof(string));
                Bang.Columns.Add("SOCT_THU", typeof(string));
                Bang.Columns.Add("SOCT_CHI", typeof(string));
                decimal du = SoDuDau;
                foreach (DataRow r in Bang.Rows)
                {
                    decimal no = r["PS_NO"] == DBNull.Value ? 0 : (decimal)r["PS_NO"];
                    decimal co = r["PS_CO"] == DBNull.Value ? 0 : (decimal)r["PS_CO"];
                    du += no - co;
                    r["SO_DU"] = string.Format(dinhdangSoDu, du);
                    r[no != 0 ? "SOCT_THU" : "SOCT_CHI"] = r["SOCT"];
                }
                DataRow dau = Bang.NewRow();
                dau["NOI_DUNG"] = "Số dư đầu kỳ";
                dau["SO_DU"] = string.Format(dinhdangSoDu, SoDuDau);
                Bang.Rows.InsertAt(dau, 0);
            }
            else
            {
                // So nhat ky thu (chi) tien: only the lines that debit (credit) the account
                foreach (DataRow r in Bang.Select(loai == 4 ? "PS_NO IS NULL" : "PS_CO IS NULL")) Bang.Rows.Remove(r);
            }

            string[] tieude, truong;
            double[] rong;
            bool[] tien;
            string mau, tenSo;
            switch (loai)
            {
                case 1:
                case 2:
                    mau = loai == 1 ? "Mẫu số S07-DN" : "Mẫu số S07a-DN";
                    tenSo = loai == 1 ? "Sổ quỹ tiền mặt" : "Sổ kế toán chi tiết quỹ tiền mặt";
                    tieude = new[] { "Ngày ghi sổ", "Ngày chứng từ", "Số phiếu thu", "Số phiếu chi", "Diễn giải", "TK đối ứng", "Thu", "Chi", "Tồn" };
                    truong = new[] { "NGAYGS", "NGAYCT", "SOCT_THU", "SOCT_CHI", "NOI_DUNG", "TK_DU", "PS_NO", "PS_CO", "SO_DU" };
                    rong = new[] { 1.1, 1.1, 1.0, 1.0, 3.0, 0.9, 1.4, 1.4, 1.5 };
                    tien = new[] { false, false, false, false, false, false, true, true, false };
                    if (loai == 1)
                    {
                        // S07-DN has no corresponding-account column
                        tieude = Array.FindAll(tieude, s => s != "TK đối ứng");
                        truong = Array.FindAll(truong, s => s != "TK_DU");
                        rong = new[] { 1.1, 1.1, 1.0, 1.0, 3.5, 1.4, 1.4, 1.5 };
                        tien = new[] { false, false, false, false, false, true, true, false };
                    }
                    break;
                case 4:
                case 5:
                    mau = loai == 4 ? "Mẫu số S03a1-DN" : "Mẫu số S03a2-DN";
                    tenSo = loai == 4 ? "Sổ nhật ký thu tiền" : "Sổ nhật ký chi tiền";
                    tieude = new[] { "Ngày ghi sổ", "Số hiệu", "Ngày chứng từ", "Diễn giải", loai == 4 ? "Ghi Nợ TK " + sotk : "Ghi Có TK " + sotk, loai == 4 ? "TK ghi Có" : "TK ghi Nợ" };
                    truong = new[] { "NGAYGS", "SOCT", "NGAYCT", "NOI_DUNG", loai == 4 ? "PS_NO" : "PS_CO", "TK_DU" };
                    rong = new[] { 1.1, 1.0, 1.1, 3.5, 1.6, 1.0 };
                    tien = new[] { false, false, false, false, true, false };
                    break;
                default:
                    mau = loai == 3 ? "Mẫu số S08-DN" : "Mẫu số S03b-DN";
                    tenSo = loai == 3 ? "Sổ tiền gửi ngân hàng" : "Sổ cái";
                    tieude = new[] { "Ngày ghi sổ", "Số hiệu", "Ngày chứng từ", "Diễn giải", "TK đối ứng", loai == 3 ? "Gửi vào" : "Nợ", loai == 3 ? "Rút ra" : "Có", loai == 3 ? "Còn lại" : "Số dư" };
                    truong = new[] { "NGAYGS", "SOCT", "NGAYCT", "NOI_DUNG", "TK_DU", "PS_NO", "PS_CO", "SO_DU" };
                    rong = new[] { 1.1, 1.0, 1.1, 3.0, 0.9, 1.4, 1.4, 1.5 };
                    tien = new[] { false, false, false, false, false, true, true, false };
                    break;
            }
            Landscape = true;
            lamTieuDe(mau, tenSo + " - Tài khoản " + tentk, kyNgay(tungay, denngay));
            lamCot(Bang, tieude, truong, rong, tien);
            if (coSoDu)
            {
                themDongCuoi("Số dư đầu kỳ" + (SoDuDau < 0 ? " (Có)" : " (Nợ)"), Math.Abs(SoDuDau));
                themDongCuoi("Số dư cuối kỳ" + (SoDuCuoi < 0 ? " (Có)" : " (Nợ)"), Math.Abs(SoDuCuoi));
            }
            kyDoanhNghiep();
        }
    }
}
