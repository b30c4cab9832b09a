// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): tabbed MDI. The MDI parent
// gets a row of tabs, one for each child window; a child fills the parent's client area, a tab
// click activates its child, and its × (or a middle click when asked) closes it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public enum CloseTabOnMiddleClick { Never, OnMouseDown, OnMouseUp }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form parent;
        readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, WrapContents = false, Visible = false, Padding = new Padding(2, 3, 0, 0) };
        readonly Dictionary<Form, Control> tabs = new Dictionary<Form, Control>();

        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public CloseTabOnMiddleClick CloseTabOnMiddleClick { get; set; }

        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (parent != null) parent.MdiChildActivate -= ChildActivated;
                parent = value;
                if (parent != null) parent.MdiChildActivate += ChildActivated;
            }
        }

        void ChildActivated(object sender, EventArgs e)
        {
            Form child = parent.ActiveMdiChild;
            if (child != null && !tabs.ContainsKey(child)) AddTab(child);
            foreach (var kv in tabs) Mark(kv.Value, kv.Key == child);
        }

        void AddTab(Form child)
        {
            if (strip.Parent == null)
            {
                // the strip docks under the parent's other top bars, just above its MDI client area
                parent.Controls.Add(strip);
                int client = -1;
                for (int i = 0; i < parent.Controls.Count; i++) if (parent.Controls[i] is MdiClient) client = i;
                if (client >= 0) parent.Controls.SetChildIndex(strip, client + 1 < parent.Controls.Count ? client + 1 : client);
            }
            var tab = new Panel { Height = 22, Margin = new Padding(0, 0, 2, 0), BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
            var title = new Label { Text = child.Text, AutoSize = true, Location = new Point(4, 3) };
            var close = new Label { Text = "×", AutoSize = true, Cursor = Cursors.Hand };
            tab.Controls.Add(title); tab.Controls.Add(close);
            tab.Width = title.PreferredWidth + 26;
            close.Location = new Point(tab.Width - 18, 2);
            MouseEventHandler down = (s, e) =>
            {
                if (e.Button == MouseButtons.Middle && CloseTabOnMiddleClick == CloseTabOnMiddleClick.OnMouseDown) child.Close();
                else if (e.Button == MouseButtons.Left) child.Activate();
            };
            MouseEventHandler up = (s, e) => { if (e.Button == MouseButtons.Middle && CloseTabOnMiddleClick == CloseTabOnMiddleClick.OnMouseUp) child.Close(); };
            tab.MouseDown += down; title.MouseDown += down;
            tab.MouseUp += up; title.MouseUp += up;
            close.Click += (s, e) => child.Close();
            child.TextChanged += (s, e) => { title.Text = child.Text; tab.Width = title.PreferredWidth + 26; close.Location = new Point(tab.Width - 18, 2); };
            child.FormClosed += (s, e) =>
            {
                tabs.Remove(child);
                tab.Dispose();
                strip.Visible = tabs.Count > 0;
            };
            tabs[child] = tab;
            strip.Controls.Add(tab);
            strip.Visible = true;
            child.WindowState = FormWindowState.Maximized;
        }

        static void Mark(Control tab, bool active)
        {
            tab.BackColor = active ? SystemColors.Window : SystemColors.Control;
            tab.Font = new Font(tab.Font, active ? FontStyle.Bold : FontStyle.Regular);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
