// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): grid columns, their options
// and summaries, and the data enums they name.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public delegate void OperationCompleted(object sender, EventArgs e);
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        /// <summary>
        /// SummaryType and DisplayFormat are internal fields in this stub, so code outside the
        /// assembly can set only the type, and only through the constructor. In DevExpress both are
        /// public properties of the summary item.
        /// </summary>
        internal SummaryItemType SummaryType;
        internal string DisplayFormat = "";
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public class OptionsColumn
    {
        bool allowEdit = true, readOnly = false;
        internal Action Changed;
        public bool AllowEdit { get { return allowEdit; } set { if (allowEdit == value) return; allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { if (readOnly == value) return; readOnly = value; Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; } = DefaultBoolean.Default;
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem i in items) Add(i); }
    }

    public class GridColumn
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            OptionsColumn.Changed = () => View?.OnColumnOptionsChanged(this);
            AppearanceCell.Changed += (s, e) => View?.OnColumnChanged(this, false);
            AppearanceHeader.Changed += (s, e) => View?.OnColumnChanged(this, false);
            DisplayFormat.Changed += (s, e) => View?.OnColumnChanged(this, false);
            editChanged = (s, e) => View?.OnColumnEditChanged(this);
        }

        readonly EventHandler editChanged;

        /// <summary>The view that holds the column.</summary>
        public GridView View { get; internal set; }

        public string Name { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; View?.OnColumnChanged(this, false); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; View?.OnColumnChanged(this, true); } }
        public string ToolTip { get; set; } = "";
        public int ImageIndex { get; set; } = -1;
        public StringAlignment ImageAlignment { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set
            {
                if (columnEdit != null) columnEdit.Changed -= editChanged;
                columnEdit = value;
                if (columnEdit != null) columnEdit.Changed += editChanged;
                View?.OnColumnChanged(this, true);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0 && View != null) visibleIndex = View.VisibleColumns.Count;
                View?.OnColumnChanged(this, true);
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                View?.OnColumnChanged(this, true);
            }
        }

        public int Width { get { return width; } set { width = value; View?.OnColumnChanged(this, false); } }

        /// <summary>Position of the column in its view's Columns.</summary>
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public int ColumnHandle { get { return AbsoluteIndex; } }

        /// <summary>An unbound column whose field the data source has shows that field.</summary>
        internal bool IsUnbound { get { return UnboundType != UnboundColumnType.Bound && (View == null || !View.HasField(FieldName)); } }

        /// <summary>The text a cell of this column shows for a value.</summary>
        internal string GetDisplayText(object value)
        {
            if (columnEdit is RepositoryItemCheckEdit) return value is bool b && b ? "Checked" : "Unchecked";
            if (DisplayFormat.FormatType != FormatType.None || columnEdit == null) return DisplayFormat.Format(value);
            return columnEdit.GetDisplayText(value);
        }

        public override string ToString() { return caption.Length > 0 ? caption : fieldName; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }

        public GridColumn this[string fieldName]
        {
            get
            {
                foreach (GridColumn c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
                foreach (GridColumn c in this) if (c.Name == fieldName) return c;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            if (item.Visible && item.VisibleIndex < 0) item.VisibleIndex = index;
            view.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn c in this) c.View = null;
            base.ClearItems();
            view.OnColumnsChanged();
        }
    }
}
