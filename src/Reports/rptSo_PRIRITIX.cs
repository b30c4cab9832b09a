using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// Khung chung cua cac so cua ho kinh doanh (S1a, S2a, S2b, S2c, so chi tiet ban hang, bang
    /// luong): ten don vi, mau so, tieu de va ky o dau; mot cot cho moi truong cua dong du lieu,
    /// dong cong cua cac cot tien o cuoi, cac dong tinh them (thue) va cho ky.
    /// </summary>
    public partial class rptSo_PRIRITIX : XtraReport
    {
        protected const string dinhdangTien = "{0:#,##0}";

        protected rptSo_PRIRITIX()
        {
            InitializeComponent();
            lblTenCty.Text = BienTc.TEN_DV;
            lblDiachi.Text = BienTc.Dia_chi;
            lblMST.Text = BienTc.rm.GetString("lblMST") + " " + BienTc.MST_DV;
        }

        /// <summary>Mau so, tieu de va ky cua so.</summary>
        protected void lamTieuDe(string mau, string tieude, string ky)
        {
            DisplayName = tieude;
            lblMau.Text = mau;
            lblTieude.Text = tieude.ToUpper();
            lblKy.Text = ky;
        }

        protected static string kyNgay(DateTime tungay, DateTime denngay)
        {
            return "Từ ngày " + tungay.ToString("dd/MM/yyyy") + " đến ngày " + denngay.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Mot cot cho moi truong: tieu de, ten truong trong bang du lieu, do rong tuong doi; cot
        /// tien (tien = true) canh phai va duoc cong o dong Tong cong (va o cuoi moi nhom).
        /// </summary>
        protected void lamCot(DataTable bang, string[] tieude, string[] truong, double[] rong, bool[] tien)
        {
            DataSource = bang;
            float w = (Landscape ? PageHeight : PageWidth) - Margins.Left - Margins.Right;
            foreach (XRControl t in new XRControl[] { tblTieude, tblChitiet, tblTong, tblNhom, lblTenCty, lblDiachi, lblMST, lblTieude, lblKy, lblNhom })
                t.WidthF = w;
            lblMau.LeftF = w - lblMau.WidthF;
            lblNguoiLap.LeftF = w / 2 - 260;
            lblChuHo.LeftF = lblNgay.LeftF = w - 260;
            tblCuoi.WidthF = w * 0.6F;
            // "Tong cong" stands in the widest column that is not summed
            int chu = 0;
            for (int i = 0; i < truong.Length; i++)
                if (!tien[i] && rong[i] > rong[chu]) chu = i;
            for (int i = 0; i < truong.Length; i++)
            {
                rowTieude.Cells.Add(o(tieude[i], rong[i], TextAlignment.MiddleCenter));
                XRTableCell c = o("", rong[i], tien[i] ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft);
                c.DataBindings.Add("Text", null, truong[i], bang.Columns.Contains(truong[i]) && bang.Columns[truong[i]].DataType == typeof(DateTime) ? "{0:dd/MM/yyyy}" : tien[i] ? dinhdangTien : "");
                rowChitiet.Cells.Add(c);
                rowTong.Cells.Add(o(i == chu ? "Tổng cộng" : "", rong[i], TextAlignment.MiddleRight, tien[i] ? truong[i] : null, SummaryRunning.Report));
                rowNhom.Cells.Add(o(i == chu ? "Cộng" : "", rong[i], TextAlignment.MiddleRight, tien[i] ? truong[i] : null, SummaryRunning.Group));
            }
        }

        /// <summary>Nhom cac dong theo truong, moi nhom co dong tieu de va dong cong rieng.</summary>
        protected void nhomTheo(string truong, string tieude)
        {
            GroupHeader1.GroupFields.Add(new GroupField(truong));
            lblNhom.DataBindings.Add("Text", null, truong, tieude + " {0}");
            GroupHeader1.Visible = GroupFooter1.Visible = true;
        }

        /// <summary>Cac cot theo nhom nganh va cac dong thue (GTGT; TNCN khi coTNCN) cua S2a, S2b.</summary>
        protected void lamSoTheoNhom(DataTable bang, bool coTNCN)
        {
            lamCot(bang,
                new[] { "Số hiệu", "Ngày, tháng", "Diễn giải", (string)nhomNganh[0, 1], (string)nhomNganh[1, 1], (string)nhomNganh[2, 1], (string)nhomNganh[3, 1] },
                new[] { "SOCT2", "NGAYCT", "NOI_DUNG", "TIEN5111", "TIEN5112", "TIEN5113", "TIEN5114" },
                new[] { 1.0, 1.3, 2.8, 1.5, 1.5, 1.5, 1.5 }, new[] { false, false, false, true, true, true, true });
            for (int k = 0; k < 2; k++)
            {
                if (k == 1 && !coTNCN) break;
                decimal cong = 0;
                for (int i = 0; i < 4; i++)
                {
                    decimal tyle = (decimal)nhomNganh[i, 2 + k];
                    decimal thue = Math.Round(tong(bang, "TIEN" + nhomNganh[i, 0]) * tyle / 100);
                    cong += thue;
                    themDongCuoi((k == 0 ? "Thuế GTGT " : "Thuế TNCN ") + tyle + "% - " + nhomNganh[i, 1], thue);
                }
                themDongCuoi(k == 0 ? "Tổng số thuế GTGT phải nộp" : "Tổng số thuế TNCN phải nộp", cong);
            }
        }

        /// <summary>Mot dong tinh them duoi dong Tong cong, vd. thue phai nop.</summary>
        protected void themDongCuoi(string noidung, decimal giatri)
        {
            XRTableRow r = new XRTableRow();
            r.Cells.Add(o(noidung, 3, TextAlignment.MiddleLeft));
            r.Cells.Add(o(string.Format(dinhdangTien, giatri), 1, TextAlignment.MiddleRight));
            tblCuoi.Rows.Add(r);
            tblCuoi.HeightF += 25;
            tblCuoi.Visible = true;
            foreach (XRControl c in new XRControl[] { lblNgay, lblNguoiLap, lblChuHo }) c.TopF += 25;
            ReportFooter.HeightF += 25;
        }

        /// <summary>Nhom nganh nghe cua thue khoan theo doanh thu (nhu to khai): TK doanh thu, ten, ty le GTGT, ty le TNCN (%).</summary>
        protected static readonly object[,] nhomNganh = {
            { "5111", "Phân phối, cung cấp hàng hóa", 1m, 0.5m },
            { "5112", "Dịch vụ, xây dựng không bao thầu nguyên vật liệu", 5m, 2m },
            { "5113", "Sản xuất, vận tải, dịch vụ có gắn với hàng hóa", 3m, 1.5m },
            { "5114", "Hoạt động kinh doanh khác", 2m, 1m } };

        /// <summary>
        /// Doanh thu trong ky: cac dong ghi Co cac TK 511 cua BangTK (Report_BLL.reportCTDT),
        /// sap theo ngay chung tu, cot TK la so TK. theoNhom: so tien vao cot TIEN5111, TIEN5112,
        /// TIEN5113 theo bon ky tu dau cua TK, cac TK 511 khac vao TIEN5114 (nhu to khai).
        /// </summary>
        protected static DataTable doanhThu(DateTime tungay, DateTime denngay, bool theoNhom, SqlConnection conn)
        {
            Report_BLL report_bll = new Report_BLL();
            dsReport ds = new dsReport();
            DataTable bang = ds.rptCTDTHDK;
            DataTable dsTK = CommonFunctions.loadDataTable("SELECT SO_TK FROM BangTK WHERE SO_TK LIKE '511%' ORDER BY SO_TK", conn);
            foreach (DataRow tk in dsTK.Rows)
            {
                string so_tk = tk["SO_TK"].ToString();
                int truoc = bang.Rows.Count;
                if (!theoNhom) report_bll.reportCTDT(ds, so_tk, tungay, denngay, conn);
                else if (so_tk.StartsWith("5111")) report_bll.reportCTDT5111(ds, so_tk, tungay, denngay, conn);
                else if (so_tk.StartsWith("5112")) report_bll.reportCTDT5112(ds, so_tk, tungay, denngay, conn);
                else if (so_tk.StartsWith("5113")) report_bll.reportCTDT5113(ds, so_tk, tungay, denngay, conn);
                else report_bll.reportCTDT5114(ds, so_tk, tungay, denngay, conn);
                if (!bang.Columns.Contains("TK")) bang.Columns.Add("TK", typeof(string));
                for (int i = truoc; i < bang.Rows.Count; i++) bang.Rows[i]["TK"] = so_tk;
            }
            foreach (string c in theoNhom ? new[] { "SOCT2", "NGAYCT", "NOI_DUNG", "TIEN5111", "TIEN5112", "TIEN5113", "TIEN5114" } : new[] { "SOCT2", "NGAYCT", "NOI_DUNG", "TIEN" })
                if (!bang.Columns.Contains(c)) bang.Columns.Add(c, c == "NGAYCT" ? typeof(DateTime) : c.StartsWith("TIEN") ? typeof(decimal) : typeof(string));
            bang.DefaultView.Sort = "NGAYCT, SOCT2";
            return bang.DefaultView.ToTable();
        }

        /// <summary>Tong mot cot tien cua bang du lieu (o trong tinh la 0).</summary>
        protected static decimal tong(DataTable bang, string truong)
        {
            decimal s = 0;
            if (!bang.Columns.Contains(truong)) return 0;
            foreach (DataRow r in bang.Rows)
                if (r[truong] != DBNull.Value) s += Convert.ToDecimal(r[truong]);
            return s;
        }

        /// <summary>
        /// Cot thu cot (dem tu 0) cua lamCot: dinh dang rieng cho o du lieu va o cong (vd. so
        /// luong "{0:#,##0.##}"); cong = false de trong o cong cua cot (vd. cot so du, don gia).
        /// </summary>
        protected void dinhDangCot(int cot, string dinhdang, bool cong)
        {
            rowChitiet.Cells[cot].DataBindings["Text"].FormatString = dinhdang;
            foreach (XRTableRow r in new[] { rowTong, rowNhom })
            {
                XRTableCell c = r.Cells[cot];
                if (c.Summary == null) continue;
                if (cong) c.DataBindings["Text"].FormatString = c.Summary.FormatString = dinhdang;
                else { c.DataBindings.Clear(); c.Summary = null; }
            }
        }

        /// <summary>Chuc danh o cho ky ben phai (mac dinh nguoi dai dien ho kinh doanh).</summary>
        protected void lamChuKy(string chucdanh)
        {
            lblChuHo.Text = chucdanh;
        }

        private static XRTableCell o(string text, double rong, TextAlignment canh, string tongTruong = null, SummaryRunning pham = SummaryRunning.None)
        {
            XRTableCell c = new XRTableCell();
            c.Text = text;
            c.Weight = rong;
            c.TextAlignment = canh;
            c.Padding = new PaddingInfo(3, 3, 0, 0, 100F);
            if (tongTruong != null)
            {
                c.DataBindings.Add("Text", null, tongTruong, dinhdangTien);
                c.Summary = new XRSummary(pham, SummaryFunc.Sum, dinhdangTien);
            }
            return c;
        }
    }
}
