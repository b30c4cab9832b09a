// Part of the DevExpress stand-in (reports part): the report preview. DocumentViewer is a control
// that shows the pages of its DocumentSource (an XtraReport) one below the other, with a small
// tool bar to print, save as PDF or spreadsheet and zoom; the preview window that ShowPreview and
// ShowPreviewDialog open is a Form holding one.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>
    /// This control builds its own small tool bar. DevExpress's DocumentViewer shows no tool bar by
    /// itself and takes its bars or ribbon from a separate bar manager or ribbon controller.
    /// </summary>
    public class DocumentViewer : UserControl
    {
        private const int Gap = 16;
        private readonly ToolStrip bar = new ToolStrip();
        private readonly ToolStripLabel pagesLabel = new ToolStripLabel();
        private readonly PagesPanel pages = new PagesPanel();
        private object documentSource;
        private XtraReport report;
        private float zoom = 1f;

        public DocumentViewer()
        {
            pages.Dock = DockStyle.Fill;
            pages.AutoScroll = true;
            pages.BackColor = Color.FromArgb(160, 160, 160);
            pages.Paint += PaintPages;
            pages.MouseEnter += (s, e) => pages.Focus();
            bar.GripStyle = ToolStripGripStyle.Hidden;
            bar.Items.Add(new ToolStripButton("Print", null, (s, e) => PrintDocument()));
            bar.Items.Add(new ToolStripButton("PDF", null, (s, e) => Export("PDF (*.pdf)|*.pdf", false)));
            bar.Items.Add(new ToolStripButton("Excel", null, (s, e) => Export("Excel (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls", true)));
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add(new ToolStripButton("-", null, (s, e) => SetZoom(zoom / 1.25f)));
            bar.Items.Add(new ToolStripButton("+", null, (s, e) => SetZoom(zoom * 1.25f)));
            bar.Items.Add(new ToolStripSeparator());
            bar.Items.Add(pagesLabel);
            Controls.Add(pages);
            Controls.Add(bar);
        }

        /// <summary>
        /// This property is only stored and nothing here reads it, whereas in DevExpress it makes
        /// the preview show its measurements in metric units.
        /// </summary>
        public bool IsMetric { get; set; }

        /// <summary>The report to show; its document is built if it has none yet, and the view
        /// follows each later CreateDocument.</summary>
        public object DocumentSource
        {
            get { return documentSource; }
            // Only an XtraReport gives pages here; any other value, such as a printing system,
            // leaves the view empty. DevExpress's viewer also shows printing systems and other
            // document sources.
            set
            {
                if (report != null) report.DocumentCreated -= OnDocumentCreated;
                documentSource = value;
                report = value as XtraReport;
                if (report == null) { RefreshPages(); return; }
                report.DocumentCreated += OnDocumentCreated;
                if (report.Document == null) report.CreateDocument();
                else RefreshPages();
            }
        }

        private PrintedDocument Document { get { return report != null ? report.Document : null; } }

        private void OnDocumentCreated(object sender, EventArgs e) { RefreshPages(); }

        private void SetZoom(float z)
        {
            zoom = Math.Max(0.25f, Math.Min(4f, z));
            RefreshPages();
        }

        private void RefreshPages()
        {
            PrintedDocument doc = Document;
            int n = doc != null ? doc.Pages.Count : 0;
            pagesLabel.Text = n + (n == 1 ? " page" : " pages") + "   " + (int)Math.Round(zoom * 100) + "%";
            float w = 0, h = Gap;
            if (doc != null)
                foreach (PrintedPage p in doc.Pages)
                {
                    w = Math.Max(w, p.Size.Width * PixelsPerUnit(doc));
                    h += p.Size.Height * PixelsPerUnit(doc) + Gap;
                }
            pages.AutoScrollMinSize = new Size((int)w + 2 * Gap, (int)h);
            pages.Invalidate();
        }

        private float PixelsPerUnit(PrintedDocument doc) { return 96f / doc.UnitsPerInch * zoom; }

        private void PaintPages(object sender, PaintEventArgs e)
        {
            PrintedDocument doc = Document;
            if (doc == null) return;
            Graphics g = e.Graphics;
            float ppu = g.DpiX / doc.UnitsPerInch * zoom;
            float top = pages.AutoScrollPosition.Y + Gap;
            foreach (PrintedPage p in doc.Pages)
            {
                float pw = p.Size.Width * ppu, ph = p.Size.Height * ppu;
                float left = Math.Max(Gap, (pages.ClientSize.Width - pw) / 2) + pages.AutoScrollPosition.X;
                if (top + ph >= e.ClipRectangle.Top && top <= e.ClipRectangle.Bottom)
                {
                    g.FillRectangle(Brushes.DimGray, left + 4, top + 4, pw, ph);
                    var state = g.Save();
                    PageDrawer.Setup(g, doc.UnitsPerInch, zoom);
                    g.TranslateTransform(left / ppu, top / ppu);
                    g.SetClip(new RectangleF(0, 0, p.Size.Width, p.Size.Height));
                    PageDrawer.Draw(g, p, doc.UnitsPerInch);
                    g.Restore(state);
                }
                top += ph + Gap;
            }
        }

        private void PrintDocument()
        {
            if (Document == null) return;
            int installed;
            try { installed = System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; }
            catch (Exception) { installed = 0; }
            if (installed == 0)
            {
                MessageBox.Show(this, "No printer is installed.", "Print", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DocumentPrinter.Print(Document, null, report.DisplayName ?? report.GetType().Name);
        }

        private void Export(string filter, bool spreadsheet)
        {
            if (Document == null) return;
            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = filter;
                dlg.FileName = report.DisplayName ?? report.GetType().Name;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                using (var s = File.Create(dlg.FileName))
                {
                    if (!spreadsheet) DocumentExport.WritePdf(Document, s);
                    else if (dlg.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase)) DocumentExport.WriteXmlSpreadsheet(Document, s);
                    else DocumentExport.WriteXlsx(Document, s);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && report != null) report.DocumentCreated -= OnDocumentCreated;
            base.Dispose(disposing);
        }

        private class PagesPanel : Panel
        {
            public PagesPanel()
            {
                DoubleBuffered = true;
                ResizeRedraw = true;
            }

            protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }
            protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); Invalidate(); }
        }
    }

    /// <summary>The window ShowPreview and ShowPreviewDialog open.</summary>
    internal class ReportPreviewForm : Form
    {
        public ReportPreviewForm(XtraReport report)
        {
            Text = report.DisplayName ?? report.GetType().Name;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(960, 760);
            var viewer = new DocumentViewer { Dock = DockStyle.Fill };
            Controls.Add(viewer);
            viewer.DocumentSource = report;
        }
    }
}
