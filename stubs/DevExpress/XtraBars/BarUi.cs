// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): how bar items are shown:
// drop-down menus built from links, the flat buttons of the ribbon and bars, and the keyboard
// shortcuts of every ribbon and bar manager of the active window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    /// <summary>An owner of bar items: a ribbon or a bar manager.</summary>
    internal interface IBarItemOwner
    {
        BarItems OwnedItems { get; }
        Form OwnerForm { get; }
        object ImagesSource { get; }
        object LargeImagesSource { get; }
    }

    internal static class BarMenus
    {
        /// <summary>Adds menu entries for the shown links; sub-menus fill when they open.</summary>
        public static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links, IBarItemOwner owner)
        {
            foreach (BarItemLink link in links)
            {
                BarItem item = link.Item;
                if (item == null || !item.IsShown) continue;
                if (link.BeginGroup && target.Count > 0 && !(target[target.Count - 1] is ToolStripSeparator)) target.Add(new ToolStripSeparator());
                if (item is BarSubItem || item is BarMdiChildrenListItem || item is RibbonGalleryBarItem)
                {
                    var sub = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, ToolTipText = item.TipText };
                    sub.Image = ImageSource.Get(owner?.ImagesSource, item.ImageIndex);
                    sub.DropDownItems.Add(new ToolStripMenuItem("")); // so that it opens
                    sub.DropDownOpening += (s, e) =>
                    {
                        sub.DropDownItems.Clear();
                        FillSub(sub.DropDownItems, item, link, owner);
                    };
                    target.Add(sub);
                }
                else if (item is BarLinkContainerItem container) Fill(target, container.LinksPersistInfo.Links, owner);
                else if (item is BarButtonGroup group) Fill(target, group.ItemLinks, owner);
                else if (item is BarStaticItem) target.Add(new ToolStripLabel(item.Caption));
                else
                {
                    var mi = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, ToolTipText = item.TipText, ShortcutKeyDisplayString = item.ShortcutText };
                    mi.Image = ImageSource.Get(owner?.ImagesSource, item.ImageIndex);
                    if (item is BarCheckItem check) mi.Checked = check.Checked;
                    mi.Click += (s, e) => item.PerformClick(link);
                    target.Add(mi);
                }
            }
        }

        static void FillSub(ToolStripItemCollection target, BarItem item, BarItemLink link, IBarItemOwner owner)
        {
            if (item is BarLinkContainerItem sub) Fill(target, sub.LinksPersistInfo.Links, owner);
            else if (item is BarMdiChildrenListItem)
            {
                Form f = owner?.OwnerForm;
                if (f == null) return;
                foreach (Form child in f.MdiChildren)
                {
                    Form c = child;
                    var mi = new ToolStripMenuItem(c.Text) { Checked = c == f.ActiveMdiChild };
                    mi.Click += (s, e) => { c.Activate(); item.PerformClick(link); };
                    target.Add(mi);
                }
            }
            else if (item is RibbonGalleryBarItem g)
            {
                foreach (GalleryItemGroup grp in g.Gallery.Groups)
                    foreach (GalleryItem gi in grp.Items)
                    {
                        GalleryItem x = gi;
                        var mi = new ToolStripMenuItem(gi.Caption);
                        mi.Click += (s, e) => g.RaiseGalleryItemClick(x);
                        target.Add(mi);
                    }
            }
        }

        /// <summary>Shows the drop-down of an item under a control.</summary>
        public static void ShowDropDown(Control under, BarItem item, BarItemLink link, IBarItemOwner owner)
        {
            var menu = new ContextMenuStrip();
            if (item is BarLinkContainerItem || item is BarMdiChildrenListItem || item is RibbonGalleryBarItem) FillSub(menu.Items, item, link, owner);
            else if (item is BarButtonGroup g) Fill(menu.Items, g.ItemLinks, owner);
            if (menu.Items.Count == 0) menu.Items.Add(new ToolStripMenuItem("") { Enabled = false });
            Show(menu, () => menu.Show(under, new Point(0, under.Height)));
        }

        static ContextMenuStrip lastMenu;

        /// <summary>Shows a menu; the one shown before is let go now (Windows Forms may still touch a closed menu).</summary>
        public static void Show(ContextMenuStrip menu, Action show)
        {
            lastMenu?.Dispose();
            lastMenu = menu;
            show();
        }
    }

    /// <summary>A flat button showing one bar item link: large (image over caption) or small.</summary>
    internal sealed class BarItemButton : Control
    {
        internal readonly BarItem Item;
        readonly BarItemLink link;
        readonly IBarItemOwner owner;
        readonly bool large;
        bool hover, down;
        ToolTip tip;
        internal Action AfterClick;
        internal int MaxWidth = int.MaxValue;   // the room a page-header item is left (0: hidden)

        public BarItemButton(BarItemLink link, IBarItemOwner owner, bool large)
        {
            this.link = link; Item = link.Item; this.owner = owner; this.large = large;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            Item.Changed += ItemChanged;
            Font = Item.ItemAppearance.Normal.Font ?? Control.DefaultFont;
            ItemChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Here a BarButtonGroup becomes a single drop-down button, whereas DevExpress shows the
        /// group's buttons side by side in place.
        /// </summary>
        internal bool HasDropDown { get { return Item is BarLinkContainerItem || Item is BarMdiChildrenListItem || Item is RibbonGalleryBarItem || Item is BarButtonGroup; } }
        Image Image { get { return ImageSource.Get(large ? owner?.LargeImagesSource : owner?.ImagesSource, large ? Item.LargeImageIndex : Item.ImageIndex); } }

        void ItemChanged(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            if (IsHandleCreated && InvokeRequired) { BeginInvoke((EventHandler)ItemChanged, sender, e); return; }
            Visible = Item.IsShown && MaxWidth > 0;
            Enabled = Item.Enabled;
            Text = Item.Caption;
            if (Item.ItemAppearance.Normal.Font != null) Font = Item.ItemAppearance.Normal.Font;
            string t = Item.TipText;
            if (t.Length > 0 || tip != null) (tip ?? (tip = new ToolTip())).SetToolTip(this, t);
            Size = PreferredSize;
            Invalidate();
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (large)
            {
                Size t = TextRenderer.MeasureText(Text, Font, new Size(90, 40), TextFormatFlags.WordBreak);
                return new Size(Math.Max(44, Math.Min(96, t.Width + 10)), 66);
            }
            Size s = TextRenderer.MeasureText(Text, Font);
            int w = (Image != null ? 20 : 4) + s.Width + 6 + (HasDropDown ? 10 : 0);
            if (Item is BarStaticItem st && st.AutoSize == BarStaticItemSize.None && st.Width > 0) w = st.Width;
            return new Size(Math.Min(w, MaxWidth), 22);
        }

        protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hover = false; down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { down = true; Invalidate(); } base.OnMouseDown(e); }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            bool wasDown = down;
            down = false;
            Invalidate();
            if (!wasDown || e.Button != MouseButtons.Left || !ClientRectangle.Contains(e.Location) || !Item.Enabled) return;
            if (Item is BarStaticItem) return;
            if (HasDropDown) { BarMenus.ShowDropDown(this, Item, link, owner); return; }
            Item.PerformClick(link);
            AfterClick?.Invoke();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Item.PerformDoubleClick(link);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            bool isChecked = Item is BarCheckItem c && c.Checked;
            // The hover and pressed colors are fixed here whatever the skin, whereas DevExpress
            // paints items in the active skin.
            if (!(Item is BarStaticItem) && Enabled && (hover || down || isChecked))
            {
                Color back = down || isChecked ? Color.FromArgb(255, 214, 140) : Color.FromArgb(255, 236, 181);
                using (var b = new SolidBrush(back)) g.FillRectangle(b, ClientRectangle);
                using (var p = new Pen(Color.FromArgb(220, 170, 90))) g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            }
            AppearanceObject a = Item.ItemAppearance.Normal;
            Color fore = !Enabled ? SystemColors.GrayText
                : Item is BarStaticItem st && !st.Appearance.ForeColor.IsEmpty ? st.Appearance.ForeColor
                : a.ForeColor.IsEmpty ? ForeColor : a.ForeColor;
            Image img = Image;
            if (large)
            {
                if (img != null) g.DrawImage(img, new Rectangle((Width - 32) / 2, 3, 32, 32));
                var r = new Rectangle(2, 36, Width - 4, Height - 38);
                TextRenderer.DrawText(g, Text + (HasDropDown ? " ▾" : ""), Font, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }
            else
            {
                int x = 3;
                if (img != null) { g.DrawImage(img, new Rectangle(x, (Height - 16) / 2, 16, 16)); x += 20; }
                var r = new Rectangle(x, 0, Width - x - (HasDropDown ? 10 : 0), Height);
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis
                    | (Item is BarStaticItem s2 && s2.TextAlignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(g, Text, Font, r, fore, flags);
                if (HasDropDown) TextRenderer.DrawText(g, "▾", Font, new Rectangle(Width - 11, 0, 10, Height), fore, TextFormatFlags.VerticalCenter);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Item.Changed -= ItemChanged; tip?.Dispose(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>Runs the item whose ItemShortcut is pressed, looking first at the active window's own
    /// ribbon or bars, then at those of its MDI parent.</summary>
    internal sealed class ShortcutFilter : IMessageFilter
    {
        static ShortcutFilter instance;
        static readonly List<WeakReference> owners = new List<WeakReference>();

        public static void Register(IBarItemOwner owner)
        {
            lock (owners)
            {
                owners.Add(new WeakReference(owner));
                if (instance == null) { instance = new ShortcutFilter(); Application.AddMessageFilter(instance); }
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
            Keys keys = (Keys)((int)(long)m.WParam & 0xFFFF) | Control.ModifierKeys;
            Control target = Control.FromChildHandle(m.HWnd);
            return Run(keys, target?.FindForm() ?? target as Form);
        }

        /// <summary>Runs the shortcut's item for the window that has the key; true when one ran.</summary>
        static bool Run(Keys keys, Form form)
        {
            Form active = form ?? Form.ActiveForm;
            if (active == null) return false;
            Form first = active.IsMdiContainer ? active.ActiveMdiChild : active;
            foreach (Form f in new[] { first, first?.MdiParent ?? (active.IsMdiContainer ? active : null) })
            {
                if (f == null) continue;
                foreach (IBarItemOwner o in Live())
                {
                    if (o.OwnerForm != f) continue;
                    BarItem item = o.OwnedItems.ByShortcut(keys);
                    if (item == null) continue;
                    item.PerformClick(null);
                    return true;
                }
            }
            return false;
        }

        static List<IBarItemOwner> Live()
        {
            var list = new List<IBarItemOwner>();
            lock (owners)
            {
                owners.RemoveAll(w => !w.IsAlive);
                foreach (WeakReference w in owners) if (w.Target is IBarItemOwner o) list.Add(o);
            }
            return list;
        }
    }
}
