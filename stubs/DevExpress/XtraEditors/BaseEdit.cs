// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the editor base. An editor
// holds its value (EditValue), shows it in an inner Windows Forms control, raises
// EditValueChanged, and passes the inner control's keyboard and mouse events on as its own.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control, ISupportInitialize
    {
        readonly RepositoryItem properties;
        object editValue;
        ToolTip tip;
        string toolTip = "";
        /// <summary>True while the editor writes its value into the inner control.</summary>
        internal bool Syncing;

        internal BaseEdit()
        {
            properties = CreateProperties();
            properties.Changed += (s, e) => OnPropertiesChanged();
            SetStyle(ControlStyles.Selectable, false);
            // editors take their own font and colour, not their container's
            Font = DefaultFont;
            ForeColor = SystemColors.ControlText;
        }

        internal virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }

        public RepositoryItem Properties { get { return properties; } }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Stores a value; shows it in the inner control unless it came from there.</summary>
        internal void SetEditValue(object value, bool show)
        {
            bool same = Equals(editValue, value);
            editValue = value;
            if (show) ShowValue();
            if (!same) OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Writes EditValue into the inner control.</summary>
        internal virtual void ShowValue() { }

        /// <summary>Applies the settings of Properties (appearance, items, data source...).</summary>
        internal virtual void OnPropertiesChanged()
        {
            var a = properties.Appearance;
            foreach (Control c in Controls)
            {
                if (a.Font != null && c.Font != a.Font) c.Font = a.Font;
                if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
                if (!a.BackColor.IsEmpty && !(c is ButtonBase)) c.BackColor = a.BackColor;
            }
            Invalidate();
        }

        public bool EnterMoveNextControl { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value ?? "";
                if (tip == null) tip = new ToolTip();
                tip.SetToolTip(this, toolTip);
                foreach (Control c in Controls) tip.SetToolTip(c, toolTip);
            }
        }

        /// <summary>Makes an inner control's input the editor's own.</summary>
        internal void Hook(Control inner)
        {
            inner.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Alt && !e.Control)
                {
                    e.Handled = e.SuppressKeyPress = true;
                    Control top = FindForm() ?? Parent;
                    top?.SelectNextControl(this, !e.Shift, true, true, true);
                }
            };
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(Translate(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(Translate(inner, e));
            if (tip != null) tip.SetToolTip(inner, toolTip);
        }

        MouseEventArgs Translate(Control inner, MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);
        }

        /// <summary>The inner control that takes focus.</summary>
        internal virtual Control FocusTarget { get { return Controls.Count > 0 ? Controls[0] : null; } }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            FocusTarget?.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override Size DefaultSize { get { return new Size(100, 20); } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { OnPropertiesChanged(); }
    }
}
