// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): bar items (buttons, check
// buttons, sub-menus, static texts, galleries...) and their links. An item raises ItemClick when
// any of its links is clicked or its shortcut pressed; the ribbon, status bar, bars and popup
// menus that show it follow its Caption, Enabled, Visibility and Checked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInRuntime, OnlyInCustomizing }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarLinkUserDefines { None, Caption, Glyph, PaintStyle, Width }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        string caption = "", hint = "";
        bool enabled = true;
        BarItemVisibility visibility;

        public BarItem()
        {
            ItemAppearance.Normal.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised when something the item's links show changes.</summary>
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public int Id { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public string Hint { get { return hint; } set { hint = value ?? ""; OnChanged(); } }
        public SuperToolTip SuperTip { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public int LargeImageIndexDisabled { get; set; } = -1;
        public BarShortcut ItemShortcut { get; set; }
        public string ShortcutKeyDisplayString { get; set; } = "";
        public RibbonItemStyles RibbonStyle { get; set; } = RibbonItemStyles.All;
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemDoubleClick;

        internal bool IsShown { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }

        /// <summary>The tooltip text: the hint, else the super tooltip's text.</summary>
        internal string TipText { get { return hint.Length > 0 ? hint : SuperTip?.ToText() ?? ""; } }

        /// <summary>The caption with its shortcut, as a menu shows it.</summary>
        internal string ShortcutText
        {
            get
            {
                if (ShortcutKeyDisplayString.Length > 0) return ShortcutKeyDisplayString;
                return ItemShortcut == null ? "" : new KeysConverter().ConvertToString(ItemShortcut.Key);
            }
        }

        /// <summary>A click on a link of the item (or its shortcut).</summary>
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal void PerformDoubleClick(BarItemLink link)
        {
            if (enabled) ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this));
        }
    }

    /// <summary>
    /// Empty in this stub: DevExpress's BarButtonItem also has ButtonStyle and Down, which code
    /// here cannot set.
    /// </summary>
    public class BarButtonItem : BarItem
    {
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                OnChanged();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.PerformClick(link);
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() { Appearance.Changed += (s, e) => OnChanged(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        int width;
        public int Width { get { return width; } set { width = value; OnChanged(); } }
        public StringAlignment TextAlignment { get; set; }
        public bool ShowImageInToolbar { get; set; } = true;
    }

    /// <summary>An item holding a list of links: shown as a drop-down menu.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    /// <summary>
    /// This stub has no ItemLinks or AddItem, unlike DevExpress's BarSubItem; its links come only
    /// from LinksPersistInfo.
    /// </summary>
    public class BarSubItem : BarLinkContainerItem
    {
    }

    public class BarButtonGroup : BarItem
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>
    /// Empty in this stub: DevExpress's BarListItem holds Strings and a DataIndex, which are
    /// missing here.
    /// </summary>
    public class BarListItem : BarItem
    {
    }

    /// <summary>A drop-down listing the MDI child windows of its form; choosing one activates it.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
    }

    /// <summary>
    /// Only the editor is kept here: DevExpress's BarEditItem also has EditValue, EditWidth and an
    /// EditValueChanged event.
    /// </summary>
    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItem() { Gallery = new InRibbonGallery(this); }
        public InRibbonGallery Gallery { get; }

        public event GalleryItemClickEventHandler GalleryItemClick;
        internal void RaiseGalleryItemClick(GalleryItem item) { GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item)); }
    }

    // ---- links ----

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup, string keyTip) { Item = item; BeginGroup = beginGroup; KeyTip = keyTip ?? ""; }
        public BarItem Item { get; }
        internal bool BeginGroup { get; }
        internal string KeyTip { get; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item) { return Add(item, false, null); }
        public BarItemLink Add(BarItem item, string keyTip) { return Add(item, false, keyTip); }
        public BarItemLink Add(BarItem item, bool beginGroup) { return Add(item, beginGroup, null); }

        BarItemLink Add(BarItem item, bool beginGroup, string keyTip)
        {
            var l = new BarItemLink(item, beginGroup, keyTip);
            Add(l);
            return l;
        }

        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A link as the designer writes it into a container, menu or bar.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// This constructor drops userDefine, while DevExpress keeps it to mark which link settings
        /// were customized.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { PaintStyle = paintStyle; }
        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
        internal BarItemPaintStyle PaintStyle { get; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (LinkPersistInfo l in links) Add(l); }

        internal IEnumerable<BarItemLink> Links
        {
            get { foreach (LinkPersistInfo i in this) if (i.Item != null) yield return new BarItemLink(i.Item, i.BeginGroup, null); }
        }
    }

    // ---- the items shared by a ribbon or bar manager ----

    public class BarItems : Collection<BarItem>
    {
        internal event EventHandler Changed;
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) if (i != null && !Contains(i)) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>The item of that name, or null.</summary>
        public BarItem this[string name]
        {
            get { foreach (BarItem i in this) if (i.Name == name) return i; return null; }
        }

        /// <summary>The shown, enabled item whose shortcut is the key, or null.</summary>
        internal BarItem ByShortcut(Keys keys)
        {
            foreach (BarItem i in this)
                if (i.ItemShortcut != null && i.ItemShortcut.Key == keys && i.Enabled && i.IsShown) return i;
            return null;
        }
    }
}
