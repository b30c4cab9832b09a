// Part of the DevExpress stand-in (reports part): lays a report out on pages. Margin bands and
// page header/footer on every page, report header once at the start (above the first page header), then for each data row its
// group headers, one detail band and its group footers, then the report footer. Bindings are
// resolved against the report's DataSource/DataMember (a binding to another table of the same
// DataSet reads that table's first row), labels with a summary compute it over their range, labels
// and table cells grow to fit their text, and a band that does not fit starts a new page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrintingLinks
{
    internal class ReportDocumentBuilder
    {
        private readonly XtraReport rpt;
        private readonly PrintedDocument doc = new PrintedDocument();
        private PrintedPage page;
        private float y, limit, bodyTop;
        private List<object> rows;              // null when the report has no data source
        private int cur = -1;
        private List<object> pageRows = new List<object>();
        private List<GroupHeaderBand> headers;  // outermost first
        private int[] groupStart, groupEnd;
        private Band band;                      // band being laid out
        private int bandGroup = -1;             // its group (index in headers) for group bands
        private Graphics measure;
        private readonly Dictionary<Font, Font> worldFonts = new Dictionary<Font, Font>();

        public ReportDocumentBuilder(XtraReport report) { rpt = report; }

        private T BandOf<T>() where T : Band
        {
            foreach (Band b in rpt.Bands) if (b is T && b.Visible) return (T)b;
            return null;
        }

        public PrintedDocument Build()
        {
            doc.UnitsPerInch = rpt.UnitsPerInch;
            var texts = new Dictionary<XRControl, string>();
            var images = new Dictionary<XRPictureBox, Image>();
            foreach (Band b in rpt.Bands)
                foreach (XRControl c in b.AllControls())
                {
                    texts[c] = c.Text;
                    var pb = c as XRPictureBox;
                    if (pb != null) images[pb] = pb.Image;
                }
            var bmp = new Bitmap(1, 1);
            bmp.SetResolution(96, 96);
            measure = Graphics.FromImage(bmp);
            PageDrawer.Setup(measure, rpt.UnitsPerInch, 1f);
            try
            {
                rows = ResolveRows(rpt.DataSource, rpt.DataMember);
                headers = rpt.Bands.OfType<GroupHeaderBand>().Where(h => h.Visible).OrderByDescending(h => h.Level).ToList();
                groupStart = new int[headers.Count];
                groupEnd = new int[headers.Count];
                if (rows != null) rows = SortRows(rows);
                rpt.RowCount = rows != null ? rows.Count : 0;
                SetRow(rows != null && rows.Count > 0 ? 0 : -1);

                NewPage();
                var detail = BandOf<DetailBand>();
                if (rows == null)
                    Place(detail, -1);
                else
                    for (int i = 0; i < rows.Count; i++)
                    {
                        SetRow(i);
                        for (int k = 0; k < headers.Count; k++)
                            if (i == 0 || !SameGroup(rows[i - 1], rows[i], k))
                            {
                                groupStart[k] = i;
                                int j = i;
                                while (j + 1 < rows.Count && SameGroup(rows[j], rows[j + 1], k)) j++;
                                groupEnd[k] = j;
                                Place(headers[k], k);
                            }
                        Place(detail, -1);
                        if (detail != null) pageRows.Add(rows[i]);
                        for (int k = headers.Count - 1; k >= 0; k--)
                            if (groupEnd[k] == i)
                                Place(rpt.Bands.OfType<GroupFooterBand>().FirstOrDefault(f => f.Visible && f.Level == headers[k].Level), k);
                    }
                Place(BandOf<ReportFooterBand>(), -1);
                FinishPage();
                FillPageInfo();
            }
            finally
            {
                foreach (var kv in texts) kv.Key.Text = kv.Value;
                foreach (var kv in images) kv.Key.Image = kv.Value;
                measure.Dispose();
                bmp.Dispose();
                rpt.CurrentRow = null;
            }
            return doc;
        }

        private void SetRow(int i)
        {
            cur = i;
            rpt.CurrentRowIndex = i;
            rpt.CurrentRow = i >= 0 && rows != null ? rows[i] : null;
        }

        private object CurrentRow { get { return cur >= 0 && rows != null ? rows[cur] : null; } }

        // ---- pages ----

        private void NewPage()
        {
            SizeF size = rpt.PageSizeF;
            page = new PrintedPage { Size = size };
            doc.Pages.Add(page);
            pageRows = new List<object>();
            PlaceAt(BandOf<TopMarginBand>(), -1, 0);
            y = rpt.Margins.Top;
            if (doc.Pages.Count == 1) y += PlaceAt(BandOf<ReportHeaderBand>(), -1, y);
            y += PlaceAt(BandOf<PageHeaderBand>(), -1, y);
            var footer = BandOf<PageFooterBand>();
            limit = size.Height - rpt.Margins.Bottom - (footer != null ? footer.HeightF : 0);
            bodyTop = y;
            // group headers marked RepeatEveryPage come back on each page of their group
            if (rows != null && cur >= 0)
                for (int k = 0; k < headers.Count; k++)
                    if (headers[k].RepeatEveryPage && groupStart[k] < cur && groupEnd[k] >= cur)
                        y += PlaceAt(headers[k], k, y);
        }

        private void FinishPage()
        {
            var footer = BandOf<PageFooterBand>();
            if (footer != null) PlaceAt(footer, -1, page.Size.Height - rpt.Margins.Bottom - footer.HeightF);
            PlaceAt(BandOf<BottomMarginBand>(), -1, page.Size.Height - rpt.Margins.Bottom);
        }

        /// <summary>Puts a band in the page body, on a new page when it does not fit.</summary>
        private void Place(Band b, int group)
        {
            if (b == null) return;
            float h;
            var items = Layout(b, group, out h);
            if (items == null) return;
            // A band is never split. One that does not fit moves whole to a new page. One taller
            // than the page body is placed anyway and runs past limit into the footer. DevExpress
            // splits such a band across pages unless KeepTogether is set.
            if (y + h > limit && y > bodyTop)
            {
                FinishPage();
                NewPage();
            }
            Add(items, y);
            y += h;
        }

        /// <summary>Puts a band at a fixed place; returns its height.</summary>
        private float PlaceAt(Band b, int group, float top)
        {
            if (b == null) return 0;
            float h;
            var items = Layout(b, group, out h);
            if (items == null) return 0;
            Add(items, top);
            return h;
        }

        private void Add(List<PrintedItem> items, float top)
        {
            foreach (var it in items)
            {
                it.Bounds.Offset(rpt.Margins.Left, top);
                page.Items.Add(it);
            }
        }

        // ---- layout of a band and its controls (band coordinates) ----

        private List<PrintedItem> Layout(Band b, int group, out float height)
        {
            band = b;
            bandGroup = group;
            height = 0;
            ApplyBindings(b);
            if (!b.RaiseBeforePrint()) return null;
            var items = new List<PrintedItem>();
            float bottom = b.HeightF;
            foreach (XRControl c in b.Controls) LayoutControl(c, 0, 0, items, ref bottom);
            height = bottom;
            return items;
        }

        private void LayoutControl(XRControl c, float ox, float oy, List<PrintedItem> items, ref float bottom)
        {
            if (!c.Visible) return;
            ApplyBindings(c);
            if (!c.RaiseBeforePrint()) return;
            var r = new RectangleF(ox + c.LeftF, oy + c.TopF, c.WidthF, c.HeightF);
            var table = c as XRTable;
            if (table != null)
            {
                LayoutTable(table, r, items, ref bottom);
                return;
            }
            var it = MakeItem(c, r);
            items.Add(it);
            foreach (XRControl child in c.Controls) LayoutControl(child, r.X, r.Y, items, ref bottom);
            bottom = Math.Max(bottom, it.Bounds.Bottom);
        }

        private void LayoutTable(XRTable t, RectangleF r, List<PrintedItem> items, ref float bottom)
        {
            var trs = t.Rows.Where(x => x.Visible).ToList();
            double total = trs.Sum(x => Math.Max(x.Weight, 0));
            float top = r.Y;
            foreach (XRTableRow row in trs)
            {
                ApplyBindings(row);
                if (!row.RaiseBeforePrint()) continue;
                float rh = total > 0 ? (float)(r.Height * Math.Max(row.Weight, 0) / total) : r.Height / trs.Count;
                var cells = row.Cells.ToList();
                double cw = cells.Sum(x => Math.Max(x.Weight, 0));
                float x0 = r.X;
                var placed = new List<KeyValuePair<XRTableCell, PrintedItem>>();
                foreach (XRTableCell cell in cells)
                {
                    float w = cw > 0 ? (float)(r.Width * Math.Max(cell.Weight, 0) / cw) : r.Width / cells.Count;
                    if (cell.Visible)
                    {
                        ApplyBindings(cell);
                        if (cell.RaiseBeforePrint())
                        {
                            var it = MakeItem(cell, new RectangleF(x0, top, w, rh));
                            rh = Math.Max(rh, it.Bounds.Height);
                            placed.Add(new KeyValuePair<XRTableCell, PrintedItem>(cell, it));
                        }
                    }
                    x0 += w;
                }
                foreach (var p in placed)
                {
                    p.Value.Bounds.Height = rh;
                    items.Add(p.Value);
                    foreach (XRControl child in p.Key.Controls)
                        LayoutControl(child, p.Value.Bounds.X, top, items, ref bottom);
                }
                top += rh;
            }
            bottom = Math.Max(bottom, top);
        }

        private PrintedItem MakeItem(XRControl c, RectangleF r)
        {
            var it = new PrintedItem
            {
                Bounds = r, Font = WorldFont(c.Font), ForeColor = c.ForeColor, BackColor = c.BackColor,
                BorderColor = c.BorderColor, Borders = c.Borders, BorderWidth = c.BorderWidth,
                BorderDashStyle = c.BorderDashStyle, TextAlignment = c.TextAlignment, Padding = c.Padding,
                Text = c.Text
            };
            var lbl = c as XRLabel;
            if (lbl != null)
            {
                it.WordWrap = lbl.WordWrap;
                if (lbl.Summary != null && lbl.Summary.Running != SummaryRunning.None)
                    it.Text = SummaryText(lbl);
                var pi = c as XRPageInfo;
                if (pi != null && pi.PageInfo != PageInfo.None)
                {
                    it.PageInfo = pi.PageInfo; it.Format = pi.Format; it.StartPageNumber = pi.StartPageNumber;
                }
                else if (lbl.CanGrow && !string.IsNullOrEmpty(it.Text))
                {
                    // Labels only ever grow here. CanShrink is never read, so a label with short
                    // or empty text keeps its designed height, whereas DevExpress shrinks a
                    // CanShrink control to fit its content.
                    float k = rpt.UnitsPerInch / (it.Padding.Dpi > 0 ? it.Padding.Dpi : 100f);
                    float padW = (it.Padding.Left + it.Padding.Right) * k, padH = (it.Padding.Top + it.Padding.Bottom) * k;
                    using (var sf = PageDrawer.MakeFormat(it.TextAlignment, it.WordWrap))
                    {
                        SizeF need = measure.MeasureString(it.Text, it.Font, new SizeF(Math.Max(1, r.Width - padW), 100000f), sf);
                        if (need.Height + padH > r.Height) it.Bounds.Height = need.Height + padH;
                    }
                }
            }
            var pic = c as XRPictureBox;
            if (pic != null) { it.Image = pic.Image; it.Sizing = pic.Sizing; it.Text = ""; }
            var line = c as XRLine;
            if (line != null)
            {
                it.IsLine = true; it.LineDirection = line.LineDirection; it.LineWidth = line.LineWidth;
                it.LineStyle = line.LineStyle; it.Text = "";
            }
            return it;
        }

        private Font WorldFont(Font f)
        {
            Font w;
            if (!worldFonts.TryGetValue(f, out w)) worldFonts[f] = w = PageDrawer.WorldFont(f, rpt.UnitsPerInch);
            return w;
        }

        // ---- bindings and summaries ----

        private void ApplyBindings(XRControl c)
        {
            foreach (XRBinding b in c.DataBindings)
            {
                object v = Resolve(b, CurrentRow);
                if (b.PropertyName == "Text") { c.Text = FormatValue(v, b.FormatString); continue; }
                var pb = c as XRPictureBox;
                if (pb != null && b.PropertyName == "Image")
                {
                    var bytes = v as byte[];
                    pb.Image = v as Image ?? (bytes != null && bytes.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(bytes)) : null);
                    continue;
                }
                if (v == null || v is DBNull) continue;
                var prop = TypeDescriptor.GetProperties(c).Find(b.PropertyName, false);
                if (prop != null && !prop.IsReadOnly)
                    prop.SetValue(c, prop.PropertyType.IsInstanceOfType(v) ? v : prop.Converter.ConvertFrom(null, CultureInfo.CurrentCulture, Convert.ToString(v, CultureInfo.CurrentCulture)));
            }
        }

        private object Resolve(XRBinding b, object row)
        {
            var p = b.DataSource as Parameter;
            if (p != null) return p.Value;
            string dm = b.DataMember ?? "";
            if (dm.StartsWith("Parameters.", StringComparison.Ordinal))
            {
                var q = rpt.Parameters[dm.Substring(11)];
                return q != null ? q.Value : null;
            }
            string table = "", col = dm;
            int dot = dm.LastIndexOf('.');
            if (dot >= 0) { table = dm.Substring(0, dot); col = dm.Substring(dot + 1); }
            object src = b.DataSource ?? rpt.DataSource;
            bool reportSource = b.DataSource == null || ReferenceEquals(b.DataSource, rpt.DataSource);
            if (row != null && reportSource && (table == "" || string.Equals(table, MainTable(), StringComparison.OrdinalIgnoreCase)))
                return GetValue(row, col);
            var list = ResolveRows(src, table);
            return list != null && list.Count > 0 ? GetValue(list[0], col) : null;
        }

        /// <summary>Name of the table the report's rows come from.</summary>
        private string MainTable()
        {
            if (!string.IsNullOrEmpty(rpt.DataMember)) return rpt.DataMember;
            var ds = rpt.DataSource as DataSet;
            if (ds != null) return ds.Tables.Count > 0 ? ds.Tables[0].TableName : "";
            var t = rpt.DataSource as DataTable;
            return t != null ? t.TableName : "";
        }

        private string SummaryText(XRLabel lbl)
        {
            XRBinding b = lbl.DataBindings["Text"];
            var values = new List<object>();
            foreach (object r in SummaryRows(lbl.Summary.Running))
                values.Add(b != null ? Resolve(b, r) : r);
            string fmt = !string.IsNullOrEmpty(lbl.Summary.FormatString) ? lbl.Summary.FormatString : b != null ? b.FormatString : "";
            return FormatValue(lbl.Summary.Compute(values), fmt);
        }

        /// <summary>Rows a summary covers: for the detail band the rows of its range up to the
        /// current one, for headers and footers their whole range.</summary>
        private List<object> SummaryRows(SummaryRunning running)
        {
            var none = new List<object>();
            if (rows == null) return none;
            bool detail = band is DetailBand;
            if (running == SummaryRunning.Page)
            {
                var l = new List<object>(pageRows);
                if (detail && cur >= 0) l.Add(rows[cur]);
                return l;
            }
            int k = bandGroup >= 0 ? bandGroup : headers.Count - 1;
            if (running == SummaryRunning.Group && k >= 0)
            {
                int end = detail ? cur : groupEnd[k];
                return rows.Skip(groupStart[k]).Take(Math.Max(0, end - groupStart[k] + 1)).ToList();
            }
            if (band is ReportHeaderBand || band is ReportFooterBand) return rows;
            int last = band is GroupHeaderBand ? groupEnd[bandGroup] : cur;
            return rows.Take(last + 1).ToList();
        }

        private static string FormatValue(object v, string fmt)
        {
            if (v == null || v is DBNull) return "";
            if (string.IsNullOrEmpty(fmt)) return Convert.ToString(v, CultureInfo.CurrentCulture);
            if (fmt.Contains("{")) return string.Format(CultureInfo.CurrentCulture, fmt, v);
            var f = v as IFormattable;
            return f != null ? f.ToString(fmt, CultureInfo.CurrentCulture) : v.ToString();
        }

        private void FillPageInfo()
        {
            int total = doc.Pages.Count;
            for (int p = 0; p < total; p++)
                foreach (PrintedItem it in doc.Pages[p].Items)
                {
                    if (it.PageInfo == PageInfo.None) continue;
                    int n = p + it.StartPageNumber;
                    switch (it.PageInfo)
                    {
                        case PageInfo.Number: it.Text = Fmt(it.Format, "{0}", n); break;
                        case PageInfo.NumberOfTotal: it.Text = Fmt(it.Format, "{0} / {1}", n, total + it.StartPageNumber - 1); break;
                        case PageInfo.DateTime: it.Text = Fmt(it.Format, "{0:d}", DateTime.Now); break;
                        case PageInfo.UserName: it.Text = Fmt(it.Format, "{0}", Environment.UserName); break;
                    }
                }
        }

        private static string Fmt(string format, string dflt, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(format) ? dflt : format, args);
        }

        // ---- data ----

        private bool SameGroup(object a, object b, int k)
        {
            for (int l = 0; l <= k; l++)
                foreach (GroupField f in headers[l].GroupFields)
                    if (!Equals(GetValue(a, f.FieldName), GetValue(b, f.FieldName))) return false;
            return true;
        }

        private List<object> SortRows(List<object> list)
        {
            var fields = headers.SelectMany(h => h.GroupFields).ToList();
            var detail = BandOf<DetailBand>();
            if (detail != null) fields.AddRange(detail.SortFields);
            fields = fields.Where(f => f.SortOrder != XRColumnSortOrder.None && !string.IsNullOrEmpty(f.FieldName)).ToList();
            if (fields.Count == 0) return list;
            IOrderedEnumerable<object> q = null;
            foreach (GroupField f in fields)
            {
                string name = f.FieldName;
                Func<object, object> key = r => { object v = GetValue(r, name); return v is DBNull ? null : v; };
                bool desc = f.SortOrder == XRColumnSortOrder.Descending;
                if (q == null) q = desc ? list.OrderByDescending(key, Comparer<object>.Default) : list.OrderBy(key, Comparer<object>.Default);
                else q = desc ? q.ThenByDescending(key, Comparer<object>.Default) : q.ThenBy(key, Comparer<object>.Default);
            }
            return q.ToList();
        }

        /// <summary>The rows of a data source: a DataSet's table named by member (its first table
        /// when member is empty), a DataTable, a DataView or a list.</summary>
        internal static List<object> ResolveRows(object src, string member)
        {
            if (src == null) return null;
            var ds = src as DataSet;
            if (ds != null)
            {
                // Only the part of member before the first dot names the table; a relation path
                // after it is not followed. DevExpress follows a DataSet relation named that way
                // and gives the related child rows.
                string name = string.IsNullOrEmpty(member) ? null : member.Split('.')[0];
                DataTable t = name == null ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : (ds.Tables.Contains(name) ? ds.Tables[name] : null);
                return t != null ? ResolveRows(t, null) : new List<object>();
            }
            var dt = src as DataTable;
            if (dt != null) return dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Cast<object>().ToList();
            var ls = src as IListSource;
            if (ls != null) return ResolveRows(ls.GetList(), member);
            var en = src as IEnumerable;
            if (en != null && !(src is string)) return en.Cast<object>().ToList();
            return new List<object> { src };
        }

        /// <summary>A column of a row (DataRow, DataRowView or object property); "table.column"
        /// names are read by their column part.</summary>
        internal static object GetValue(object row, string column)
        {
            if (row == null || string.IsNullOrEmpty(column)) return null;
            var drv = row as DataRowView;
            if (drv != null) row = drv.Row;
            var dr = row as DataRow;
            if (dr != null)
            {
                if (dr.Table.Columns.Contains(column)) return dr[column];
                int dot = column.LastIndexOf('.');
                return dot >= 0 && dr.Table.Columns.Contains(column.Substring(dot + 1)) ? dr[column.Substring(dot + 1)] : null;
            }
            var prop = TypeDescriptor.GetProperties(row).Find(column, true);
            if (prop == null && column.Contains('.')) prop = TypeDescriptor.GetProperties(row).Find(column.Substring(column.LastIndexOf('.') + 1), true);
            return prop != null ? prop.GetValue(row) : null;
        }
    }
}
