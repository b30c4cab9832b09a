// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): the grid views' events, their
// arguments, option classes and enums.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.Utils.Drawing
{
    /// <summary>Drawing helpers handed to custom-draw events.</summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }

        public Brush GetGradientBrush(Rectangle rect, Color startColor, Color endColor, LinearGradientMode mode)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return new SolidBrush(startColor);
            return new LinearGradientBrush(rect, startColor, endColor, mode);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum FindMode { Default, Always, FindClick }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum GridAnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedItem }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The previous handle passed in is dropped. Unlike DevExpress, whose arguments also expose
        /// PrevFocusedRowHandle, this stub keeps only the new handle.
        /// </summary>
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The previous column passed in is dropped. Unlike DevExpress, whose arguments also expose
        /// PrevFocusedColumn, this stub keeps only the new column.
        /// </summary>
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { FocusedColumn = focusedColumn; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class FooterCellInfoArgs
    {
        public string DisplayText { get; set; } = "";
    }

    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        internal FooterCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, GridColumn column, FooterCellInfoArgs info, AppearanceObject appearance)
        {
            Cache = cache; Bounds = bounds; Column = column; Info = info; Appearance = appearance;
        }
        public GraphicsCache Cache { get; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle Bounds { get; }
        public GridColumn Column { get; }
        public FooterCellInfoArgs Info { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class ViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        internal Action Changed;
        bool showAutoFilterRow, showColumnHeaders = true, columnAutoWidth = true, showFooter;
        public bool ShowAutoFilterRow { get { return showAutoFilterRow; } set { showAutoFilterRow = value; Changed?.Invoke(); } }
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; Changed?.Invoke(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Changed?.Invoke(); } }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
        public Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public Base.GridAnimationType AnimationType { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool AutoSelectAllInEditor { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
    }

    public class GridOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowRowSizing { get; set; }
    }

    public class GridOptionsFind
    {
        public string FindFilterColumns { get; set; } = "*";
        public XtraEditors.FindMode FindMode { get; set; }
    }
}
