// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): appearance objects, text
// options and display formats. Styling is kept; editors apply Font/ForeColor/BackColor where set.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        internal ContentAlignment ToContentAlignment(ContentAlignment def)
        {
            switch (HAlignment)
            {
                case HorzAlignment.Near: return ContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return ContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return ContentAlignment.MiddleRight;
                default: return def;
            }
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Holds the styling a control is given; raises Changed so its owner can apply it.</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor = Color.Empty, backColor = Color.Empty;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        /// <summary>
        /// BackColor2, BorderColor and Image raise no Changed in this stub, unlike DevExpress,
        /// where changing any appearance property raises it.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        ContentAlignment imageAlign = ContentAlignment.MiddleCenter; int imageIndex = -1; object imageList;
        public ContentAlignment ImageAlign { get { return imageAlign; } set { imageAlign = value; OnChanged(); } }
        public int ImageIndex { get { return imageIndex; } set { imageIndex = value; OnChanged(); } }
        /// <summary>An ImageCollection (or ImageList) that ImageIndex picks from.</summary>
        public object ImageList { get { return imageList; } set { imageList = value; OnChanged(); } }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Draws text in a rectangle with this font, colour and alignment.</summary>
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            Font f = font ?? Control.DefaultFont;
            Color c = foreColor.IsEmpty ? SystemColors.ControlText : foreColor;
            // This stub always draws one line, centred vertically and cut with an end ellipsis, so
            // VAlignment, WordWrap and Trimming are ignored; DevExpress's DrawString applies all
            // of the appearance's TextOptions.
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                | (TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right
                   : TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(cache.Graphics, text ?? "", f, bounds, c, flags);
        }
    }

    /// <summary>A display/edit format: the type of value and its .NET format string.</summary>
    public class FormatInfo
    {
        FormatType formatType; string formatString = "";
        /// <summary>Raised when the format changes, so that what shows it can follow.</summary>
        internal event EventHandler Changed;
        public FormatType FormatType { get { return formatType; } set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get { return formatString; } set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }

        public string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                string fs = FormatString;
                try
                {
                    if (fs.Contains("{")) return string.Format(CultureInfo.CurrentCulture, fs, value);
                    return f.ToString(fs, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
