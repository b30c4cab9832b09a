// Part of the DevExpress stand-in (reports part): report layout files (.repx) for LoadLayout and
// SaveLayout. This stand-in's own plain XML: the report's page settings, then each band with its
// controls (type, name, text, place, size, style), bindings, summaries and group fields. Loading
// gives a control of the file the report's existing control of the same name and type, so the
// report's fields keep pointing at the controls that are shown.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Serialization
{
    internal static class LayoutFile
    {
        private const string Root = "ReportLayout";

        /// <summary>
        /// Only the properties named in these two lists reach the file. The report's parameters are
        /// not written, unlike a .repx that DevExpress's SaveLayout writes, which also holds them.
        /// </summary>
        private static readonly string[] ReportProperties =
        {
            "ReportUnit", "PaperKind", "PageWidth", "PageHeight", "Landscape", "Margins", "DataMember",
            "DisplayName", "Font", "ForeColor", "BackColor", "Borders", "TextAlignment", "Padding"
        };

        private static readonly string[] ControlProperties =
        {
            "Name", "Text", "LocationFloat", "SizeF", "Font", "ForeColor", "BackColor", "BorderColor",
            "BorderWidth", "BorderDashStyle", "Borders", "TextAlignment", "Padding", "Visible", "Multiline",
            "WordWrap", "CanGrow", "CanShrink", "Weight", "LineDirection", "LineWidth", "PageInfo", "Format",
            "Sizing", "ImageUrl", "Level", "RepeatEveryPage"
        };

        public static void Save(XtraReport report, Stream stream)
        {
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (var w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartElement(Root);
                w.WriteAttributeString("Type", report.GetType().Name);
                WriteProperties(w, report, ReportProperties);
                foreach (Band b in report.Bands) WriteControl(w, "Band", b);
                w.WriteEndElement();
            }
        }

        private static void WriteControl(XmlWriter w, string element, XRControl c)
        {
            w.WriteStartElement(element);
            w.WriteAttributeString("Type", c.GetType().Name);
            WriteProperties(w, c, ControlProperties);
            foreach (XRBinding b in c.DataBindings)
            {
                w.WriteStartElement("Binding");
                w.WriteAttributeString("Property", b.PropertyName);
                w.WriteAttributeString("DataMember", b.DataMember);
                w.WriteAttributeString("FormatString", b.FormatString);
                w.WriteEndElement();
            }
            var lbl = c as XRLabel;
            if (lbl != null && lbl.Summary != null)
            {
                w.WriteStartElement("Summary");
                w.WriteAttributeString("Running", lbl.Summary.Running.ToString());
                w.WriteAttributeString("Func", lbl.Summary.Func.ToString());
                w.WriteAttributeString("FormatString", lbl.Summary.FormatString);
                w.WriteEndElement();
            }
            foreach (GroupField f in GroupFields(c))
            {
                w.WriteStartElement("GroupField");
                w.WriteAttributeString("FieldName", f.FieldName);
                w.WriteAttributeString("SortOrder", f.SortOrder.ToString());
                w.WriteEndElement();
            }
            foreach (XRControl child in c.Controls) WriteControl(w, "Control", child);
            w.WriteEndElement();
        }

        private static GroupFieldCollection GroupFields(XRControl c)
        {
            var g = c as GroupHeaderBand;
            if (g != null) return g.GroupFields;
            var d = c as DetailBand;
            return d != null ? d.SortFields : new GroupFieldCollection();
        }

        private static void WriteProperties(XmlWriter w, object o, string[] names)
        {
            foreach (string n in names)
            {
                PropertyInfo p = o.GetType().GetProperty(n);
                if (p == null || !p.CanRead || !p.CanWrite) continue;
                var c = o as XRControl;
                if (c != null && !c.HasOwn(n)) continue;
                object v = p.GetValue(o, null);
                if (v == null) continue;
                w.WriteAttributeString(n, ToText(v));
            }
        }

        public static void Load(XtraReport report, Stream stream)
        {
            var doc = new XmlDocument();
            try { doc.Load(stream); }
            catch (XmlException e) { throw new InvalidDataException("The report layout file is not one that SaveLayout wrote.", e); }
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != Root)
                throw new InvalidDataException("The report layout file is not one that SaveLayout wrote.");
            var existing = new Dictionary<string, XRControl>();
            foreach (Band b in report.Bands)
                foreach (XRControl c in b.AllControls())
                    if (!string.IsNullOrEmpty(c.Name) && !existing.ContainsKey(c.Name)) existing[c.Name] = c;
            SetProperties(report, root);
            report.Bands.Clear();
            foreach (XmlElement e in root.ChildNodes.OfType<XmlElement>().Where(e => e.Name == "Band"))
            {
                var band = Take(e, existing) as Band;
                if (band == null) throw new InvalidDataException("A band of the report layout file is not a band.");
                report.Bands.Add(band);
            }
        }

        private static XRControl Take(XmlElement e, Dictionary<string, XRControl> existing)
        {
            Type t = typeof(XRControl).Assembly.GetType("DevExpress.XtraReports.UI." + e.GetAttribute("Type"));
            if (t == null || !typeof(XRControl).IsAssignableFrom(t) || t.IsAbstract || typeof(XtraReport).IsAssignableFrom(t))
                throw new InvalidDataException("Unknown report control type '" + e.GetAttribute("Type") + "' in the layout file.");
            XRControl c;
            if (!existing.TryGetValue(e.GetAttribute("Name"), out c) || c.GetType() != t)
                c = (XRControl)Activator.CreateInstance(t);
            SetProperties(c, e);
            var oldBindings = c.DataBindings.ToList();
            c.DataBindings.Clear();
            c.Controls.Clear();
            GroupFields(c).Clear();
            var lbl = c as XRLabel;
            if (lbl != null) lbl.Summary = null;
            foreach (XmlElement child in e.ChildNodes.OfType<XmlElement>())
            {
                switch (child.Name)
                {
                    case "Control": c.Controls.Add(Take(child, existing)); break;
                    case "Binding":
                        {
                            string prop = child.GetAttribute("Property"), member = child.GetAttribute("DataMember");
                            // a binding to an object of its own (a parameter, another data set) keeps it
                            var old = oldBindings.FirstOrDefault(b => b.PropertyName == prop && b.DataMember == member);
                            c.DataBindings.Add(prop, old != null ? old.DataSource : null, member, child.GetAttribute("FormatString"));
                            break;
                        }
                    case "Summary":
                        if (lbl != null)
                            lbl.Summary = new XRSummary(
                                (SummaryRunning)Enum.Parse(typeof(SummaryRunning), child.GetAttribute("Running")),
                                (SummaryFunc)Enum.Parse(typeof(SummaryFunc), child.GetAttribute("Func")),
                                child.GetAttribute("FormatString"));
                        break;
                    case "GroupField":
                        GroupFields(c).Add(new GroupField(child.GetAttribute("FieldName"),
                            (XRColumnSortOrder)Enum.Parse(typeof(XRColumnSortOrder), child.GetAttribute("SortOrder"))));
                        break;
                }
            }
            return c;
        }

        private static void SetProperties(object o, XmlElement e)
        {
            foreach (XmlAttribute a in e.Attributes)
            {
                if (a.Name == "Type") continue;
                PropertyInfo p = o.GetType().GetProperty(a.Name);
                if (p == null || !p.CanWrite) continue;
                p.SetValue(o, FromText(a.Value, p.PropertyType), null);
            }
        }

        private static string F(float v) { return v.ToString("R", CultureInfo.InvariantCulture); }
        private static float P(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

        private static string ToText(object v)
        {
            if (v is PointFloat) { var p = (PointFloat)v; return F(p.X) + ";" + F(p.Y); }
            if (v is SizeF) { var s = (SizeF)v; return F(s.Width) + ";" + F(s.Height); }
            if (v is PaddingInfo) { var p = (PaddingInfo)v; return p.Left + ";" + p.Right + ";" + p.Top + ";" + p.Bottom + ";" + F(p.Dpi); }
            if (v is Margins) { var m = (Margins)v; return m.Left + ";" + m.Right + ";" + m.Top + ";" + m.Bottom; }
            if (v is Font) return new FontConverter().ConvertToInvariantString(v);
            if (v is Color) return ColorTranslator.ToHtml((Color)v);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private static object FromText(string s, Type t)
        {
            string[] a = s.Split(';');
            if (t == typeof(PointFloat)) return new PointFloat(P(a[0]), P(a[1]));
            if (t == typeof(SizeF)) return new SizeF(P(a[0]), P(a[1]));
            if (t == typeof(PaddingInfo)) return new PaddingInfo(int.Parse(a[0]), int.Parse(a[1]), int.Parse(a[2]), int.Parse(a[3]), P(a[4]));
            if (t == typeof(Margins)) return new Margins(int.Parse(a[0]), int.Parse(a[1]), int.Parse(a[2]), int.Parse(a[3]));
            if (t == typeof(Font)) return new FontConverter().ConvertFromInvariantString(s);
            if (t == typeof(Color)) return ColorTranslator.FromHtml(s);
            if (t.IsEnum) return Enum.Parse(t, s);
            return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
        }
    }
}
