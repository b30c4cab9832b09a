// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the tab control, a Windows
// Forms TabControl whose pages can be hidden and shown again in their place (PageVisible).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        /// <summary>Every page ever added, visible or not, in order.</summary>
        internal readonly List<XtraTabPage> AllPages = new List<XtraTabPage>();

        public XtraTabControl()
        {
            Appearance.Changed += (s, e) => { if (Appearance.Font != null) Font = Appearance.Font; };
        }

        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var p = e.Control as XtraTabPage;
            if (p != null && !AllPages.Contains(p)) AllPages.Add(p);
        }

        internal void SetPageVisible(XtraTabPage page, bool visible)
        {
            if (!AllPages.Contains(page)) AllPages.Add(page);
            // Hiding a page removes it from TabPages in this stub, so TabPages counts and indexes
            // only the shown pages. In DevExpress, a page with PageVisible false stays in TabPages
            // and is just not drawn.
            if (!visible) { if (TabPages.Contains(page)) TabPages.Remove(page); return; }
            if (TabPages.Contains(page)) return;
            int index = 0;
            foreach (XtraTabPage p in AllPages)
            {
                if (p == page) break;
                if (TabPages.Contains(p)) index++;
            }
            TabPages.Insert(index, page);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        XtraTabControl owner;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
            Appearance.PageClient.Changed += (s, e) => { if (!Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor; };
        }

        public PageAppearance Appearance { get; } = new PageAppearance();

        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                pageVisible = value;
                XtraTabControl o = Parent as XtraTabControl ?? owner;
                if (o != null) { owner = o; o.SetPageVisible(this, value); }
            }
        }

        protected override void OnParentChanged(System.EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent is XtraTabControl o) owner = o;
        }
    }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }
}
