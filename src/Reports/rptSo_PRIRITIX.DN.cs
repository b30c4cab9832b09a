using System;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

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
        protected void tongTheoLoc(DataTable bang, string[] truong, string loc)
        {
            for (int i = 0; i < truong.Length && i < rowTong.Cells.Count; i++)
            {
                XRTableCell c = rowTong.Cells[i];
                if (c.Summary == null) continue;
                c.Summary = null;
                c.DataBindings.Clear();
                object t = bang.Compute("SUM(" + truong[i] + ")", loc);
                c.Text = string.Format(dinhdangTien, t == DBNull.Value ? 0m : Convert.ToDecimal(t));
            }
        }

        /// <summary>Bo dong Tong cong (bao cao ma moi chi tieu da la mot dong).</summary>
        protected void boDongTong()
        {
            tblTong.Visible = false;
        }
    }
}
