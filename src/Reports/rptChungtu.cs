/*
 * Builds the voucher printout in code as three bands instead of using a designer layout. Labels
 * are stacked from the top with them, which returns the next free y, and one-row bordered tables
 * come from bang. The header, detail and footer all use the same width, and the caption row and
 * the bound row use the same weights. The footer total is summed here once from chitiet when the
 * report is built; it is not a report summary.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// Mau in chung tu (phieu thu, chi, uy nhiem chi, nhap, xuat, ke toan): the company's name and
    /// address, the title, the voucher's header lines, one table row per detail row (the columns
    /// named in cot under the captions tenCot), the total of column cotTong, then the signature
    /// captions. The voucher forms fill it from dsReport (rptDonVi and the voucher's own table).
    /// </summary>
    public class rptChungtu : XtraReport
    {
        /// <summary>
        /// Width of every label and table, so that caption cells and bound cells line up.
        /// </summary>
        private const float Rong = 707f;

        /// <summary>
        /// cot, tenCot and doRong are read by the same index i, so they need at least as many
        /// entries as cot; kyten sets the number of signature columns.
        /// </summary>
        public rptChungtu(string tieude, DataTable donvi, string[] dongDau, DataTable chitiet, string[] cot, string[] tenCot, float[] doRong, string cotTong, string[] kyten)
        {
            PaperKind = PaperKind.A4;
            Margins = new Margins(60, 60, 60, 60);
            Font = new Font("Times New Roman", 10F);
            DataSource = chitiet;
            DataMember = chitiet.TableName;

            ReportHeaderBand dau = new ReportHeaderBand();
            float y = 0;
            // Without a company row the title starts at y = 10 instead of below the two company
            // lines.
            if (donvi != null && donvi.Rows.Count > 0)
            {
                y = them(dau, donvi.Rows[0]["Ten_dv"].ToString(), y, 9F, FontStyle.Bold, TextAlignment.MiddleLeft);
                y = them(dau, donvi.Rows[0]["Dia_Chi"].ToString(), y, 9F, FontStyle.Regular, TextAlignment.MiddleLeft);
            }
            // The title gets 10 units of space above it and 6 below it.
            y = them(dau, tieude, y + 10, 16F, FontStyle.Bold, TextAlignment.MiddleCenter) + 6;
            foreach (string dong in dongDau)
            {
                y = them(dau, dong, y, 10F, FontStyle.Regular, TextAlignment.MiddleLeft);
            }
            y += 8;
            // The captions use doRong, as the detail row does, so each caption sits over its
            // column.
            XRTable bangDau = bang(cot.Length, y, FontStyle.Bold, doRong);
            for (int i = 0; i < cot.Length; i++) bangDau.Rows[0].Cells[i].Text = tenCot[i];
            dau.Controls.Add(bangDau);
            // The extra 24 units are the caption table's height, since it is placed at y.
            dau.HeightF = y + 24;
            Bands.Add(dau);

            DetailBand chiTiet = new DetailBand();
            XRTable bangCT = bang(cot.Length, 0, FontStyle.Regular, doRong);
            for (int i = 0; i < cot.Length; i++)
            {
                XRTableCell o = bangCT.Rows[0].Cells[i];
                // A name in cot that chitiet lacks is treated as text, so its cell has no format
                // and is left-aligned.
                Type kieu = chitiet.Columns.Contains(cot[i]) ? chitiet.Columns[cot[i]].DataType : typeof(string);
                bool so = kieu == typeof(decimal) || kieu == typeof(double) || kieu == typeof(int);
                // The binding path is the table name plus the column name, which matches
                // DataMember set above.
                o.DataBindings.Add("Text", null, chitiet.TableName + "." + cot[i], so ? "{0:#,##0.##}" : (kieu == typeof(System.DateTime) ? "{0:dd/MM/yyyy}" : ""));
                o.TextAlignment = so ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
            }
            chiTiet.Controls.Add(bangCT);
            chiTiet.HeightF = 24;
            Bands.Add(chiTiet);

            ReportFooterBand cuoi = new ReportFooterBand();
            decimal tong = 0;
            decimal gtri;
            // With an empty cotTong or an unknown column, the total stays 0. Values that fail to
            // parse, such as DBNull, are skipped, so 1500, DBNull and 2500 give 4000.
            if (cotTong != "" && chitiet.Columns.Contains(cotTong))
                foreach (DataRow r in chitiet.Rows)
                    if (decimal.TryParse(r[cotTong].ToString(), out gtri)) tong += gtri;
            y = them(cuoi, BienTc.rm.GetString("lblTongcong") + ": " + tong.ToString("#,##0.##"), 6, 10F, FontStyle.Bold, TextAlignment.MiddleRight);
            y += 16;
            // A null doRong gives every signature column weight 1, so they share the width
            // equally.
            XRTable ky = bang(kyten.Length, y, FontStyle.Bold, null);
            // This second row puts an italic hint under each signature caption.
            XRTableRow dong2 = new XRTableRow();
            for (int i = 0; i < kyten.Length; i++)
            {
                ky.Rows[0].Cells[i].Text = kyten[i];
                ky.Rows[0].Cells[i].Borders = BorderSide.None;
                ky.Rows[0].Cells[i].TextAlignment = TextAlignment.MiddleCenter;
                XRTableCell o = new XRTableCell();
                o.Text = BienTc.rm.GetString("replblKy_hoten");
                o.Font = new Font("Times New Roman", 9F, FontStyle.Italic);
                o.TextAlignment = TextAlignment.MiddleCenter;
                dong2.Cells.Add(o);
            }
            ky.Rows.Add(dong2);
            ky.Borders = BorderSide.None;
            ky.HeightF = 44;
            cuoi.Controls.Add(ky);
            // The 120 units below the signature table leave room for the signatures.
            cuoi.HeightF = y + 120;
            Bands.Add(cuoi);
        }

        /// <summary>
        /// Each label is co*2+4 high, so a 16-point title is 36. The return value uses this set
        /// height, not the height after wrapping.
        /// </summary>
        private static float them(Band band, string text, float y, float co, FontStyle kieu, TextAlignment canh)
        {
            XRLabel lbl = new XRLabel();
            lbl.Text = text;
            lbl.Font = new Font("Times New Roman", co, kieu);
            lbl.TextAlignment = canh;
            lbl.LocationFloat = new DevExpress.Utils.PointFloat(0, y);
            lbl.SizeF = new SizeF(Rong, co * 2 + 4);
            lbl.CanGrow = true;
            lbl.WordWrap = true;
            band.Controls.Add(lbl);
            return y + lbl.HeightF;
        }

        /// <summary>
        /// Builds one row of soCot cells. When doRong is given, it needs an entry for each cell,
        /// and the widths are shared out by weight.
        /// </summary>
        private static XRTable bang(int soCot, float y, FontStyle kieu, float[] doRong)
        {
            XRTable t = new XRTable();
            XRTableRow r = new XRTableRow();
            for (int i = 0; i < soCot; i++)
            {
                XRTableCell o = new XRTableCell();
                o.Weight = doRong == null ? 1d : doRong[i];
                o.Font = new Font("Times New Roman", 9.5F, kieu);
                o.TextAlignment = TextAlignment.MiddleCenter;
                o.Padding = new PaddingInfo(3, 3, 0, 0);
                o.CanGrow = true;
                o.WordWrap = true;
                r.Cells.Add(o);
            }
            t.Rows.Add(r);
            t.Borders = BorderSide.All;
            t.LocationFloat = new DevExpress.Utils.PointFloat(0, y);
            t.SizeF = new SizeF(Rong, 24);
            return t;
        }
    }
}
