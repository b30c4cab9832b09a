// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): alert windows. Show opens a
// small window at the bottom right of the screen with a caption, a text and the visible buttons;
// it closes by itself after a few seconds or on its close button.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertButton
    {
        public string Name { get; set; } = "";
        public string Hint { get; set; } = "";
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class AlertButtonCollection : Collection<AlertButton> { }

    public class AlertClickEventArgs : EventArgs
    {
        internal AlertClickEventArgs(string caption, string text) { Caption = caption; Text = text; }
        public string Caption { get; }
        public string Text { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

    public class AlertButtonClickEventArgs : EventArgs
    {
        internal AlertButtonClickEventArgs(AlertButton button) { Button = button; }
        public AlertButton Button { get; }
        public string ButtonName { get { return Button.Name; } }
    }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);

    public class AlertFormClosingEventArgs : EventArgs
    {
        internal AlertFormClosingEventArgs(CloseReason reason) { CloseReason = reason; }
        public CloseReason CloseReason { get; }
    }
    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }

        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; }
        public AlertButtonCollection Buttons { get; } = new AlertButtonCollection();
        /// <summary>How long an alert stays, in milliseconds.</summary>
        internal int AutoFormDelay = 7000;

        public event AlertClickEventHandler AlertClick;
        public event AlertButtonClickEventHandler ButtonClick;
        public event AlertFormClosingEventHandler FormClosing;

        /// <summary>
        /// AutoFormDelay is internal here and stays at 7000 ms, while DevExpress exposes it as a
        /// public property that callers can set.
        /// </summary>
        public void Show(Form owner, string caption, string text)
        {
            // the window belongs to the owner's thread, whichever thread asks for it
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
            {
                owner.BeginInvoke((Action)(() => Show(owner, caption, text)));
                return;
            }
            var f = new AlertForm(this, caption ?? "", text ?? "");
            f.Show();
        }

        sealed class AlertForm : Form
        {
            readonly AlertControl owner;
            readonly Timer timer = new Timer();

            public AlertForm(AlertControl owner, string caption, string text)
            {
                this.owner = owner;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                TopMost = true;
                StartPosition = FormStartPosition.Manual;
                BackColor = Color.FromArgb(250, 250, 255);
                Padding = new Padding(1);
                const int width = 300;

                var close = new Label { Text = "×", AutoSize = false, Size = new Size(18, 18), Location = new Point(width - 22, 4), TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
                close.Click += (s, e) => Close();
                var cap = new Label { Text = caption, Font = new Font(Font, FontStyle.Bold), Location = new Point(8, 6), AutoSize = false, Size = new Size(width - 36, 18), Cursor = Cursors.Hand };
                var body = new Label { Text = text, Location = new Point(8, 28), MaximumSize = new Size(width - 16, 0), AutoSize = true, Cursor = Cursors.Hand };
                if (owner.AppearanceText.Font != null) body.Font = owner.AppearanceText.Font;
                if (!owner.AppearanceText.ForeColor.IsEmpty) body.ForeColor = owner.AppearanceText.ForeColor;
                EventHandler click = (s, e) => owner.AlertClick?.Invoke(owner, new AlertClickEventArgs(caption, text));
                cap.Click += click;
                body.Click += click;
                Controls.Add(close); Controls.Add(cap); Controls.Add(body);

                int bodyHeight = Math.Max(40, body.GetPreferredSize(new Size(width - 16, 0)).Height);
                if (!owner.AutoHeight) bodyHeight = Math.Min(bodyHeight, 60);
                int top = 28 + bodyHeight + 6, x = 8, buttonsHeight = 0;
                var tip = new ToolTip();
                foreach (AlertButton b in owner.Buttons)
                {
                    if (!b.Visible) continue;
                    AlertButton button = b;
                    var c = new Button { Location = new Point(x, top), Size = b.Image != null ? new Size(28, 26) : new Size(90, 26), Image = b.Image, Text = b.Image == null ? b.Hint : "", FlatStyle = FlatStyle.Flat };
                    tip.SetToolTip(c, b.Hint);
                    c.Click += (s, e) => owner.ButtonClick?.Invoke(owner, new AlertButtonClickEventArgs(button));
                    Controls.Add(c);
                    x += c.Width + 4;
                    buttonsHeight = 30;
                }
                Size = new Size(width, top + buttonsHeight + 4);
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                // Every alert goes to the same bottom-right spot, so alerts shown at once cover
                // each other; DevExpress stacks the alert windows.
                Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);

                timer.Interval = owner.AutoFormDelay;
                timer.Tick += (s, e) => { timer.Stop(); Close(); };
                timer.Start();
            }

            protected override bool ShowWithoutActivation { get { return true; } }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }

            protected override void OnFormClosing(FormClosingEventArgs e)
            {
                base.OnFormClosing(e);
                owner.FormClosing?.Invoke(owner, new AlertFormClosingEventArgs(e.CloseReason));
            }

            protected override void OnFormClosed(FormClosedEventArgs e)
            {
                timer.Dispose();
                base.OnFormClosed(e);
            }
        }
    }
}
