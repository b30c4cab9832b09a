// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): repository items, the settings
// ("Properties") of an editor. A standalone editor owns one; a grid column or bar item can name
// one as its in-place editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, Regular, RegEx, Numeric, DateTime, DateTimeAdvancingCaret, Custom }

    /// <summary>An input mask, applied as plain formatting: a numeric mask is the format of the value.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
        public CultureInfo Culture { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
            DisplayFormat.Changed += (s, e) => OnChanged();
            EditFormat.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised when a setting the owning editor shows changes.</summary>
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public string Name { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        bool readOnly;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }

        public event EventHandler Click;
        internal void RaiseClick(object sender) { Click?.Invoke(sender, EventArgs.Empty); }

        /// <summary>The text shown for a value outside editing.</summary>
        internal virtual string GetDisplayText(object value) { return DisplayFormat.Format(value); }

        /// <summary>The value an edited text stands for.</summary>
        internal virtual object ParseEditText(string text, object oldValue) { return text; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { OnChanged(); }
    }

    /// <summary>The repository items a grid, ribbon or bar manager keeps for its in-place editors.</summary>
    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (RepositoryItem i in items) Add(i); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();

        char passwordChar;
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnChanged(); } }

        internal bool IsNumeric { get { return Mask.MaskType == MaskType.Numeric || EditFormat.FormatType == FormatType.Numeric; } }

        internal override string GetDisplayText(object value)
        {
            if (Mask.MaskType == MaskType.Numeric && DisplayFormat.FormatType == FormatType.None && value is IFormattable f && Mask.EditMask.Length > 0)
            {
                try { return f.ToString(Mask.EditMask, Mask.Culture ?? CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }

        internal override object ParseEditText(string text, object oldValue)
        {
            if (!IsNumeric) return text;
            if (string.IsNullOrWhiteSpace(text)) return oldValue is string ? (object)"" : DBNull.Value;
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Any, Mask.Culture ?? CultureInfo.CurrentCulture, out d)) return d;
            return text;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnChanged(); }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();

        internal string DateFormat
        {
            get
            {
                if (Mask.MaskType == MaskType.DateTime && Mask.EditMask.Length > 0) return Mask.EditMask;
                if (DisplayFormat.FormatType == FormatType.DateTime && DisplayFormat.FormatString.Length > 0) return DisplayFormat.FormatString;
                return "d";
            }
        }

        internal override string GetDisplayText(object value)
        {
            if (value is DateTime dt)
            {
                try { return dt.ToString(DateFormat, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }

        internal override object ParseEditText(string text, object oldValue)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime d;
            if (DateTime.TryParseExact(text, DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return oldValue;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource; string displayMember = "", valueMember = "";

        public RepositoryItemLookUpEdit() { Columns.Changed += (s, e) => OnChanged(); }

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public string NullText { get; set; } = "";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>The item itself (callers reach its settings as Properties, as on the editor).</summary>
        public RepositoryItemLookUpEdit Properties { get { return this; } }

        /// <summary>The rows of the data source (a DataTable, DataView, DataSet's first table or a list).</summary>
        internal IList<object> Rows
        {
            get
            {
                var list = new List<object>();
                object ds = dataSource;
                if (ds is DataSet set) ds = set.Tables.Count > 0 ? set.Tables[0] : null;
                if (ds is DataTable t) ds = t.DefaultView;
                if (ds is DataView v) { foreach (DataRowView r in v) list.Add(r); }
                else if (ds is System.Collections.IEnumerable e) { foreach (object o in e) list.Add(o); }
                return list;
            }
        }

        internal static object Field(object row, string name)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(name)) return row;
            if (row is DataRowView rv) return rv.Row.Table.Columns.Contains(name) ? rv[name] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(name, true);
            return p != null ? p.GetValue(row) : null;
        }

        /// <summary>Index of the row whose field holds the value, or -1.</summary>
        public int GetDataSourceRowIndex(string fieldName, object value)
        {
            IList<object> rows = Rows;
            for (int i = 0; i < rows.Count; i++)
                if (SameValue(Field(rows[i], fieldName), value)) return i;
            return -1;
        }

        internal int IndexOfValue(object value) { return GetDataSourceRowIndex(ValueMember, value); }

        internal static bool SameValue(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { }
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        internal override string GetDisplayText(object value)
        {
            int i = IndexOfValue(value);
            if (i < 0) return value == null || value is DBNull ? NullText : Convert.ToString(value);
            return Convert.ToString(Field(Rows[i], DisplayMember.Length > 0 ? DisplayMember : ValueMember));
        }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEdit
    {
        public XtraGrid.Views.Grid.GridView View { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        bool stopped;
        public bool Stopped { get { return stopped; } set { stopped = value; OnChanged(); } }
    }
}
