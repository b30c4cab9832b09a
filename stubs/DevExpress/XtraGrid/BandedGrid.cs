// Part of the DevExpress stand-in (see stubs/DevExpress/README.md): banded views. Bands group
// columns under captions; the columns are shown in band order, and with column headers hidden
// each header shows its band's caption.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        internal GridBand OwnerBand;
    }

    public class GridBand
    {
        string caption = "";
        bool visible = true;
        internal GridBand ParentBand;
        internal BandedGridView View;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
            Children = new GridBandCollection(null, this);
        }

        public string Name { get; set; } = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; View?.OnLayoutChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; View?.OnLayoutChanged(); } }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int ImageIndex { get; set; } = -1;
        public StringAlignment ImageAlignment { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; }
        public GridBandCollection Children { get; }

        internal bool ShownInView
        {
            get { for (GridBand b = this; b != null; b = b.ParentBand) if (!b.visible) return false; return true; }
        }

        internal string Path
        {
            get { return ParentBand == null || ParentBand.Path.Length == 0 ? caption : ParentBand.Path + " - " + caption; }
        }

        internal void SetView(BandedGridView view)
        {
            View = view;
            foreach (GridBand c in Children) c.SetView(view);
        }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }

        protected override void InsertItem(int index, BandedGridColumn item)
        {
            base.InsertItem(index, item);
            item.OwnerBand = band;
            band.View?.OnLayoutChanged();
        }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView view; readonly GridBand parent;
        internal GridBandCollection(BandedGridView view, GridBand parent) { this.view = view; this.parent = parent; }

        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) Add(b); }

        protected override void InsertItem(int index, GridBand item)
        {
            base.InsertItem(index, item);
            item.ParentBand = parent;
            item.SetView(view ?? parent?.View);
            (view ?? parent?.View)?.OnLayoutChanged();
        }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this, null); }

        public GridBandCollection Bands { get; }

        /// <summary>Columns in band order; columns outside every band follow.</summary>
        internal override IEnumerable<GridColumn> OrderedColumns()
        {
            var cols = new List<GridColumn>();
            var seen = new HashSet<GridColumn>();
            Walk(Bands, cols, seen);
            foreach (GridColumn c in base.OrderedColumns())
                if (!seen.Contains(c) && !(c is BandedGridColumn bc && bc.OwnerBand != null)) cols.Add(c);
            return cols;
        }

        void Walk(IEnumerable<GridBand> bands, List<GridColumn> cols, HashSet<GridColumn> seen)
        {
            foreach (GridBand b in bands)
            {
                if (!b.Visible) { foreach (BandedGridColumn c in b.Columns) seen.Add(c); continue; }
                foreach (BandedGridColumn c in b.Columns)
                {
                    seen.Add(c);
                    if (c.Visible && Columns.Contains(c)) cols.Add(c);
                }
                Walk(b.Children, cols, seen);
            }
        }

        internal override string HeaderOf(GridColumn column)
        {
            var bc = column as BandedGridColumn;
            if (!OptionsView.ShowColumnHeaders && bc?.OwnerBand != null) return bc.OwnerBand.Path;
            return base.HeaderOf(column);
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
    }
}
