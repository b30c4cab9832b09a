// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the ribbon. It shows a row of
// page tabs (with the page-header items at the right), the selected page's groups with their item
// buttons (drop-downs for sub-menus), and a status bar; it raises the items' ItemClick and runs
// their shortcuts. Minimized hides the groups until a tab is clicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013 }
    public enum RibbonMdiMergeStyle { Default, Always, Never, OnlyWhenMaximized }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        internal RibbonControl Ribbon;

        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }

        public string Name { get; set; } = "";
        /// <summary>
        /// KeyTip is only stored here, so no key tips appear when Alt is pressed, as they do in
        /// DevExpress.
        /// </summary>
        public string KeyTip { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Ribbon?.RebuildLater(); } }
        public bool Visible { get { return visible; } set { visible = value; Ribbon?.RebuildLater(); } }
        public RibbonPageGroupCollection Groups { get; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (RibbonPage p in pages) Add(p); }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Ribbon = ribbon; ribbon.RebuildLater(); }
    }

    public class RibbonPageGroup : Component
    {
        string text = "";
        bool visible = true;
        internal RibbonPage Page;

        public RibbonPageGroup() { ItemLinks.Changed += (s, e) => Page?.Ribbon?.RebuildLater(); }

        public string Name { get; set; } = "";
        public string KeyTip { get; set; } = "";
        public string Text { get { return text; } set { text = value ?? ""; Page?.Ribbon?.RebuildLater(); } }
        public bool Visible { get { return visible; } set { visible = value; Page?.Ribbon?.RebuildLater(); } }
        /// <summary>
        /// AllowMinimize and ShowCaptionButton are only stored here. Groups never collapse to a
        /// single button (the body scrolls instead), and no caption button is drawn, unlike
        /// DevExpress.
        /// </summary>
        public bool AllowMinimize { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public SuperToolTip SuperTip { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (RibbonPageGroup g in groups) Add(g); }
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.Page = page; page.Ribbon?.RebuildLater(); }
    }

    /// <summary>
    /// This menu holds no links and cannot be shown here, unlike the DevExpress application menu,
    /// which pops up its items from the application button.
    /// </summary>
    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; } = "";
        public RibbonControl Ribbon { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BackstageViewItemBase : Component
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
    }
    public class BackstageViewTabItem : BackstageViewItemBase { public bool Selected { get; set; } }
    public class BackstageViewButtonItem : BackstageViewItemBase { }
    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    // ---- galleries ----

    public class GalleryItem
    {
        public GalleryItem(string caption) { Caption = caption; }
        public string Caption { get; set; }
    }

    internal class GalleryItemGroup
    {
        public string Caption { get; set; } = "";
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class GalleryAppearances
    {
        public BarItemAppearances ItemCaptionAppearance { get; } = new BarItemAppearances();
    }

    /// <summary>
    /// The size and layout settings here are only stored. The gallery shows only as a drop-down
    /// menu of captions, not as the image tiles DevExpress draws inside the ribbon.
    /// </summary>
    public class InRibbonGallery
    {
        internal InRibbonGallery(RibbonGalleryBarItem owner) { Owner = owner; }
        internal RibbonGalleryBarItem Owner { get; }
        public bool AllowHoverImages { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ImageSize { get; set; }
        public Locations ItemImageLocation { get; set; }
        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
        internal List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    // ---- the ribbon ----

    public class RibbonControl : Control, ISupportInitialize, IBarItemOwner
    {
        const int HeaderHeight = 26, BodyHeight = 94;
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = HeaderHeight };
        readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(2, 3, 0, 0) };
        readonly FlowLayoutPanel headerItems = new FlowLayoutPanel { Dock = DockStyle.Right, WrapContents = false, Padding = new Padding(0, 2, 2, 0) };
        readonly Button appButton = new Button { Dock = DockStyle.Left, Width = 34, FlatStyle = FlatStyle.Flat, TabStop = false, Text = "≡" };
        readonly FlowLayoutPanel body = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true, Padding = new Padding(2) };
        RibbonPage selected;
        bool minimized, expanded, rebuildPending;
        int initCount;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            header.Controls.Add(tabs);
            header.Controls.Add(headerItems);
            header.Controls.Add(appButton);
            Controls.Add(body);
            Controls.Add(header);
            body.BackColor = Color.FromArgb(240, 244, 250);
            appButton.FlatAppearance.BorderSize = 0;
            PageHeaderItemLinks.Changed += (s, e) => RebuildLater();
            header.Resize += (s, e) => FitHeader();
            ExpandCollapseItem.Name = "";
            Items.Add(ExpandCollapseItem);
            Height = HeaderHeight + BodyHeight;
            ShortcutFilter.Register(this);
        }

        public RibbonPageCollection Pages { get; }
        public BarItems Items { get; } = new BarItems();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// MdiMergeStyle is only stored here, so an MDI child's ribbon is never merged into its
        /// parent's ribbon as DevExpress merges it.
        /// </summary>
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        /// <summary>
        /// RibbonStyle is only stored here and does not change how the ribbon looks, unlike
        /// DevExpress.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public string ApplicationButtonKeyTip { get; set; } = "";
        /// <summary>
        /// Nothing here handles a click on the application button, so this control is never shown,
        /// whereas DevExpress opens it from that button.
        /// </summary>
        public object ApplicationButtonDropDownControl { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        Image appIcon;
        public Image ApplicationIcon
        {
            get { return appIcon; }
            set { appIcon = value; appButton.Image = value; appButton.Text = value == null ? "≡" : ""; }
        }

        public RibbonPage SelectedPage
        {
            get { return selected; }
            set { selected = value; RebuildLater(); }
        }

        /// <summary>When set, only the page tabs show; a click on a tab shows the groups until an item is used.</summary>
        public bool Minimized
        {
            get { return minimized; }
            set { minimized = value; expanded = false; UpdateHeight(); }
        }

        BarItems IBarItemOwner.OwnedItems { get { return Items; } }
        Form IBarItemOwner.OwnerForm { get { return FindForm(); } }
        object IBarItemOwner.ImagesSource { get { return Images; } }
        object IBarItemOwner.LargeImagesSource { get { return LargeImages; } }

        void UpdateHeight()
        {
            bool showBody = !minimized || expanded;
            body.Visible = showBody;
            Height = HeaderHeight + (showBody ? BodyHeight : 0);
        }

        void ISupportInitialize.BeginInit() { initCount++; }
        void ISupportInitialize.EndInit() { if (--initCount <= 0) { initCount = 0; RebuildLater(); } }

        /// <summary>Shows the pages again once the current changes are done.</summary>
        internal void RebuildLater()
        {
            if (initCount > 0 || rebuildPending) return;
            if (!IsHandleCreated) { rebuildPending = true; return; }
            rebuildPending = true;
            BeginInvoke((Action)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (rebuildPending) BeginInvoke((Action)Rebuild);
        }

        void Rebuild()
        {
            rebuildPending = false;
            if (IsDisposed) return;
            SuspendLayout();
            if (selected == null || !selected.Visible || !Pages.Contains(selected))
            {
                selected = null;
                foreach (RibbonPage p in Pages) if (p.Visible) { selected = p; break; }
            }
            Clear(tabs.Controls);
            foreach (RibbonPage p in Pages)
            {
                if (!p.Visible) continue;
                RibbonPage page = p;
                var tab = new PageTab(p.Text, p == selected);
                tab.Click += (s, e) => OnTabClick(page);
                tab.DoubleClick += (s, e) => Minimized = !Minimized;
                tabs.Controls.Add(tab);
            }
            Clear(headerItems.Controls);
            foreach (BarItemLink l in PageHeaderItemLinks) headerItems.Controls.Add(new BarItemButton(l, this, false) { Margin = new Padding(1, 0, 1, 0) });
            FitHeader();
            Clear(body.Controls);
            if (selected != null)
                foreach (RibbonPageGroup g in selected.Groups)
                    if (g.Visible) body.Controls.Add(new GroupPanel(g, this));
            UpdateHeight();
            ResumeLayout(true);
        }

        /// <summary>The page-header items take the room the tabs leave, at the right: the widest gives up
        /// what is missing (down to 40 px), then items hide from the left until the rest fit.</summary>
        void FitHeader()
        {
            var shown = new List<BarItemButton>();
            BarItemButton wide = null;
            foreach (BarItemButton b in headerItems.Controls)
            {
                b.MaxWidth = int.MaxValue; b.Size = b.PreferredSize;
                if (b.Item.IsShown) { shown.Add(b); if (wide == null || b.Width > wide.Width) wide = b; }
            }
            int room = Math.Max(0, header.Width - appButton.Width - tabs.GetPreferredSize(Size.Empty).Width), used = headerItems.Padding.Horizontal;
            foreach (BarItemButton b in shown) used += b.Width + b.Margin.Horizontal;
            if (used > room && wide != null) { int cut = Math.Min(used - room, Math.Max(0, wide.Width - 40)); wide.MaxWidth = wide.Width - cut; used -= cut; }
            foreach (BarItemButton b in shown)
            {
                if (used > room) { used -= Math.Min(b.Width, b.MaxWidth) + b.Margin.Horizontal; b.MaxWidth = 0; }
                b.Size = b.PreferredSize; b.Visible = b.MaxWidth > 0;
            }
            headerItems.Width = used;
        }

        static void Clear(Control.ControlCollection controls)
        {
            while (controls.Count > 0) controls[controls.Count - 1].Dispose();
        }

        void OnTabClick(RibbonPage page)
        {
            if (minimized) expanded = page != selected || !expanded;
            selected = page;
            Rebuild();
        }

        /// <summary>After an item is used on a minimized ribbon, its groups hide again.</summary>
        internal void ItemUsed()
        {
            if (minimized && expanded) { expanded = false; UpdateHeight(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
        }

        /// <summary>A page's tab in the header.</summary>
        sealed class PageTab : Label
        {
            public PageTab(string text, bool selected)
            {
                Text = text;
                UseCompatibleTextRendering = true;   // measured as drawn, so that the selected tab's border leaves its text room
                AutoSize = true;
                Padding = new Padding(8, 3, 8, 3);
                Margin = new Padding(0, 0, 2, 0);
                Cursor = Cursors.Hand;
                BackColor = selected ? Color.FromArgb(240, 244, 250) : SystemColors.Control;
                BorderStyle = selected ? BorderStyle.FixedSingle : BorderStyle.None;
                if (selected) Font = new Font(Font, FontStyle.Bold);
            }
        }

        /// <summary>A group of the selected page: its item buttons, large ones full height and small
        /// ones three to a column, over the group caption.</summary>
        sealed class GroupPanel : Control
        {
            const int CaptionHeight = 17;
            readonly RibbonPageGroup group;

            public GroupPanel(RibbonPageGroup group, RibbonControl ribbon)
            {
                this.group = group;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
                Margin = new Padding(0, 0, 3, 0);
                Height = BodyHeight - 8;
                foreach (BarItemLink l in group.ItemLinks)
                {
                    if (l.Item == null) continue;
                    bool large = l.Item.LargeImageIndex >= 0 && (l.Item.RibbonStyle & RibbonItemStyles.Large) != 0 || l.Item.RibbonStyle == RibbonItemStyles.Large;
                    var b = new BarItemButton(l, ribbon, large) { AfterClick = ribbon.ItemUsed, Tag = large };
                    Controls.Add(b);
                }
                PerformLayout();
            }

            protected override void OnLayout(LayoutEventArgs levent)
            {
                base.OnLayout(levent);
                int x = 3, rowInColumn = 0, columnWidth = 0;
                int smallTop = 2, avail = Height - CaptionHeight - 2;
                foreach (Control c in Controls)
                {
                    if (!c.Visible) continue;
                    if ((bool)c.Tag)
                    {
                        if (rowInColumn > 0) { x += columnWidth + 2; rowInColumn = 0; columnWidth = 0; }
                        c.Bounds = new Rectangle(x, 2, c.Width, Math.Min(c.Height, avail));
                        x += c.Width + 2;
                    }
                    else
                    {
                        c.Location = new Point(x, smallTop + rowInColumn * 22);
                        columnWidth = Math.Max(columnWidth, c.Width);
                        if (++rowInColumn == 3) { x += columnWidth + 2; rowInColumn = 0; columnWidth = 0; }
                    }
                }
                if (rowInColumn > 0) x += columnWidth + 2;
                int captionWidth = TextRenderer.MeasureText(group.Text, Font).Width + 12;
                int w = Math.Max(x + 2, captionWidth);
                if (Width != w) Width = w;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var cap = new Rectangle(0, Height - CaptionHeight, Width, CaptionHeight);
                using (var b = new SolidBrush(Color.FromArgb(221, 231, 245))) e.Graphics.FillRectangle(b, cap);
                TextRenderer.DrawText(e.Graphics, group.Text, Font, cap, SystemColors.ControlDarkDark, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    public class RibbonStatusBar : Control
    {
        RibbonControl ribbon;
        bool rebuildPending;

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            ItemLinks.Changed += (s, e) => RebuildLater();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get { return ribbon; } set { ribbon = value; RebuildLater(); } }

        void RebuildLater()
        {
            if (rebuildPending) return;
            rebuildPending = true;
            if (IsHandleCreated) BeginInvoke((Action)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (rebuildPending) BeginInvoke((Action)Rebuild);
        }

        void Rebuild()
        {
            rebuildPending = false;
            while (Controls.Count > 0) Controls[0].Dispose();
            foreach (BarItemLink l in ItemLinks) if (l.Item != null) Controls.Add(new BarItemButton(l, ribbon, false));
            PerformLayout();
        }

        /// <summary>Items go left to right; right-aligned items from the right edge.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int left = 2, right = Width - 2;
            foreach (Control c in Controls)
            {
                if (!c.Visible) continue;
                var b = (BarItemButton)c;
                int top = (Height - c.Height) / 2;
                if (b.Item.Alignment == BarItemLinkAlignment.Right) { right -= c.Width; c.Location = new Point(right, top); right -= 4; }
                else { c.Location = new Point(left, top); left += c.Width + 4; }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
        }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>Fills a gallery with the known skin names; choosing one makes it the skin.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            var g = new Ribbon.GalleryItemGroup { Caption = "Skins" };
            foreach (string name in SkinManager.Default.Names) g.Items.Add(new Ribbon.GalleryItem(name));
            galleryItem.Gallery.Groups.Clear();
            galleryItem.Gallery.Groups.Add(g);
            galleryItem.GalleryItemClick += (s, e) => UserLookAndFeel.Default.SkinName = e.Item.Caption;
        }
    }
}
