// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the editors' item types,
// collections and event arguments.
using System;
using System.Collections.ObjectModel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>A list that tells its owner when it changes.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void AddRange(T[] items) { foreach (T i in items) Items.Add(i); Watch(items); OnChanged(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Watch(new[] { item }); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Watch(new[] { item }); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }

        void Watch(T[] items)
        {
            foreach (T i in items)
                if (i is CollectionItem c) c.Changed = OnChanged;
        }
    }

    /// <summary>An item whose shown text can change after it is added.</summary>
    public abstract class CollectionItem
    {
        internal Action Changed;
        protected void OnChanged() { Changed?.Invoke(); }
    }

    public enum ButtonPredefines { Ellipsis, Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Delete, Search, Clear, DropDown }

    public class EditorButton : CollectionItem
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }

        /// <summary>The text drawn on the button for its kind.</summary>
        internal string Glyph
        {
            get
            {
                switch (Kind)
                {
                    case ButtonPredefines.Up: return "^";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : ItemCollection<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ComboBoxItemCollection : ItemCollection<object>
    {
    }

    public class LookUpColumnInfo : CollectionItem
    {
        string caption;
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; this.caption = caption; Width = width; Visible = true; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }

        public string FieldName { get; set; }
        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : ItemCollection<LookUpColumnInfo> { }

    public class RadioGroupItem : CollectionItem
    {
        string description;
        bool enabled = true;
        public RadioGroupItem(object value, string description) { Value = value; this.description = description; }
        public object Value { get; set; }
        public string Description { get { return description; } set { description = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
    }

    public class RadioGroupItemCollection : ItemCollection<RadioGroupItem> { }

    public class CheckedListBoxItem : CollectionItem
    {
        string description;
        System.Windows.Forms.CheckState checkState;
        public CheckedListBoxItem(object value, string description) { Value = value; this.description = description; }
        public object Value { get; set; }
        public string Description { get { return description; } set { description = value; OnChanged(); } }
        public System.Windows.Forms.CheckState CheckState { get { return checkState; } set { checkState = value; OnChanged(); } }
        /// <summary>Takes the state the user gave the item in the list.</summary>
        internal void SetCheckStateFromList(System.Windows.Forms.CheckState state) { checkState = state; }
        public override string ToString() { return description ?? Convert.ToString(Value); }
    }

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}
