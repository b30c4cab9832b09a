// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the grid control. It shows
// its MainView's columns and rows in a DataGridView, lets the user edit cells (check boxes,
// look-up lists, buttons for ButtonEdit columns), keeps the view's focused row and column in step,
// and adds the view's auto-filter row and footer of summaries when the view asks for them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; } = "";
    }

    public class GridLevelTree
    {
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (GridLevelNode n in nodes) Add(n); }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!Contains(v)) Add(v); }
    }

    /// <summary>The record navigator under the grid; its settings are kept.</summary>
    public class ControlNavigator
    {
        public Padding Margin { get; set; }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int AutoFilterRowHandle = -999997;

        readonly GridTable table = new GridTable();
        readonly Panel filterRow = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
        readonly FooterPanel footer = new FooterPanel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        readonly Dictionary<GridColumn, TextBox> filterBoxes = new Dictionary<GridColumn, TextBox>();
        object dataSource;
        BaseView mainView;
        int initCount, syncing;
        /// <summary>Above zero while the table raises an event; changes to the table wait until it is done.</summary>
        int inTableEvent;
        bool rebuildPending, focusPending;

        public GridControl()
        {
            table.Owner = this;
            footer.Owner = this;
            Controls.Add(table);
            table.Dock = DockStyle.Fill;
            Controls.Add(filterRow);
            Controls.Add(footer);
            table.CurrentCellChanged += TableCurrentCellChanged;
            table.CellValueChanged += TableCellValueChanged;
            table.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (table.IsCurrentCellDirty && !searching && (table.CurrentCell is DataGridViewCheckBoxCell || table.CurrentCell is DataGridViewComboBoxCell))
                    table.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            table.CellFormatting += TableCellFormatting;
            table.CellBeginEdit += (s, e) => InTableEvent(() => { if (View != null && !View.RaiseShowingEditor()) e.Cancel = true; });
            table.EditingControlShowing += (s, e) =>
            {
                BeginInvoke((Action)(() => View?.RaiseShownEditor()));
                typed = "";
                if (!(e.Control is ComboBox cb)) return;
                cb.KeyPress -= LookUpKeyPress;
                if (LookUpOf(table.CurrentCell.ColumnIndex) != null) cb.KeyPress += LookUpKeyPress;
            };
            table.DataError += TableDataError;
            table.ColumnWidthChanged += (s, e) =>
            {
                if (syncing > 0) return;
                if (e.Column.Tag is GridColumn c && c.View != null) { c.View.InitCount++; c.Width = e.Column.Width; c.View.InitCount--; }
                LayoutFilterRow(); footer.Invalidate();
            };
            table.Scroll += (s, e) => { LayoutFilterRow(); footer.Invalidate(); };
            table.Click += (s, e) => InTableEvent(() => View?.RaiseClick(e));
            table.DoubleClick += (s, e) => InTableEvent(() => View?.RaiseDoubleClick(e));
            table.MouseDown += (s, e) => InTableEvent(() => View?.RaiseMouseDown(e));
            table.KeyDown += (s, e) => InTableEvent(() => View?.RaiseKeyDown(e));
            table.CellMouseDown += (s, e) =>
            {
                clickedFocused = e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0 && table.CurrentCell != null
                    && table.CurrentCell.RowIndex == e.RowIndex && table.CurrentCell.ColumnIndex == e.ColumnIndex;
            };
            table.CellMouseClick += TableCellMouseClick;
            table.RowsAdded += (s, e) => footer.Invalidate();
            table.RowsRemoved += (s, e) => footer.Invalidate();
        }

        /// <summary>
        /// A MainView that is not a GridView gives null here, so Rebuild leaves the table empty.
        /// DevExpress shows its other view kinds, such as card and layout views, as well.
        /// </summary>
        internal GridView View { get { return mainView as GridView; } }

        void InTableEvent(Action a)
        {
            inTableEvent++;
            try { a(); } finally { inTableEvent--; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                unbound.Clear();
                View?.SetDataSource(value);
                if (View == null) Rebuild();
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null) { AddView(value); if (value.GridControl != this) value.GridControl = this; }
                if (dataSource != null) View?.SetDataSource(dataSource);
                else Rebuild();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// The levels are only kept in this stub: no detail view is ever shown for a relation.
        /// DevExpress opens master-detail views from the level tree.
        /// </summary>
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        /// <summary>
        /// Nothing draws the navigator in this stub. DevExpress shows it under the grid when the
        /// embedded navigator is switched on.
        /// </summary>
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();

        internal void AddView(BaseView view) { if (!ViewCollection.Contains(view)) ViewCollection.Add(view); }

        internal Control EditingControl { get { return table.EditingControl; } }

        void ISupportInitialize.BeginInit() { initCount++; }
        void ISupportInitialize.EndInit() { if (--initCount <= 0) { initCount = 0; Rebuild(); } }

        // ---- building the table from the view ----

        /// <summary>Rebuilds once the current changes are done.</summary>
        internal void RebuildLater()
        {
            if (!IsHandleCreated) { Rebuild(); return; }
            if (rebuildPending) return;
            rebuildPending = true;
            BeginInvoke((Action)(() => { rebuildPending = false; Rebuild(); }));
        }

        /// <summary>Shows the main view's visible columns and its rows.</summary>
        internal void Rebuild()
        {
            if (initCount > 0) return;
            if (inTableEvent > 0 && IsHandleCreated)
            {
                if (!rebuildPending) { rebuildPending = true; BeginInvoke((Action)(() => { rebuildPending = false; Rebuild(); })); }
                return;
            }
            GridView v = View;
            syncing++;
            try
            {
                table.DataSource = null;
                table.Columns.Clear();
                if (v == null) return;
                table.AutoGenerateColumns = false;
                table.MultiSelect = v.OptionsSelection.MultiSelect;
                table.ColumnHeadersVisible = v.OptionsView.ShowColumnHeaders || v is Views.BandedGrid.BandedGridView;
                AppearanceObject hp = v.Appearance.HeaderPanel;
                if (hp.Font != null) table.ColumnHeadersDefaultCellStyle.Font = hp.Font;
                table.ColumnHeadersDefaultCellStyle.WrapMode = hp.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
                if (v.ColumnPanelRowHeight > 0)
                {
                    table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                    table.ColumnHeadersHeight = v.ColumnPanelRowHeight;
                }
                else table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                if (v.RowHeight > 0) table.RowTemplate.Height = v.RowHeight;
                AppearanceObject fr = v.Appearance.FocusedRow;
                if (fr.Options.UseBackColor && !fr.BackColor.IsEmpty)
                {
                    table.DefaultCellStyle.SelectionBackColor = fr.BackColor;
                    table.DefaultCellStyle.SelectionForeColor = fr.ForeColor.IsEmpty ? SystemColors.ControlText : fr.ForeColor;
                }
                if (v.Appearance.Row.Font != null) table.DefaultCellStyle.Font = v.Appearance.Row.Font;
                table.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                foreach (GridColumn c in v.VisibleColumns) table.Columns.Add(MakeColumn(v, c));
                if (v.List != null) table.DataSource = v.List;
                RestoreUnbound();
                BuildFilterRow(v);
                footer.Visible = v.OptionsView.ShowFooter;
            }
            finally { syncing--; }
            ShowFocus();
            footer.Invalidate();
        }

        DataGridViewColumn MakeColumn(GridView v, GridColumn c)
        {
            RepositoryItem edit = c.ColumnEdit;
            DataGridViewColumn col;
            if (edit is RepositoryItemCheckEdit || c.UnboundType == UnboundColumnType.Boolean)
                col = new DataGridViewCheckBoxColumn();
            else if (edit is RepositoryItemLookUpEdit lu)
            {
                var cc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox, FlatStyle = FlatStyle.Flat };
                var src = lu.DataSource is DataSet ds && ds.Tables.Count > 0 ? ds.Tables[0] : lu.DataSource;
                if (src != null)
                {
                    cc.DataSource = src;
                    cc.ValueMember = lu.ValueMember;
                    cc.DisplayMember = lu.DisplayMember.Length > 0 ? lu.DisplayMember : lu.ValueMember;
                }
                col = cc;
            }
            else if (edit is RepositoryItemComboBox cb)
            {
                var cc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox, FlatStyle = FlatStyle.Flat };
                foreach (object o in cb.Items) cc.Items.Add(o);
                col = cc;
            }
            else if (edit is RepositoryItemButtonEdit be && !(edit is RepositoryItemDateEdit) && be.Buttons.Count > 0)
                col = new ButtonEditColumn(be);
            else
                col = new DataGridViewTextBoxColumn { CellTemplate = new TextCell() };
            col.Tag = c;
            col.Name = c.Name.Length > 0 ? c.Name : c.FieldName;
            if (!c.IsUnbound) col.DataPropertyName = c.FieldName;
            // Check-box and combo columns cannot be sorted in this stub, unlike DevExpress, where
            // any column sorts by default.
            col.SortMode = col is DataGridViewTextBoxColumn || col is ButtonEditColumn ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            col.ToolTipText = c.ToolTip;
            ApplyColumn(v, c, col);
            return col;
        }

        /// <summary>Applies a column's caption, width, edit rights and appearance to its table column.</summary>
        void ApplyColumn(GridView v, GridColumn c, DataGridViewColumn col)
        {
            syncing++;
            try
            {
                col.HeaderText = v.HeaderOf(c);
                bool fixedW = c.OptionsColumn.FixedWidth || !v.OptionsView.ColumnAutoWidth;
                col.AutoSizeMode = fixedW ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.Fill;
                col.FillWeight = Math.Max(1, c.Width);
                col.MinimumWidth = 5;
                if (col.Width != Math.Max(5, c.Width)) col.Width = Math.Max(5, c.Width);
                col.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                bool ro = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (c.ColumnEdit?.ReadOnly ?? false);
                if (col.ReadOnly != ro) col.ReadOnly = ro;
                DataGridViewCellStyle st = col.DefaultCellStyle;
                FormatInfo fmt = c.DisplayFormat.FormatType != FormatType.None || c.ColumnEdit == null ? c.DisplayFormat : c.ColumnEdit.DisplayFormat;
                if (c.ColumnEdit is RepositoryItemDateEdit de) st.Format = de.DateFormat;
                else if (fmt.FormatType != FormatType.None && fmt.FormatString.Length > 0 && !fmt.FormatString.Contains("{")) st.Format = fmt.FormatString;
                st.FormatProvider = CultureInfo.CurrentCulture;
                AppearanceObject ac = c.AppearanceCell;
                if (ac.Font != null) st.Font = ac.Font;
                if (!ac.ForeColor.IsEmpty) st.ForeColor = ac.ForeColor;
                if (!ac.BackColor.IsEmpty) st.BackColor = ac.BackColor;
                HorzAlignment h = ac.TextOptions.HAlignment;
                if (h == HorzAlignment.Default && fmt.FormatType == FormatType.Numeric) h = HorzAlignment.Far;
                st.Alignment = h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                st.WrapMode = ac.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
                AppearanceObject ah = c.AppearanceHeader;
                if (ah.Font != null) col.HeaderCell.Style.Font = ah.Font;
                if (!ah.ForeColor.IsEmpty) col.HeaderCell.Style.ForeColor = ah.ForeColor;
                HorzAlignment hh = ah.TextOptions.HAlignment != HorzAlignment.Default ? ah.TextOptions.HAlignment : v.Appearance.HeaderPanel.TextOptions.HAlignment;
                col.HeaderCell.Style.Alignment = hh == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : hh == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.NotSet;
                if (ah.TextOptions.WordWrap != WordWrap.Default) col.HeaderCell.Style.WrapMode = ah.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
            }
            finally { syncing--; }
        }

        DataGridViewColumn TableColumnOf(GridColumn c)
        {
            foreach (DataGridViewColumn col in table.Columns) if (col.Tag == c) return col;
            return null;
        }

        /// <summary>Shows a column's changed caption, width, rights or appearance.</summary>
        internal void RefreshColumn(GridColumn c)
        {
            if (initCount > 0 || View == null) return;
            DataGridViewColumn col = TableColumnOf(c);
            if (col != null) ApplyColumn(View, c, col);
        }

        internal void RefreshRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < table.Rows.Count) table.InvalidateRow(rowHandle);
            footer.Invalidate();
        }

        // ---- unbound columns: their values are kept per row object ----

        readonly Dictionary<GridColumn, Dictionary<object, object>> unbound = new Dictionary<GridColumn, Dictionary<object, object>>();

        static object KeyOf(object row) { return (row as DataRowView)?.Row ?? row; }

        internal object GetUnboundValue(int rowHandle, GridColumn c)
        {
            object row = View?.GetRow(rowHandle);
            Dictionary<object, object> d;
            object v;
            return row != null && unbound.TryGetValue(c, out d) && d.TryGetValue(KeyOf(row), out v) ? v : null;
        }

        internal void SetUnboundValue(int rowHandle, GridColumn c, object value)
        {
            object row = View?.GetRow(rowHandle);
            if (row == null) return;
            Dictionary<object, object> d;
            if (!unbound.TryGetValue(c, out d)) unbound[c] = d = new Dictionary<object, object>();
            d[KeyOf(row)] = value;
            DataGridViewColumn col = TableColumnOf(c);
            if (col != null && rowHandle < table.Rows.Count)
            {
                syncing++;
                try { table.Rows[rowHandle].Cells[col.Index].Value = value; } finally { syncing--; }
            }
        }

        void RestoreUnbound()
        {
            foreach (var kv in unbound)
            {
                DataGridViewColumn col = TableColumnOf(kv.Key);
                if (col == null) continue;
                for (int i = 0; i < table.Rows.Count && View != null; i++)
                {
                    object v;
                    if (kv.Value.TryGetValue(KeyOf(View.GetRow(i)), out v)) table.Rows[i].Cells[col.Index].Value = v;
                }
            }
        }

        // ---- focus ----

        /// <summary>Moves the table's current cell to the view's focused row and column.</summary>
        internal void ShowFocus()
        {
            GridView v = View;
            if (v == null || syncing > 0 || table.Columns.Count == 0) return;
            if (inTableEvent > 0 && IsHandleCreated)
            {
                if (!focusPending) { focusPending = true; BeginInvoke((Action)(() => { focusPending = false; ShowFocus(); })); }
                return;
            }
            int r = v.FocusedRowHandle;
            if (r < 0 || r >= table.Rows.Count) return;
            DataGridViewColumn col = v.FocusedColumn != null ? TableColumnOf(v.FocusedColumn) : null;
            if (col == null) col = table.CurrentCell != null ? table.Columns[table.CurrentCell.ColumnIndex] : FirstShown();
            if (col == null) return;
            syncing++;
            try
            {
                if (table.CurrentCell == null || table.CurrentCell.RowIndex != r || table.CurrentCell.ColumnIndex != col.Index)
                    table.CurrentCell = table.Rows[r].Cells[col.Index];
            }
            catch (InvalidOperationException) { }
            finally { syncing--; }
        }

        DataGridViewColumn FirstShown()
        {
            foreach (DataGridViewColumn c in table.Columns) if (c.Visible) return c;
            return null;
        }

        void TableCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing > 0 || View == null || table.CurrentCell == null) return;
            inTableEvent++;
            try
            {
                View.SetFocusedColumn(table.Columns[table.CurrentCell.ColumnIndex].Tag as GridColumn, false);
                View.SetFocusedRow(table.CurrentCell.RowIndex, false);
            }
            finally { inTableEvent--; }
        }

        internal int TopRow
        {
            get { return Math.Max(0, table.FirstDisplayedScrollingRowIndex); }
            set
            {
                if (value < 0 || value >= table.Rows.Count) return;
                try { table.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { }
            }
        }

        internal void ShowEditor()
        {
            if (table.CurrentCell != null && !table.CurrentCell.ReadOnly)
            {
                table.Focus();
                table.BeginEdit(true);
            }
        }

        internal void SelectRow(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < table.Rows.Count) table.Rows[rowHandle].Selected = true;
        }

        // ---- edits ----

        /// <summary>
        /// Mono's combo cell commits a look-up's display text: the value that text stands for in
        /// column col, or null when the text is not a display text of the look-up.
        /// </summary>
        object LookUpValue(int col, object text)
        {
            var lu = LookUpOf(col);
            int i = lu == null || !(text is string t) || lu.IndexOfValue(t) >= 0 ? -1 : lu.GetDataSourceRowIndex(lu.DisplayMember, t);
            return i < 0 ? null : RepositoryItemLookUpEdit.Field(lu.Rows[i], lu.ValueMember);
        }

        RepositoryItemLookUpEdit LookUpOf(int col) { return (table.Columns[col].Tag as GridColumn)?.ColumnEdit as RepositoryItemLookUpEdit; }

        /// <summary>What has been typed into the open look-up cell.</summary>
        string typed = "";
        /// <summary>True while a typed key picks its entry (committed only when the cell is left).</summary>
        bool searching;

        /// <summary>
        /// Keys typed into a look-up cell search it as the look-up editor does: the entry whose value
        /// or display text is the typed text, else the first that begins with it (the list's own
        /// first-letter jump is not used). The pick is committed when the cell is left.
        /// </summary>
        void LookUpKeyPress(object sender, KeyPressEventArgs e)
        {
            var lu = table.CurrentCell == null ? null : LookUpOf(table.CurrentCell.ColumnIndex);
            if (lu == null || (char.IsControl(e.KeyChar) && e.KeyChar != '\b')) return;
            e.Handled = true;
            typed = e.KeyChar == '\b' ? typed.Substring(0, Math.Max(0, typed.Length - 1)) : typed + e.KeyChar;
            IList<object> rows = lu.Rows;
            string dm = lu.DisplayMember.Length > 0 ? lu.DisplayMember : lu.ValueMember;
            for (int pass = 0; pass < 2 && typed.Length > 0; pass++)
                for (int i = 0; i < rows.Count; i++)
                    foreach (string f in new[] { lu.ValueMember, dm })
                    {
                        string t = Convert.ToString(RepositoryItemLookUpEdit.Field(rows[i], f), CultureInfo.CurrentCulture);
                        if (pass == 0 ? string.Equals(t, typed, StringComparison.CurrentCultureIgnoreCase) : t.StartsWith(typed, StringComparison.CurrentCultureIgnoreCase))
                        {
                            searching = true;
                            try { ((ComboBox)sender).SelectedIndex = i; } finally { searching = false; }
                            return;
                        }
                    }
        }

        void TableCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing > 0 || View == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = table.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c == null) return;
            object item = View.GetRow(e.RowIndex);
            object value = table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            object lv = LookUpValue(e.ColumnIndex, value);
            if (lv != null)
            {
                syncing++;
                try { table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = value = lv; } finally { syncing--; }
            }
            if (c.IsUnbound)
            {
                Dictionary<object, object> d;
                if (!unbound.TryGetValue(c, out d)) unbound[c] = d = new Dictionary<object, object>();
                if (item != null) d[KeyOf(item)] = value;
            }
            else (item as IEditableObject)?.EndEdit();
            footer.Invalidate();
            inTableEvent++;
            try { View.RaiseCellValueChanged(e.RowIndex, c, c.IsUnbound ? value : View.GetRowCellValue(e.RowIndex, c)); }
            finally { inTableEvent--; }
        }

        void TableCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridView v = View;
            if (v == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = table.Columns[e.ColumnIndex].Tag as GridColumn;
            // a look-up column shows the display text of its value (Mono's combo cell shows the value)
            if (c?.ColumnEdit is RepositoryItemLookUpEdit lu) { e.Value = lu.GetDisplayText(e.Value); e.FormattingApplied = true; }
            if (!v.HasRowCellStyle) return;
            var a = new AppearanceObject();
            v.RaiseRowCellStyle(new RowCellStyleEventArgs(e.RowIndex, c, a));
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Font != null) e.CellStyle.Font = a.Font;
        }

        void TableDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            object lv = LookUpValue(e.ColumnIndex, table.EditingControl?.Text);
            if (lv != null)
            {
                int r = e.RowIndex, c = e.ColumnIndex;
                BeginInvoke((Action)(() => { table.CancelEdit(); table.EndEdit(); table.Rows[r].Cells[c].Value = lv; }));
                return;
            }
            if ((e.Context & DataGridViewDataErrorContexts.Commit) == 0 && (e.Context & DataGridViewDataErrorContexts.Parsing) == 0) return;
            string text = View?.RaiseInvalidValue(e.Exception?.Message ?? "Invalid value", table.EditingControl?.Text) ?? e.Exception?.Message;
            // the value is refused once: the edit is cancelled and the grid keeps the keyboard
            table.CancelEdit();
            table.Focus();
            BeginInvoke((Action)(() => MessageBox.Show(FindForm(), text, Text, MessageBoxButtons.OK, MessageBoxIcon.Error)));
        }

        /// <summary>True when the last left mouse press was on the focused cell.</summary>
        bool clickedFocused;

        void TableCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
            var col = table.Columns[e.ColumnIndex] as ButtonEditColumn;
            Rectangle r = table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            if (col != null && e.X >= r.Width - ButtonEditCell.ButtonWidth(r.Height)) { PressButton(col, e.RowIndex); return; }
            // a click on the focused cell opens its editor
            if (clickedFocused && !table.IsCurrentCellInEditMode && table.CurrentCell != null && !table.CurrentCell.ReadOnly) table.BeginEdit(false);
        }

        /// <summary>Raises a ButtonEdit column's ButtonClick for its first button, on the row.</summary>
        internal void PressButton(ButtonEditColumn col, int row)
        {
            if (View == null) return;
            if (table.CurrentCell == null || table.CurrentCell.RowIndex != row || table.CurrentCell.ColumnIndex != col.Index)
                table.CurrentCell = table.Rows[row].Cells[col.Index];
            table.EndEdit();
            col.Item.RaiseButtonClick(this, col.Item.Buttons[0]);
        }

        // ---- auto-filter row ----

        void BuildFilterRow(GridView v)
        {
            foreach (TextBox b in filterBoxes.Values) b.Dispose();
            filterBoxes.Clear();
            // The auto-filter row appears only when the list is a DataView. DevExpress shows it
            // for any data source.
            filterRow.Visible = v.OptionsView.ShowAutoFilterRow && v.List is DataView;
            if (!filterRow.Visible) return;
            foreach (GridColumn c in v.VisibleColumns)
            {
                if (!c.OptionsFilter.AllowFilter || c.IsUnbound) continue;
                var box = new TextBox { BorderStyle = BorderStyle.FixedSingle };
                box.TextChanged += (s, e) => ApplyFilter();
                filterBoxes[c] = box;
                filterRow.Controls.Add(box);
            }
            LayoutFilterRow();
        }

        /// <summary>Puts the caret in the filter box of the view's focused column (or the first box).</summary>
        internal void FocusFilterRow()
        {
            if (!filterRow.Visible || filterBoxes.Count == 0) return;
            TextBox box = null;
            GridColumn c = View?.FocusedColumn;
            if (c == null || !filterBoxes.TryGetValue(c, out box))
                foreach (TextBox b in filterBoxes.Values) { box = b; break; }
            box?.Focus();
        }

        void LayoutFilterRow()
        {
            if (!filterRow.Visible) return;
            int left = table.RowHeadersVisible ? table.RowHeadersWidth : 0;
            foreach (var kv in filterBoxes)
            {
                DataGridViewColumn col = TableColumnOf(kv.Key);
                if (col == null) { kv.Value.Visible = false; continue; }
                Rectangle r = table.GetColumnDisplayRectangle(col.Index, false);
                kv.Value.Visible = r.Width > 0;
                kv.Value.Bounds = new Rectangle(r.Width > 0 ? r.X : left, 0, Math.Max(r.Width, 1), filterRow.Height);
            }
        }

        /// <summary>Shows only the rows whose text contains (or for Like, begins with) each typed filter.</summary>
        void ApplyFilter()
        {
            var dv = View?.List as DataView;
            if (dv == null) return;
            var parts = new List<string>();
            foreach (var kv in filterBoxes)
            {
                string t = kv.Value.Text.Trim();
                if (t.Length == 0 || !dv.Table.Columns.Contains(kv.Key.FieldName)) continue;
                string lit = t.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                // Every condition other than Contains filters as "begins with" in this stub,
                // including Equals and EndsWith. DevExpress matches those two as equal to and
                // ending with the typed text.
                bool contains = kv.Key.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains;
                parts.Add(string.Format("Convert([{0}], 'System.String') LIKE '{1}{2}*'", kv.Key.FieldName.Replace("]", "\\]"), contains ? "*" : "", lit));
            }
            try { dv.RowFilter = string.Join(" AND ", parts); } catch (Exception) { }
            View.SetFocusedRow(View.FocusedRowHandle, true);
        }

        // ---- footer ----

        /// <summary>The footer text of a column: its first summary over the shown rows.</summary>
        internal string SummaryText(GridColumn c)
        {
            if (c.Summary.Count == 0 || View == null) return "";
            // Only a column's first summary reaches the footer in this stub, while DevExpress
            // shows each of them. A Custom summary gives empty text here, where DevExpress raises
            // CustomSummaryCalculate to get its value.
            GridSummaryItem s = c.Summary[0];
            decimal sum = 0; int count = 0; decimal? min = null, max = null;
            for (int i = 0; i < View.RowCount; i++)
            {
                object v = View.GetRowCellValue(i, c);
                if (v == null || v is DBNull) continue;
                count++;
                decimal d;
                try { d = Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (Exception) { continue; }
                sum += d;
                min = min.HasValue ? Math.Min(min.Value, d) : d;
                max = max.HasValue ? Math.Max(max.Value, d) : d;
            }
            object result;
            switch (s.SummaryType)
            {
                case SummaryItemType.Sum: result = sum; break;
                case SummaryItemType.Count: result = count; break;
                case SummaryItemType.Average: result = count == 0 ? 0 : sum / count; break;
                case SummaryItemType.Min: result = min ?? 0; break;
                case SummaryItemType.Max: result = max ?? 0; break;
                default: return "";
            }
            if (s.DisplayFormat.Length > 0) return string.Format(CultureInfo.CurrentCulture, s.DisplayFormat, result);
            string f = c.DisplayFormat.FormatString.Length > 0 ? c.DisplayFormat.FormatString : c.ColumnEdit?.DisplayFormat.FormatString;
            return string.IsNullOrEmpty(f) || f.Contains("{") ? Convert.ToString(result, CultureInfo.CurrentCulture) : ((IFormattable)result).ToString(f, CultureInfo.CurrentCulture);
        }

        internal sealed class FooterPanel : Panel
        {
            internal GridControl Owner;
            public FooterPanel() { DoubleBuffered = true; }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                GridView v = Owner.View;
                if (v == null) return;
                var cache = new GraphicsCache(e.Graphics);
                foreach (DataGridViewColumn col in Owner.table.Columns)
                {
                    var c = col.Tag as GridColumn;
                    if (c == null) continue;
                    Rectangle r = Owner.table.GetColumnDisplayRectangle(col.Index, false);
                    if (r.Width <= 0) continue;
                    var bounds = new Rectangle(r.X, 1, r.Width, Height - 2);
                    var a = new AppearanceObject { Font = v.Appearance.FooterPanel.Font ?? Font };
                    a.TextOptions.HAlignment = HorzAlignment.Far;
                    var info = new FooterCellInfoArgs { DisplayText = Owner.SummaryText(c) };
                    if (v.RaiseCustomDrawFooterCell(new FooterCellCustomDrawEventArgs(cache, bounds, c, info, a))) continue;
                    ControlPaint.DrawBorder3D(e.Graphics, bounds, Border3DStyle.SunkenOuter);
                    a.DrawString(cache, info.DisplayText, Rectangle.Inflate(bounds, -3, 0));
                }
            }
        }
    }

    /// <summary>The table under a GridControl.</summary>
    internal sealed class GridTable : DataGridView
    {
        internal GridControl Owner;

        public GridTable()
        {
            DoubleBuffered = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
        }

        GridView View { get { return Owner?.View; } }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Enter && View != null && View.OptionsNavigation.EnterMoveNextColumn && CurrentCell != null)
            {
                EndEdit();
                MoveNextColumn();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && View != null && View.OptionsNavigation.EnterMoveNextColumn && CurrentCell != null)
            {
                MoveNextColumn();
                return true;
            }
            if (e.KeyCode == Keys.Escape && IsCurrentCellInEditMode)
            {
                // Mono's cancel takes the editor away with the keyboard focus: the grid keeps it
                base.ProcessDataGridViewKey(e);
                Focus();
                return true;
            }
            if (e.KeyCode == Keys.F4 && CurrentCell?.OwningColumn is ButtonEditColumn bc && !e.Alt)
            {
                Owner.PressButton(bc, CurrentCell.RowIndex);
                return true;
            }
            return base.ProcessDataGridViewKey(e);
        }

        void MoveNextColumn()
        {
            int row = CurrentCell.RowIndex, col = CurrentCell.ColumnIndex;
            DataGridViewColumn next = Columns.GetNextColumn(Columns[col], DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            if (next == null)
            {
                if (row + 1 >= Rows.Count) return;
                row++;
                next = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            }
            if (next != null) CurrentCell = Rows[row].Cells[next.Index];
        }
    }

    /// <summary>A column whose cells show a button at the right that raises the repository item's ButtonClick.</summary>
    internal sealed class ButtonEditColumn : DataGridViewColumn
    {
        internal RepositoryItemButtonEdit Item;
        public ButtonEditColumn() : this(null) { }
        public ButtonEditColumn(RepositoryItemButtonEdit item) : base(new ButtonEditCell()) { Item = item; }
        public override object Clone() { var c = (ButtonEditColumn)base.Clone(); c.Item = Item; return c; }
    }

    /// <summary>
    /// A text cell whose number is taken as typed or shown in the current culture, group separators
    /// included (the standard parser refuses them).
    /// </summary>
    internal class TextCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // the type of the bound field (the cell's own ValueType stays object)
            object item = RowIndex >= 0 ? DataGridView?.Rows[RowIndex].DataBoundItem : null;
            Type t = item == null ? ValueType : TypeDescriptor.GetProperties(item).Find(OwningColumn.DataPropertyName, true)?.PropertyType;
            t = t == null ? null : Nullable.GetUnderlyingType(t) ?? t;
            TypeCode c = Type.GetTypeCode(t);
            decimal d;
            if (c >= TypeCode.SByte && c <= TypeCode.Decimal && formattedValue is string s && decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                return Convert.ChangeType(d, t);
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    internal sealed class ButtonEditCell : TextCell
    {
        internal static int ButtonWidth(int height) { return Math.Min(18, Math.Max(12, height - 2)); }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            int w = ButtonWidth(cellBounds.Height);
            var b = new Rectangle(cellBounds.Right - w - 1, cellBounds.Top + 1, w, cellBounds.Height - 3);
            ButtonRenderer.DrawButton(graphics, b, "…", cellStyle.Font ?? Control.DefaultFont, false, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
        }

        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle,
            bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            int w = ButtonWidth(cellBounds.Height) + 1;
            cellBounds.Width -= w;
            cellClip.Width = Math.Max(0, cellClip.Width - w);
            base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
        }
    }
}
