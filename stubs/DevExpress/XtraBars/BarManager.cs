// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): classic bars. A BarManager
// puts each of its bars (main menu, toolbars, status bar) into the form's dock control on that
// side as a row of item buttons; PopupMenu shows its links as a context menu.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// These options are stored but never read here. In DevExpress they change how a bar is drawn
    /// and whether its quick-customization button appears.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool RotateWhenVertical { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
    }

    /// <summary>A form edge where bars dock.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            Appearance.Changed += (s, e) => { if (Appearance.Font != null) Font = Appearance.Font; };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Shows bars as rows of item buttons, one under the other.</summary>
        internal void ShowBars(System.Collections.Generic.IEnumerable<Bar> bars, IBarItemOwner owner)
        {
            while (Controls.Count > 0) Controls[0].Dispose();
            int top = 0;
            foreach (Bar bar in bars)
            {
                var row = new FlowLayoutPanel { WrapContents = false, Location = new Point(0, top), Height = 24, Width = Width, Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top, Padding = new Padding(1) };
                foreach (BarItemLink l in bar.LinksPersistInfo.Links)
                {
                    if (l.BeginGroup && row.Controls.Count > 0) row.Controls.Add(new Label { Width = 1, Height = 20, BorderStyle = BorderStyle.Fixed3D, Margin = new Padding(3, 1, 3, 1) });
                    row.Controls.Add(new BarItemButton(l, owner, false) { Margin = new Padding(1) });
                }
                Controls.Add(row);
                top += row.Height;
            }
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = top;
        }
    }

    public class BarDockControls : Collection<BarDockControl> { }

    public class BarManager : Component, ISupportInitialize, IBarItemOwner
    {
        int initCount;
        Control form;

        public BarManager() { ShortcutFilter.Register(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; } = new Bars();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarItems Items { get; } = new BarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Font DockWindowTabFont { get; set; }
        public bool DockingEnabled { get; set; } = true;
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        public Control Form
        {
            get { return form; }
            set { form = value; Show(); }
        }

        BarItems IBarItemOwner.OwnedItems { get { return Items; } }
        Form IBarItemOwner.OwnerForm { get { return form as Form ?? form?.FindForm(); } }
        object IBarItemOwner.ImagesSource { get { return Images; } }
        object IBarItemOwner.LargeImagesSource { get { return Images; } }

        void ISupportInitialize.BeginInit() { initCount++; }
        void ISupportInitialize.EndInit() { if (--initCount <= 0) { initCount = 0; Show(); } }

        /// <summary>Puts each bar into the dock control on its side.</summary>
        void Show()
        {
            if (initCount > 0) return;
            foreach (BarDockControl dc in DockControls)
            {
                BarDockStyle side = dc.Dock == DockStyle.Top ? BarDockStyle.Top : dc.Dock == DockStyle.Bottom ? BarDockStyle.Bottom
                    : dc.Dock == DockStyle.Left ? BarDockStyle.Left : BarDockStyle.Right;
                var bars = new System.Collections.Generic.List<Bar>();
                foreach (Bar b in Bars) if (b.DockStyle == side) bars.Add(b);
                bars.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
                // Only bars docked to the top or bottom are shown. Bars docked left or right, or
                // with any other DockStyle, never appear here, whereas DevExpress shows side bars
                // vertically and can float bars in their own windows.
                if (side == BarDockStyle.Top || side == BarDockStyle.Bottom) dc.ShowBars(bars, this);
            }
        }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }

        public string Name { get; set; } = "";
        public BarManager Manager { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        /// <summary>Shows the links as a context menu at a screen point.</summary>
        public void ShowPopup(Point point)
        {
            var strip = new ContextMenuStrip();
            BarMenus.Fill(strip.Items, LinksPersistInfo.Links, Manager);
            if (strip.Items.Count == 0) { strip.Dispose(); return; }
            BarMenus.Show(strip, () => strip.Show(point));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
