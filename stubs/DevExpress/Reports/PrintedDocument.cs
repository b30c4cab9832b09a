// Part of the DevExpress stand-in (reports part): the pages a report's CreateDocument builds (each
// a list of placed boxes of text, pictures and lines, in report units), how a page is drawn with
// GDI+ (for the preview, the printer and the PDF pictures), and printing through
// System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    internal class PrintedItem
    {
        public RectangleF Bounds;
        public string Text = "";
        public Font Font;
        public Color ForeColor = Color.Black, BackColor = Color.Transparent, BorderColor = Color.Black;
        public BorderSide Borders;
        public float BorderWidth = 1f;
        public BorderDashStyle BorderDashStyle;
        public TextAlignment TextAlignment;
        public PaddingInfo Padding;
        public bool WordWrap = true;
        public Image Image;
        public ImageSizeMode Sizing;
        public bool IsLine;
        public LineDirection LineDirection;
        public int LineWidth = 1;
        public DashStyle LineStyle;
        // XRPageInfo: the text is filled in once the number of pages is known.
        public PageInfo PageInfo;
        public string Format;
        public int StartPageNumber = 1;
    }

    internal class PrintedPage
    {
        public SizeF Size;
        public readonly List<PrintedItem> Items = new List<PrintedItem>();
    }

    internal class PrintedDocument
    {
        public float UnitsPerInch = 100f;
        public readonly List<PrintedPage> Pages = new List<PrintedPage>();
    }

    internal static class DocumentPrinter
    {
        /// <summary>Prints every page; does nothing when no printer is installed.</summary>
        public static void Print(PrintedDocument doc, string printerName, string title)
        {
            int installed;
            try { installed = PrinterSettings.InstalledPrinters.Count; }
            catch (Exception) { installed = 0; }
            if (installed == 0 || doc.Pages.Count == 0) return;
            using (var pd = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) pd.PrinterSettings.PrinterName = printerName;
                if (!pd.PrinterSettings.IsValid) return;
                pd.DocumentName = title;
                SizeF first = doc.Pages[0].Size;
                float k = 100f / doc.UnitsPerInch;
                int w = (int)Math.Round(first.Width * k), h = (int)Math.Round(first.Height * k);
                pd.DefaultPageSettings.Landscape = w > h;
                pd.DefaultPageSettings.PaperSize = new PaperSize("Report", Math.Min(w, h), Math.Max(w, h));
                pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                int next = 0;
                pd.PrintPage += (s, e) =>
                {
                    Drawing.PageDrawer.Setup(e.Graphics, doc.UnitsPerInch, 1f);
                    Drawing.PageDrawer.Draw(e.Graphics, doc.Pages[next], doc.UnitsPerInch);
                    next++;
                    e.HasMorePages = next < doc.Pages.Count;
                };
                pd.Print();
            }
        }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    internal static class PageDrawer
    {
        /// <summary>Makes one world unit of g one report unit, times zoom. Item fonts are in world
        /// units (see WorldFont), so text scales with the rest.</summary>
        public static void Setup(Graphics g, float unitsPerInch, float zoom)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.PageScale = 1f;
            g.ScaleTransform(g.DpiX / unitsPerInch * zoom, g.DpiY / unitsPerInch * zoom);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        }

        /// <summary>The font with its size in report units.</summary>
        public static Font WorldFont(Font f, float unitsPerInch)
        {
            return new Font(f.FontFamily, f.SizeInPoints * unitsPerInch / 72f, f.Style, GraphicsUnit.World);
        }

        public static void Draw(Graphics g, PrintedPage page, float unitsPerInch)
        {
            g.FillRectangle(Brushes.White, 0, 0, page.Size.Width, page.Size.Height);
            foreach (PrintedItem it in page.Items) DrawItem(g, it, unitsPerInch);
        }

        private static void DrawItem(Graphics g, PrintedItem it, float upi)
        {
            RectangleF r = it.Bounds;
            if (it.BackColor.A != 0)
                using (var b = new SolidBrush(it.BackColor)) g.FillRectangle(b, r);
            if (it.IsLine) { DrawLine(g, it, upi); return; }
            if (it.Image != null) DrawImage(g, it, upi);
            if (!string.IsNullOrEmpty(it.Text))
            {
                float k = upi / (it.Padding.Dpi > 0 ? it.Padding.Dpi : 100f);
                var inner = new RectangleF(r.X + it.Padding.Left * k, r.Y + it.Padding.Top * k,
                    Math.Max(0, r.Width - (it.Padding.Left + it.Padding.Right) * k),
                    Math.Max(0, r.Height - (it.Padding.Top + it.Padding.Bottom) * k));
                using (var sf = MakeFormat(it.TextAlignment, it.WordWrap))
                using (var b = new SolidBrush(it.ForeColor))
                    g.DrawString(it.Text, it.Font, b, inner, sf);
            }
            if (it.Borders != BorderSide.None)
                using (var pen = new Pen(it.BorderColor, Math.Max(it.BorderWidth, 0.5f) * upi / 96f))
                {
                    pen.DashStyle = ToDashStyle(it.BorderDashStyle);
                    if ((it.Borders & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                    if ((it.Borders & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                    if ((it.Borders & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                    if ((it.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                }
        }

        internal static StringFormat MakeFormat(TextAlignment a, bool wordWrap)
        {
            var sf = new StringFormat();
            int col = (int)a % 3, row = (int)a / 3;
            sf.Alignment = col == 0 ? StringAlignment.Near : col == 1 ? StringAlignment.Center : StringAlignment.Far;
            sf.LineAlignment = row == 0 ? StringAlignment.Near : row == 1 ? StringAlignment.Center : StringAlignment.Far;
            if (!wordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            sf.Trimming = StringTrimming.None;
            return sf;
        }

        private static DashStyle ToDashStyle(BorderDashStyle s)
        {
            switch (s)
            {
                case BorderDashStyle.Dash: return DashStyle.Dash;
                case BorderDashStyle.Dot: return DashStyle.Dot;
                case BorderDashStyle.DashDot: return DashStyle.DashDot;
                case BorderDashStyle.DashDotDot: return DashStyle.DashDotDot;
                default: return DashStyle.Solid;
            }
        }

        private static void DrawLine(Graphics g, PrintedItem it, float upi)
        {
            RectangleF r = it.Bounds;
            using (var pen = new Pen(it.ForeColor, it.LineWidth * upi / 96f))
            {
                pen.DashStyle = it.LineStyle;
                switch (it.LineDirection)
                {
                    case LineDirection.Horizontal: g.DrawLine(pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2); break;
                    case LineDirection.Vertical: g.DrawLine(pen, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom); break;
                    case LineDirection.Slant: g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Top); break;
                    default: g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom); break;
                }
            }
        }

        private static void DrawImage(Graphics g, PrintedItem it, float upi)
        {
            RectangleF r = it.Bounds;
            Image img = it.Image;
            // the picture's own size in report units
            var natural = new SizeF(img.Width / Math.Max(img.HorizontalResolution, 1f) * upi,
                                    img.Height / Math.Max(img.VerticalResolution, 1f) * upi);
            RectangleF dest;
            switch (it.Sizing)
            {
                case ImageSizeMode.StretchImage: dest = r; break;
                case ImageSizeMode.ZoomImage:
                case ImageSizeMode.Squeeze:
                    {
                        float s = Math.Min(r.Width / natural.Width, r.Height / natural.Height);
                        if (it.Sizing == ImageSizeMode.Squeeze) s = Math.Min(s, 1f);
                        var sz = new SizeF(natural.Width * s, natural.Height * s);
                        dest = new RectangleF(r.X + (r.Width - sz.Width) / 2, r.Y + (r.Height - sz.Height) / 2, sz.Width, sz.Height);
                        break;
                    }
                case ImageSizeMode.CenterImage:
                    dest = new RectangleF(r.X + (r.Width - natural.Width) / 2, r.Y + (r.Height - natural.Height) / 2, natural.Width, natural.Height);
                    break;
                default: dest = new RectangleF(r.Location, natural); break;
            }
            GraphicsState st = g.Save();
            g.SetClip(r);
            g.DrawImage(img, dest);
            g.Restore(st);
        }
    }
}
