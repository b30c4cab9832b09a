// Part of the DevExpress stand-in (reports part): the report controls (label, table with rows and
// cells, panel, line, picture box, page info) and the summary a label can compute over the rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public XRLabel()
        {
            CanGrow = true;
            WordWrap = true;
        }

        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool AutoWidth { get; set; }
        /// <summary>When set (Running not None, or RecordNumber), the label prints the summary of
        /// its Text binding over the rows of the summary's range instead of one row's value.</summary>
        public XRSummary Summary { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public XRTableCell() { Weight = 1d; }

        /// <summary>Share of the row's width that this cell takes.</summary>
        public double Weight { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Weight = 1d;
            Cells = new XRTableCellCollection(Controls);
        }

        /// <summary>Share of the table's height that this row takes.</summary>
        public double Weight { get; set; }
        public XRTableCellCollection Cells { get; private set; }
    }

    public class XRTable : XRControl
    {
        public XRTable() { Rows = new XRTableRowCollection(Controls); }

        public XRTableRowCollection Rows { get; private set; }
    }

    /// <summary>A typed view of a control's child collection.</summary>
    public class XRTypedCollection<T> : IEnumerable<T> where T : XRControl
    {
        private readonly XRControlCollection inner;
        internal XRTypedCollection(XRControlCollection inner) { this.inner = inner; }

        public int Count { get { return inner.Count; } }
        public T this[int index] { get { return (T)inner[index]; } }
        public T this[string name] { get { return (T)inner[name]; } }
        public void Add(T item) { inner.Add(item); }
        public void AddRange(T[] items) { foreach (T i in items) inner.Add(i); }
        public void Insert(int index, T item) { inner.Insert(index, item); }
        public bool Remove(T item) { return inner.Remove(item); }
        public void Clear() { inner.Clear(); }
        public int IndexOf(T item) { return inner.IndexOf(item); }
        public IEnumerator<T> GetEnumerator() { foreach (XRControl c in inner) yield return (T)c; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class XRTableRowCollection : XRTypedCollection<XRTableRow>
    {
        internal XRTableRowCollection(XRControlCollection inner) : base(inner) { }
    }

    public class XRTableCellCollection : XRTypedCollection<XRTableCell>
    {
        internal XRTableCellCollection(XRControlCollection inner) : base(inner) { }
    }

    /// <summary>A container: its controls are placed relative to it.</summary>
    public class XRPanel : XRControl
    {
        public bool CanGrow { get; set; }
    }

    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    public class XRLine : XRControl
    {
        public XRLine() { LineWidth = 1; LineStyle = DashStyle.Solid; }

        public LineDirection LineDirection { get; set; }
        public int LineWidth { get; set; }
        public DashStyle LineStyle { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        private Image image;
        private string imageUrl;

        public Image Image { get { return image; } set { image = value; } }

        /// <summary>A file path; the picture is read from it when set.</summary>
        public string ImageUrl
        {
            get { return imageUrl; }
            set
            {
                imageUrl = value;
                if (!string.IsNullOrEmpty(value) && System.IO.File.Exists(value))
                    image = Image.FromFile(value);
            }
        }

        public ImageSizeMode Sizing { get; set; }
    }

    /// <summary>Prints the page number, "page of pages" or the date, formatted with Format.</summary>
    public class XRPageInfo : XRLabel
    {
        public XRPageInfo() { PageInfo = PageInfo.NumberOfTotal; StartPageNumber = 1; }

        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
        public int StartPageNumber { get; set; }
    }

    public enum SummaryRunning { None, Group, Page, Report }

    public enum SummaryFunc { Sum, Avg, Count, Max, Min, RecordNumber }

    public class XRSummary
    {
        public XRSummary() { FormatString = ""; IgnoreNullValues = true; }

        public XRSummary(SummaryRunning running, SummaryFunc func, string formatString)
        {
            Running = running; Func = func; FormatString = formatString ?? ""; IgnoreNullValues = true;
        }

        public SummaryRunning Running { get; set; }
        public SummaryFunc Func { get; set; }
        public string FormatString { get; set; }
        public bool IgnoreNullValues { get; set; }

        /// <summary>The summary of the given values (one per row of the range).</summary>
        internal object Compute(IList<object> values)
        {
            if (Func == SummaryFunc.RecordNumber) return values.Count;
            var nums = new List<decimal>();
            var all = new List<object>();
            foreach (object v in values)
            {
                if (v == null || v is DBNull) continue;
                all.Add(v);
                decimal d;
                if (v is IConvertible && decimal.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture),
                        System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d))
                    nums.Add(d);
            }
            switch (Func)
            {
                case SummaryFunc.Count: return all.Count;
                case SummaryFunc.Sum: { decimal s = 0; foreach (decimal d in nums) s += d; return s; }
                case SummaryFunc.Avg:
                    {
                        if (nums.Count == 0) return null;
                        decimal s = 0; foreach (decimal d in nums) s += d; return s / nums.Count;
                    }
                case SummaryFunc.Max:
                case SummaryFunc.Min:
                    {
                        object best = null;
                        foreach (object v in all)
                        {
                            if (best == null) { best = v; continue; }
                            int c = Comparer.Default.Compare(v, best);
                            if (Func == SummaryFunc.Max ? c > 0 : c < 0) best = v;
                        }
                        return best;
                    }
            }
            return null;
        }
    }
}
