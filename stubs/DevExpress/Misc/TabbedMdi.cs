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

    /// <summary>
    /// Each tab here is a plain panel holding two labels, drawn without skins and with no tab
    /// dragging or header buttons, unlike the skinned tab headers of DevExpress's
    /// XtraTabbedMdiManager.
    /// </summary>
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
            // Setting null or another form only unhooks the activation event here: tabs already
            // added stay on the old parent, and their children stay frameless and docked.
            // DevExpress instead returns the children to ordinary MDI windows when MdiParent is
            // cleared.
            set
            {
                if (parent != null) parent.MdiChildActivate -= ChildActivated;
                parent = value;
                if (parent != null) parent.MdiChildActivate += ChildActivated;
            }
        }

        void ChildActivated(object sender, EventArgs e)
        {
            if (parent == null || parent.IsDisposed) return;
            Form child = parent.ActiveMdiChild;
            if (child != null && !child.IsDisposed && child.Visible && !tabs.ContainsKey(child)) AddTab(child);
            foreach (var kv in tabs) Mark(kv.Value, kv.Key == child);
        }

        void AddTab(Form child)
        {
            if (strip.Parent == null)
            {
                // first in z-order, the strip docks under the parent's other top bars, just above
                // its MDI client area
                parent.Controls.Add(strip);
                parent.Controls.SetChildIndex(strip, 0);
            }
            var tab = new Panel { Height = 22, Margin = new Padding(0, 0, 2, 0), BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
            var title = new Label { Text = child.Text, AutoSize = true, Location = new Point(4, 3) };
            var close = new Label { Text = "×", AutoSize = true, Cursor = Cursors.Hand };
            tab.Controls.Add(title); tab.Controls.Add(close);
            Action size = () =>
            {
                using (var bold = new Font(tab.Font, FontStyle.Bold)) tab.Width = TextRenderer.MeasureText(child.Text, bold).Width + 28;
                close.Location = new Point(tab.Width - 18, 2);
            };
            size();
            MouseEventHandler down = (s, e) =>
            {
                if (e.Button == MouseButtons.Middle && CloseTabOnMiddleClick == CloseTabOnMiddleClick.OnMouseDown) child.Close();
                else if (e.Button == MouseButtons.Left) child.Activate();
            };
            MouseEventHandler up = (s, e) => { if (e.Button == MouseButtons.Middle && CloseTabOnMiddleClick == CloseTabOnMiddleClick.OnMouseUp) child.Close(); };
            tab.MouseDown += down; title.MouseDown += down;
            tab.MouseUp += up; title.MouseUp += up;
            close.Click += (s, e) => child.Close();
            child.TextChanged += (s, e) => { title.Text = child.Text; size(); };
            child.FormClosed += (s, e) =>
            {
                tabs.Remove(child);
                tab.Dispose();
                strip.Visible = tabs.Count > 0;
                if (parent.IsHandleCreated) parent.BeginInvoke((Action)(() => ChildActivated(parent, EventArgs.Empty)));
            };
            tabs[child] = tab;
            strip.Controls.Add(tab);
            strip.Visible = true;
            // like a document page: no frame, filling the client area
            child.FormBorderStyle = FormBorderStyle.None;
            child.WindowState = FormWindowState.Normal;
            child.Dock = DockStyle.Fill;
        }

        static void Mark(Control tab, bool active)
        {
            tab.BackColor = active ? SystemColors.Window : SystemColors.Control;
            tab.Controls[0].Font = new Font(tab.Font, active ? FontStyle.Bold : FontStyle.Regular);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
