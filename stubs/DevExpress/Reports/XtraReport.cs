// Part of the DevExpress stand-in (reports part): XtraReport, a plain report renderer. It holds
// its bands, controls, parameters and data source; CreateDocument lays them out on pages (one
// detail band per data row, bindings resolved against DataSource/DataMember); the pages are shown
// in a simple preview window, printed through System.Drawing.Printing when a printer exists, or
// written to a PDF (page pictures) or a spreadsheet (the text of each line).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public class XtraReport : XRControl
    {
        private PaperKind paperKind = PaperKind.Letter;
        private ReportUnit reportUnit;

        public XtraReport()
        {
            Bands = new BandCollection(this);
            Parameters = new ParameterCollection();
            Font = DefaultFont;
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850;
            PageHeight = 1100;
            Version = "";
        }

        public BandCollection Bands { get; private set; }
        public ParameterCollection Parameters { get; private set; }

        /// <summary>A DataSet (with DataMember naming its table), a DataTable, a DataView or a list.</summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public object DataAdapter { get; set; }

        public string DisplayName { get; set; }
        public string Version { get; set; }
        public bool Landscape { get; set; }
        public Margins Margins { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public bool RequestParameters { get; set; }
        public bool ShowPrintMarginsWarning { get; set; }
        public bool ShowPrintStatusDialog { get; set; }

        /// <summary>Setting a known paper size sets PageWidth and PageHeight (portrait).</summary>
        public PaperKind PaperKind
        {
            get { return paperKind; }
            set
            {
                paperKind = value;
                Size s;
                switch (value)
                {
                    case PaperKind.A4: s = new Size(827, 1169); break;
                    case PaperKind.A3: s = new Size(1169, 1654); break;
                    case PaperKind.A5: s = new Size(583, 827); break;
                    case PaperKind.Letter: s = new Size(850, 1100); break;
                    case PaperKind.Legal: s = new Size(850, 1400); break;
                    default: return;
                }
                float k = UnitsPerInch / 100f;
                PageWidth = (int)Math.Round(s.Width * k);
                PageHeight = (int)Math.Round(s.Height * k);
            }
        }

        public ReportUnit ReportUnit
        {
            get { return reportUnit; }
            set { reportUnit = value; }
        }

        internal float UnitsPerInch { get { return reportUnit == ReportUnit.TenthsOfAMillimeter ? 254f : 100f; } }

        /// <summary>Page size in report units, turned to match Landscape.</summary>
        internal SizeF PageSizeF
        {
            get
            {
                float w = PageWidth, h = PageHeight;
                if (Landscape && w < h) { float t = w; w = h; h = t; }
                return new SizeF(w, h);
            }
        }

        /// <summary>The pages built by the last CreateDocument.</summary>
        internal PrintedDocument Document { get; private set; }
        internal event EventHandler DocumentCreated;

        // Row being printed while the document is built (for GetCurrentColumnValue).
        internal object CurrentRow { get; set; }
        public int CurrentRowIndex { get; internal set; }
        public int RowCount { get; internal set; }

        public void CreateDocument()
        {
            Document = new DevExpress.XtraPrintingLinks.ReportDocumentBuilder(this).Build();
            var h = DocumentCreated;
            if (h != null) h(this, EventArgs.Empty);
        }

        internal PrintedDocument EnsureDocument()
        {
            if (Document == null) CreateDocument();
            return Document;
        }

        /// <summary>Value of a column of the row being printed (in BeforePrint handlers).</summary>
        public object GetCurrentColumnValue(string columnName)
        {
            return DevExpress.XtraPrintingLinks.ReportDocumentBuilder.GetValue(CurrentRow, columnName);
        }

        public object GetCurrentRow() { return CurrentRow; }

        public void ShowPreview()
        {
            EnsureDocument();
            new ReportPreviewForm(this).Show();
        }

        public void ShowPreviewDialog()
        {
            EnsureDocument();
            using (var f = new ReportPreviewForm(this)) f.ShowDialog();
        }

        /// <summary>Prints on the default printer; does nothing when no printer is installed.</summary>
        public void Print() { Print(null); }

        public void Print(string printerName)
        {
            DocumentPrinter.Print(EnsureDocument(), printerName, DisplayName ?? GetType().Name);
        }

        public void ExportToPdf(string path)
        {
            using (var s = File.Create(path)) ExportToPdf(s);
        }

        public void ExportToPdf(Stream stream) { DocumentExport.WritePdf(EnsureDocument(), stream); }

        public void ExportToXlsx(string path)
        {
            using (var s = File.Create(path)) ExportToXlsx(s);
        }

        public void ExportToXlsx(Stream stream) { DocumentExport.WriteXlsx(EnsureDocument(), stream); }

        public void ExportToXls(string path)
        {
            using (var s = File.Create(path)) ExportToXls(s);
        }

        /// <summary>Writes an XML spreadsheet (which Excel opens as .xls), not the binary format.</summary>
        public void ExportToXls(Stream stream) { DocumentExport.WriteXmlSpreadsheet(EnsureDocument(), stream); }

        /// <summary>Replaces the layout with one saved by SaveLayout; controls with the same name are
        /// kept (so fields still point at them) and take the saved values.</summary>
        public void LoadLayout(string path)
        {
            using (var s = File.OpenRead(path)) LoadLayout(s);
        }

        public void LoadLayout(Stream stream) { DevExpress.XtraReports.Serialization.LayoutFile.Load(this, stream); }

        public void SaveLayout(string path)
        {
            using (var s = File.Create(path)) SaveLayout(s);
        }

        public void SaveLayout(Stream stream) { DevExpress.XtraReports.Serialization.LayoutFile.Save(this, stream); }
    }

    /// <summary>Shows or prints a report.</summary>
    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report) { Report = report; }

        public XtraReport Report { get; private set; }
        public void ShowPreview() { Report.ShowPreview(); }
        public void ShowPreviewDialog() { Report.ShowPreviewDialog(); }
        public void Print() { Report.Print(); }
        public void Print(string printerName) { Report.Print(printerName); }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public Parameter() { Type = typeof(string); Visible = true; }

        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] parameters) { foreach (Parameter p in parameters) Add(p); }

        public Parameter this[string name]
        {
            get { foreach (Parameter p in this) if (p.Name == name) return p; return null; }
        }
    }
}
