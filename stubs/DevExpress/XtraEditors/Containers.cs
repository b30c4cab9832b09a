// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): label, button, panels, the
// split container and the list boxes, each on its Windows Forms counterpart.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        string rawText = "";

        public LabelControl()
        {
            AutoSize = true;
            Font = DefaultFont;
            ForeColor = SystemColors.ControlText;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Only Default and Horizontal turn on Windows Forms AutoSize here. Vertical just
            // switches sizing off, so the text neither wraps nor grows the height as it does in
            // the real LabelControl.
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        public ImageAlignToText ImageAlignToText { get; set; }

        bool allowHtml;
        /// <summary>When set, simple markup tags (&lt;b&gt;, &lt;color=..&gt;...) are left out of the shown text.</summary>
        public bool AllowHtmlString { get { return allowHtml; } set { allowHtml = value; Text = rawText; } }

        public override string Text
        {
            get { return rawText; }
            // Tags are only stripped here, so the bold, colour and other formatting the real
            // LabelControl draws from them never appears and the text is shown plain.
            set { rawText = value ?? ""; base.Text = allowHtml ? Regex.Replace(rawText, "<[^>]*>", "") : rawText; }
        }

        void ApplyAppearance()
        {
            if (Appearance.Font != null) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            TextAlign = Appearance.TextOptions.ToContentAlignment(ContentAlignment.TopLeft);
            Image = ImageSource.Get(Appearance.ImageList, Appearance.ImageIndex);
            ImageAlign = Appearance.ImageAlign;
        }
    }

    public class SimpleButton : Button
    {
        object imageList; int imageIndex = -1; ImageLocation imageLocation;

        public SimpleButton()
        {
            Font = DefaultFont;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoWidthInLayoutControl { get; set; }

        string toolTip = ""; ToolTip tip;
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value ?? ""; (tip ?? (tip = new ToolTip())).SetToolTip(this, toolTip); }
        }

        /// <summary>An ImageCollection (or ImageList) that ImageIndex picks from.</summary>
        public new object ImageList { get { return imageList; } set { imageList = value; ShowImage(); } }
        public new int ImageIndex { get { return imageIndex; } set { imageIndex = value; ShowImage(); } }
        public ImageLocation ImageLocation { get { return imageLocation; } set { imageLocation = value; ShowImage(); } }

        void ShowImage()
        {
            Image = ImageSource.Get(imageList, imageIndex);
            // Only three placements are told apart here. Top locations put the image above the
            // text, MiddleCenter overlays it, and every other location, right and bottom ones
            // included, puts it before the text, unlike the real SimpleButton.
            bool top = imageLocation == ImageLocation.TopCenter || imageLocation == ImageLocation.TopLeft || imageLocation == ImageLocation.TopRight;
            TextImageRelation = Image == null ? TextImageRelation.Overlay : top ? TextImageRelation.ImageAboveText
                : imageLocation == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Padding = new Padding(2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
                if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A panel with a caption bar drawn above its client area.</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        const int CaptionHeight = 22;

        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight, 2, 2);
            AppearanceCaption.Changed += (s, e) => Invalidate();
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; Padding = new Padding(2, value ? CaptionHeight : 2, 2, 2); Invalidate(); }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var bar = new Rectangle(1, 1, Width - 2, CaptionHeight - 2);
            using (var b = new SolidBrush(ControlPaint.Light(SystemColors.Control)))
                e.Graphics.FillRectangle(b, bar);
            e.Graphics.DrawLine(SystemPens.ControlDark, 1, CaptionHeight - 1, Width - 2, CaptionHeight - 1);
            Font f = AppearanceCaption.Font ?? new Font(Font, FontStyle.Bold);
            Color c = AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine
                | (AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter
                   : AppearanceCaption.TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Text, f, Rectangle.Inflate(bar, -4, 0), c, flags);
        }
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        int position = -1;

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
            SplitterWidth = 5;
        }

        /// <summary>True: the panels lie side by side; false: one above the other.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set
            {
                fixedPanel = value;
                base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1
                    : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
                ApplyPosition();
            }
        }

        /// <summary>The size of the fixed panel (Panel1 unless Panel2 is fixed).</summary>
        public int SplitterPosition
        {
            get { return position >= 0 ? position : SplitterDistance; }
            set { position = value; ApplyPosition(); }
        }

        void ApplyPosition()
        {
            if (position < 0) return;
            int total = Orientation == Orientation.Vertical ? Width : Height;
            int d = fixedPanel == SplitFixedPanel.Panel2 ? total - position - SplitterWidth : position;
            if (d < Panel1MinSize || d > total - Panel2MinSize - SplitterWidth) return;
            try { SplitterDistance = d; } catch (ArgumentException) { }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { IntegralHeight = false; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        bool filling;

        public CheckedListBoxControl()
        {
            IntegralHeight = false;
            items.Changed += (s, e) => Refill();
        }

        public new CheckedListBoxItemCollection Items { get { return items; } }

        /// <summary>Puts the items into the list again with their check states.</summary>
        void Refill()
        {
            filling = true;
            BeginUpdate();
            int sel = SelectedIndex;
            base.Items.Clear();
            foreach (CheckedListBoxItem i in items) base.Items.Add(i, i.CheckState);
            if (sel < base.Items.Count) SelectedIndex = sel;
            EndUpdate();
            filling = false;
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (!filling && ice.Index >= 0 && ice.Index < items.Count) items[ice.Index].SetCheckStateFromList(ice.NewValue);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : ItemCollection<CheckedListBoxItem> { }
}
