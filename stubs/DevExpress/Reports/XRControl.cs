// Part of the DevExpress stand-in (reports part): XRControl, the base of every report control and
// band, with its child collection, data bindings and style properties. Style values that a control
// does not set are taken from its parent (cell from row and table, control from band, band from
// report), so a table's Borders reach its cells as in the report designers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Holds a report control's layout, text, bindings and style values, with each unset style
    /// value resolved at read time by walking up Parent until some ancestor has one or the root
    /// default is reached. The Report property walks the same Parent chain to the enclosing
    /// XtraReport. XRControlCollection keeps Parent current: insert detaches the item from a
    /// different former parent, while set, remove and clear reset the old items' Parent to null.
    /// AllControls lists this control, then each child's subtree in order. RaiseBeforePrint returns
    /// false when a handler sets Cancel.
    /// </summary>
    public class XRControl : Component, ISupportInitialize
    {
        private Font font;
        private Color? foreColor, backColor, borderColor;
        private float? borderWidth;
        private BorderSide? borders;
        private BorderDashStyle? borderDashStyle;
        private TextAlignment? textAlignment;
        private PaddingInfo? padding;
        private string text = "";

        public XRControl()
        {
            Controls = new XRControlCollection(this);
            DataBindings = new XRBindingCollection();
            StylePriority = new StylePriority();
            Visible = true;
            Dpi = 100f;
        }

        public string Name { get; set; }
        public virtual string Text { get { return text; } set { text = value ?? ""; } }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public float Dpi { get; set; }
        public bool KeepTogether { get; set; }

        /// <summary>The control or band that holds this one (null for a report).</summary>
        public XRControl Parent { get; internal set; }

        /// <summary>The report this control belongs to.</summary>
        public XtraReport Report
        {
            get
            {
                XRControl c = this;
                while (c != null && !(c is XtraReport)) c = c.Parent;
                return (XtraReport)c;
            }
        }

        public XRControlCollection Controls { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public StylePriority StylePriority { get; private set; }

        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float LeftF { get { return LocationFloat.X; } set { LocationFloat = new PointFloat(value, LocationFloat.Y); } }
        public float TopF { get { return LocationFloat.Y; } set { LocationFloat = new PointFloat(LocationFloat.X, value); } }
        public virtual float WidthF { get { return SizeF.Width; } set { SizeF = new SizeF(value, SizeF.Height); } }
        public virtual float HeightF { get { return SizeF.Height; } set { SizeF = new SizeF(SizeF.Width, value); } }
        public Point Location
        {
            get { return Point.Round(LocationFloat.ToPointF()); }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }
        public Size Size { get { return Size.Round(SizeF); } set { SizeF = value; } }
        public int Width { get { return (int)Math.Round(WidthF); } set { WidthF = value; } }
        public int Height { get { return (int)Math.Round(HeightF); } set { HeightF = value; } }
        public RectangleF BoundsF
        {
            get { return new RectangleF(LocationFloat.ToPointF(), SizeF); }
            set { LocationFloat = new PointFloat(value.X, value.Y); SizeF = value.Size; }
        }

        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : DefaultFont); }
            set { font = value; }
        }
        public Color ForeColor
        {
            get { return foreColor ?? (Parent != null ? Parent.ForeColor : Color.Black); }
            set { foreColor = value; }
        }
        public Color BackColor
        {
            get { return backColor ?? (Parent != null ? Parent.BackColor : Color.Transparent); }
            set { backColor = value; }
        }
        public Color BorderColor
        {
            get { return borderColor ?? (Parent != null ? Parent.BorderColor : Color.Black); }
            set { borderColor = value; }
        }
        public float BorderWidth
        {
            get { return borderWidth ?? (Parent != null ? Parent.BorderWidth : 1f); }
            set { borderWidth = value; }
        }
        public BorderSide Borders
        {
            get { return borders ?? (Parent != null ? Parent.Borders : BorderSide.None); }
            set { borders = value; }
        }
        public BorderDashStyle BorderDashStyle
        {
            get { return borderDashStyle ?? (Parent != null ? Parent.BorderDashStyle : BorderDashStyle.Solid); }
            set { borderDashStyle = value; }
        }
        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); }
            set { textAlignment = value; }
        }
        public PaddingInfo Padding
        {
            get { return padding ?? (Parent != null ? Parent.Padding : PaddingInfo.Empty); }
            set { padding = value; }
        }

        /// <summary>Whether this control sets the named style value itself (rather than taking
        /// its parent's).</summary>
        internal bool HasOwn(string property)
        {
            switch (property)
            {
                case "Font": return font != null;
                case "ForeColor": return foreColor != null;
                case "BackColor": return backColor != null;
                case "BorderColor": return borderColor != null;
                case "BorderWidth": return borderWidth != null;
                case "Borders": return borders != null;
                case "BorderDashStyle": return borderDashStyle != null;
                case "TextAlignment": return textAlignment != null;
                case "Padding": return padding != null;
                default: return true;
            }
        }

        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);

        /// <summary>Raised while the document is built, before the control is put on a page;
        /// setting Cancel leaves it out.</summary>
        public event System.Drawing.Printing.PrintEventHandler BeforePrint;

        internal bool RaiseBeforePrint()
        {
            var e = new System.Drawing.Printing.PrintEventArgs();
            var h = BeforePrint;
            if (h != null) h(this, e);
            return !e.Cancel;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>This control and every control inside it.</summary>
        internal IEnumerable<XRControl> AllControls()
        {
            yield return this;
            foreach (XRControl c in Controls)
                foreach (XRControl d in c.AllControls())
                    yield return d;
        }
    }

    /// <summary>Which of a control's own style values win over a style sheet. Kept only.</summary>
    public class StylePriority
    {
        public StylePriority()
        {
            UseFont = UseForeColor = UseBackColor = UseBorders = UseBorderColor = UseBorderWidth =
                UseBorderDashStyle = UseTextAlignment = UsePadding = true;
        }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseBorderDashStyle { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UsePadding { get; set; }
    }

    /// <summary>Child controls; adding one makes this control its parent.</summary>
    public class XRControlCollection : Collection<XRControl>
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }

        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) Add(c); }

        public XRControl this[string name]
        {
            get { foreach (XRControl c in this) if (c.Name == name) return c; return null; }
        }

        protected override void InsertItem(int index, XRControl item)
        {
            if (item.Parent != null && item.Parent != owner) item.Parent.Controls.Remove(item);
            item.Parent = owner;
            base.InsertItem(index, item);
        }
        protected override void SetItem(int index, XRControl item)
        {
            this[index].Parent = null; item.Parent = owner; base.SetItem(index, item);
        }
        protected override void RemoveItem(int index)
        {
            this[index].Parent = null; base.RemoveItem(index);
        }
        protected override void ClearItems()
        {
            foreach (XRControl c in this) c.Parent = null;
            base.ClearItems();
        }
    }

    /// <summary>Binds a control property (usually Text) to a column of the data source
    /// ("table.column" or "column") or to a report parameter.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, "") { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember ?? "";
            FormatString = formatString ?? "";
        }

        public XRBinding(DevExpress.XtraReports.Parameters.Parameter parameter, string propertyName, string formatString)
            : this(propertyName, parameter, "", formatString) { }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            return Add(propertyName, dataSource, dataMember, "");
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }

        public void AddRange(XRBinding[] bindings) { foreach (XRBinding b in bindings) Add(b); }

        public XRBinding this[string propertyName]
        {
            get { foreach (XRBinding b in this) if (b.PropertyName == propertyName) return b; return null; }
        }
    }
}
