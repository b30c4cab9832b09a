// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the grid views. A view holds
// the columns, the rows of its grid's data source (row handle = position in the shown, sorted and
// filtered list) and the focused row; its GridControl shows them in a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        internal int InitCount;

        public string Name { get; set; } = "";

        /// <summary>The grid that shows this view.</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; value?.AddView(this); }
        }

        void ISupportInitialize.BeginInit() { InitCount++; }
        void ISupportInitialize.EndInit() { if (--InitCount <= 0) { InitCount = 0; OnLayoutChanged(); } }

        /// <summary>Asks the grid to show the view's columns and settings again.</summary>
        internal void OnLayoutChanged()
        {
            if (InitCount == 0 && gridControl != null && gridControl.MainView == this) gridControl.Rebuild();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        IList list;
        int focused = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView.Changed = OnLayoutChanged;
            OptionsSelection.Changed = OnLayoutChanged;
        }

        public GridColumnCollection Columns { get; }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public object Images { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        int rowHeight = -1, columnPanelRowHeight = -1;
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; OnLayoutChanged(); } }
        public int ColumnPanelRowHeight { get { return columnPanelRowHeight; } set { columnPanelRowHeight = value; OnLayoutChanged(); } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellStyleEventHandler RowCellStyle;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event EventHandler ColumnChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyDown;

        // ---- data ----

        /// <summary>The rows shown: a DataView over a table source, or the source list.</summary>
        internal IList List { get { return list; } }
        internal bool HasField(string field) { return list is ITypedList tl && tl.GetItemProperties(null).Find(field, true) != null; }

        internal void SetDataSource(object source)
        {
            if (list is IBindingList old) old.ListChanged -= ListChanged;
            if (source is DataSet ds) source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable t) source = new DataView(t);
            else if (source is IListSource ls && !(source is DataView)) source = ls.GetList();
            list = source as IList;
            if (list is IBindingList nw) nw.ListChanged += ListChanged;
            if (Columns.Count == 0) PopulateColumns();
            int prev = focused;
            focused = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            OnLayoutChanged();
            RowCountChanged?.Invoke(this, EventArgs.Empty);
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        /// <summary>Makes a column for every field of the source (as a view without columns does).</summary>
        void PopulateColumns()
        {
            PropertyDescriptorCollection props = list is ITypedList tl ? tl.GetItemProperties(null)
                : list != null && list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
            if (props == null) return;
            int i = 0;
            foreach (PropertyDescriptor p in props)
                Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.Name, Name = "col" + p.Name, Visible = true, VisibleIndex = i++ });
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) return;
            int prev = focused;
            int n = RowCount;
            if (n == 0) focused = GridControl.InvalidRowHandle;
            else if (focused < 0) focused = 0;
            else if (focused >= n) focused = n - 1;
            RowCountChanged?.Invoke(this, EventArgs.Empty);
            if (prev != focused) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        public int RowCount { get { return list == null ? 0 : list.Count; } }

        internal bool IsValidRow(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        internal object GetRow(int rowHandle) { return IsValidRow(rowHandle) ? list[rowHandle] : null; }

        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow; }

        public DataRow GetFocusedDataRow() { return GetDataRow(focused); }

        /// <summary>Index of the row in the data source itself (the table's row list).</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            object r = GetRow(rowHandle);
            if (r is DataRowView rv) return rv.Row.Table.Rows.IndexOf(rv.Row);
            return r == null ? -1 : rowHandle;
        }

        internal static object FieldOf(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView rv) return rv.Row.Table.Columns.Contains(field) ? rv[field] : null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (column.IsUnbound) return GridControl?.GetUnboundValue(rowHandle, column);
            return FieldOf(GetRow(rowHandle), column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            GridColumn c = Columns[fieldName];
            return c != null ? GetRowCellValue(rowHandle, c) : FieldOf(GetRow(rowHandle), fieldName);
        }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focused, fieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return column == null ? "" : column.GetDisplayText(GetRowCellValue(rowHandle, column));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRow(rowHandle)) return;
            if (column.IsUnbound) GridControl?.SetUnboundValue(rowHandle, column, value);
            else SetField(GetRow(rowHandle), column.FieldName, value);
            GridControl?.RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn c = Columns[fieldName];
            if (c != null) SetRowCellValue(rowHandle, c, value);
            else if (IsValidRow(rowHandle)) { SetField(GetRow(rowHandle), fieldName, value); GridControl?.RefreshRow(rowHandle); }
        }

        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focused, fieldName, value); }

        static void SetField(object row, string field, object value)
        {
            if (row is DataRowView rv) { rv.Row[field] = value ?? DBNull.Value; return; }
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(field, true);
            p?.SetValue(row, value);
        }

        /// <summary>Handle of the first row whose field holds the value, or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value, params OperationCompleted[] completed)
        {
            for (int i = 0; i < RowCount; i++)
                if (RepositoryItemLookUpEdit.SameValue(FieldOf(list[i], fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        // ---- focus and navigation ----

        /// <summary>The focused row, or GridControl.AutoFilterRowHandle while the filter row has focus.</summary>
        public int FocusedRowHandle
        {
            get { return filterRowFocused ? GridControl.AutoFilterRowHandle : focused; }
            set { SetFocusedRow(value, true); }
        }

        bool filterRowFocused;

        internal void SetFocusedRow(int rowHandle, bool moveGrid)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle)
            {
                bool was = filterRowFocused;
                filterRowFocused = true;
                if (moveGrid) GridControl?.FocusFilterRow();
                if (!was) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(focused, rowHandle));
                return;
            }
            bool wasFilter = filterRowFocused;
            filterRowFocused = false;
            int n = RowCount;
            if (n == 0) rowHandle = GridControl.InvalidRowHandle;
            else if (rowHandle < 0) rowHandle = 0;
            else if (rowHandle >= n) rowHandle = n - 1;
            int prev = focused;
            focused = rowHandle;
            if (moveGrid) GridControl?.ShowFocus();
            if (prev != focused || wasFilter) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(wasFilter ? GridControl.AutoFilterRowHandle : prev, focused));
        }

        public void MoveBy(int delta) { if (RowCount > 0) FocusedRowHandle = Math.Max(0, focused) + delta; }
        public void MoveLast() { if (RowCount > 0) FocusedRowHandle = RowCount - 1; }

        public int TopRowIndex
        {
            get { return GridControl?.TopRow ?? 0; }
            set { if (GridControl != null) GridControl.TopRow = value; }
        }

        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set { SetFocusedColumn(value, true); }
        }

        internal void SetFocusedColumn(GridColumn column, bool moveGrid)
        {
            GridColumn prev = focusedColumn;
            focusedColumn = column;
            if (moveGrid) { if (filterRowFocused) GridControl?.FocusFilterRow(); else GridControl?.ShowFocus(); }
            if (prev != column) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, column));
        }

        /// <summary>The shown columns in their order.</summary>
        public List<GridColumn> VisibleColumns
        {
            get
            {
                var cols = new List<GridColumn>();
                foreach (GridColumn c in OrderedColumns()) if (c.Visible) cols.Add(c);
                return cols;
            }
        }

        internal virtual IEnumerable<GridColumn> OrderedColumns()
        {
            var cols = new List<GridColumn>();
            foreach (GridColumn c in Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)));
            return cols;
        }

        /// <summary>The header text of a column.</summary>
        internal virtual string HeaderOf(GridColumn column) { return column.Caption.Length > 0 ? column.Caption : column.FieldName; }

        public void ShowEditor() { if (filterRowFocused) GridControl?.FocusFilterRow(); else GridControl?.ShowEditor(); }

        /// <summary>The in-place editor while a cell is being edited, else null.</summary>
        public Control ActiveEditor { get { return GridControl?.EditingControl; } }

        public void SelectRow(int rowHandle) { GridControl?.SelectRow(rowHandle); }

        public void Focus() { GridControl?.Focus(); }

        // ---- layout files ----

        /// <summary>Writes the columns' order, visibility and widths to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's name, field name, visibility, visible index and width go into
            // this stub's own XML shape. The DevExpress view's layout file also keeps other
            // settings, such as sorting and filtering, in a different format, so the two kinds of
            // file do not match.
            using (XmlWriter w = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("GridLayout");
                foreach (GridColumn c in Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("Name", c.Name);
                    w.WriteAttributeString("FieldName", c.FieldName);
                    w.WriteAttributeString("Visible", c.Visible ? "true" : "false");
                    w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString());
                    w.WriteAttributeString("Width", c.Width.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        /// <summary>Reads a file written by SaveLayoutToXml and applies it to the columns it names.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            var doc = new XmlDocument();
            doc.Load(xmlFile);
            InitCount++;
            try
            {
                foreach (XmlElement e in doc.GetElementsByTagName("Column"))
                {
                    GridColumn c = null;
                    foreach (GridColumn k in Columns) if (k.Name == e.GetAttribute("Name") && k.FieldName == e.GetAttribute("FieldName")) c = k;
                    if (c == null) continue;
                    int w, vi;
                    if (int.TryParse(e.GetAttribute("Width"), out w)) c.Width = w;
                    if (e.GetAttribute("Visible") == "true" && int.TryParse(e.GetAttribute("VisibleIndex"), out vi)) c.VisibleIndex = vi;
                    else c.Visible = false;
                }
            }
            finally { InitCount--; }
            OnLayoutChanged();
        }

        // ---- notifications from columns and the grid ----

        internal void OnColumnsChanged() { OnLayoutChanged(); if (InitCount == 0) ColumnChanged?.Invoke(this, EventArgs.Empty); }

        internal void OnColumnChanged(GridColumn column, bool structure)
        {
            if (structure) OnLayoutChanged();
            else if (InitCount == 0) GridControl?.RefreshColumn(column);
            if (InitCount == 0) ColumnChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The column's in-place editor changed (its list, format...): the grid shows it again soon.</summary>
        internal void OnColumnEditChanged(GridColumn column)
        {
            if (InitCount == 0 && GridControl != null && GridControl.MainView == this) GridControl.RebuildLater();
        }

        internal void OnColumnOptionsChanged(GridColumn column) { if (InitCount == 0) GridControl?.RefreshColumn(column); }

        internal bool HasRowCellStyle { get { return RowCellStyle != null; } }
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) { RowCellStyle?.Invoke(this, e); }
        internal bool RaiseCustomDrawFooterCell(FooterCellCustomDrawEventArgs e) { CustomDrawFooterCell?.Invoke(this, e); return e.Handled; }
        internal bool RaiseShowingEditor() { var e = new CancelEventArgs(); ShowingEditor?.Invoke(this, e); return !e.Cancel; }
        internal void RaiseShownEditor() { ShownEditor?.Invoke(this, EventArgs.Empty); }
        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value)); }
        internal string RaiseInvalidValue(string text, object value)
        {
            var e = new InvalidValueExceptionEventArgs(text, value);
            InvalidValueException?.Invoke(this, e);
            return e.ErrorText;
        }
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
    }
}
