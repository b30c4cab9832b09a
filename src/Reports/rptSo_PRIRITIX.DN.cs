using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.Office.Interop.Excel;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// The same frame for the books and statements of a company (financial reports page): its
    /// signatures, a total row that adds up only some rows, or none.
    /// </summary>
    public partial class rptSo_PRIRITIX
    {
        /// <summary>
        /// Cho ky cua doanh nghiep: nguoi lap bieu, ke toan truong, giam doc (goi sau lamCot).
        /// </summary>
        protected void kyDoanhNghiep()
        {
            float w = lblChuHo.LeftF + lblChuHo.WidthF;
            lblNguoiLap.LeftF = 0;
            lblChuHo.Text = "GIÁM ĐỐC\r\n(Ký, họ tên, đóng dấu)";
            XRLabel ktt = new XRLabel();
            ktt.LocationFloat = new DevExpress.Utils.PointFloat(w / 2 - 130, lblNguoiLap.TopF);
            ktt.SizeF = lblNguoiLap.SizeF;
            ktt.Font = lblNguoiLap.Font;
            ktt.Multiline = true;
            ktt.Text = "KẾ TOÁN TRƯỞNG\r\n(Ký, họ tên)";
            ktt.TextAlignment = TextAlignment.TopCenter;
            ReportFooter.Controls.Add(ktt);
        }

        /// <summary>
        /// Dong Tong cong chi cong cac dong cua bang thoa dieu kien loc (bieu thuc cua DataTable,
        /// vd. "LEN(SO_TK) = 3"), cho cac truong tien da cho o lamCot.
        /// </summary>
        protected void tongTheoLoc(System.Data.DataTable bang, string[] truong, string loc)
        {
            for (int i = 0; i < truong.Length && i < rowTong.Cells.Count; i++)
            {
                XRTableCell c = rowTong.Cells[i];
                if (c.Summary == null) continue;
                c.Summary = null;
                c.DataBindings.Clear();
                object t = bang.Compute("SUM(" + truong[i] + ")", loc);
                c.Text = string.Format(dinhdangTien, t == System.DBNull.Value ? 0m : System.Convert.ToDecimal(t));
            }
        }

        /// <summary>
        /// The worksheet the HTKK writers read (ModHTKK_v4): from row 1, one row per item of bang,
        /// its note (TM) in column 1 and its two amounts in columns 2 and 3.
        /// </summary>
        protected static Worksheet bangTinh(System.Data.DataTable bang, string cot1, string cot2)
        {
            Worksheet ws = (Worksheet)new Microsoft.Office.Interop.Excel.Application().Workbooks.Add().Worksheets[1];
            for (int i = 0; i < bang.Rows.Count; i++)
            {
                ws.Cells[i + 1, 1] = bang.Rows[i]["TM"];
                ws.Cells[i + 1, 2] = bang.Rows[i][cot1];
                ws.Cells[i + 1, 3] = bang.Rows[i][cot2];
            }
            return ws;
        }

        /// <summary>Bo dong Tong cong (bao cao ma moi chi tieu da la mot dong).</summary>
        protected void boDongTong()
        {
            tblTong.Visible = false;
        }
    }
}
