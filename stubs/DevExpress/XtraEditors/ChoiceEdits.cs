// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): CheckEdit (a check box whose
// value is Checked), RadioGroup (radio buttons whose value is the chosen item's Value) and
// MarqueeProgressBarControl (a marquee bar that runs unless Properties.Stopped).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { AutoSize = false };

        public CheckEdit()
        {
            Controls.Add(box);
            Hook(box);
            box.Dock = DockStyle.Fill;
            box.CheckedChanged += (s, e) =>
            {
                if (Syncing) return;
                SetEditValue(box.Checked, false);
            };
            base.EditValue = false;
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return box.Checked; }
            set { EditValue = value; }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        internal override void ShowValue()
        {
            bool v = EditValue is bool b ? b : EditValue != null && !(EditValue is DBNull) && Convert.ToBoolean(EditValue);
            Syncing = true;
            try { box.Checked = v; } finally { Syncing = false; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            box.Text = Properties.Caption;
            // ReadOnly is shown by disabling the inner check box, so it greys out and cannot take
            // focus; the real CheckEdit keeps its normal look and only refuses changes.
            box.Enabled = !Properties.ReadOnly;
            var h = Properties.Appearance.TextOptions.HAlignment;
            box.TextAlign = h == Utils.HorzAlignment.Far ? ContentAlignment.MiddleRight : h == Utils.HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    public class RadioGroup : BaseEdit
    {
        int selectedIndex = -1;

        internal override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        /// <summary>The chosen item's index; setting it sets EditValue to the item's Value.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                SetEditValue(value >= 0 ? Properties.Items[value].Value : null, false);
                ShowValue();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                int i = -1;
                for (int k = 0; k < Properties.Items.Count; k++)
                    if (Equals(Properties.Items[k].Value, value) || (value != null && Convert.ToString(Properties.Items[k].Value) == Convert.ToString(value))) { i = k; break; }
                if (i >= 0) SelectedIndex = i;
                else base.EditValue = value;
            }
        }

        internal override void ShowValue()
        {
            Syncing = true;
            try
            {
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == selectedIndex;
            }
            finally { Syncing = false; }
        }

        internal override void OnPropertiesChanged()
        {
            SuspendLayout();
            while (Controls.Count > Properties.Items.Count) Controls[Controls.Count - 1].Dispose();
            while (Controls.Count < Properties.Items.Count)
            {
                var rb = new RadioButton { AutoSize = false, TabStop = true };
                int index = Controls.Count;
                rb.CheckedChanged += (s, e) => { if (!Syncing && rb.Checked) SelectedIndex = index; };
                Controls.Add(rb);
                Hook(rb);
            }
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Text = Properties.Items[i].Description;
                // As in CheckEdit, ReadOnly disables each radio button here, greying them out,
                // whereas the real RadioGroup keeps its normal look and only blocks changes.
                Controls[i].Enabled = !Properties.ReadOnly && Properties.Items[i].Enabled;
            }
            if (selectedIndex >= Properties.Items.Count) selectedIndex = -1;
            // An EditValue set before the items (as the designer does) picks its item once it is there;
            // with none set, the first item whose Value is null matches it.
            if (selectedIndex < 0)
                for (int k = 0; k < Properties.Items.Count; k++)
                    if (Equals(Properties.Items[k].Value, base.EditValue) || (base.EditValue != null && Convert.ToString(Properties.Items[k].Value) == Convert.ToString(base.EditValue))) { selectedIndex = k; break; }
            base.OnPropertiesChanged();
            ResumeLayout(true);
            ShowValue();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count;
            if (n == 0) return;
            Rectangle r = new Rectangle(4, 2, Math.Max(0, Width - 8), Math.Max(0, Height - 4));
            int lineH = Math.Max(Font.Height + 4, 17);
            // Items go one under the other when they fit, else side by side in one row.
            if (r.Height >= n * lineH)
            {
                int h = r.Height / n;
                for (int i = 0; i < n; i++) Controls[i].Bounds = new Rectangle(r.X, r.Y + i * h + (h - lineH) / 2, r.Width, lineH);
            }
            else
            {
                int w = r.Width / n;
                for (int i = 0; i < n; i++) Controls[i].Bounds = new Rectangle(r.X + i * w, r.Y + (r.Height - lineH) / 2, w, lineH);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        internal override Control FocusTarget
        {
            get { return selectedIndex >= 0 && selectedIndex < Controls.Count ? Controls[selectedIndex] : base.FocusTarget; }
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 0 };

        public MarqueeProgressBarControl()
        {
            Controls.Add(bar);
            bar.Dock = DockStyle.Fill;
            OnPropertiesChanged();
        }

        internal override RepositoryItem CreateProperties() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (bar == null) return;
            // While running, the bar always uses a speed of 30 here; the real control takes its
            // speed from Properties.MarqueeAnimationSpeed.
            if (Properties.Stopped) { bar.Style = ProgressBarStyle.Blocks; bar.Value = 0; bar.MarqueeAnimationSpeed = 0; }
            else { bar.Style = ProgressBarStyle.Marquee; bar.MarqueeAnimationSpeed = 30; }
        }
    }
}
