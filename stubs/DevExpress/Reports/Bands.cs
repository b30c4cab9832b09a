// Part of the DevExpress stand-in (reports part): the report bands (margins, report and page
// header/footer, group header/footer, detail) and the report's band collection.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Lists only the nine kinds that have band classes here. DevExpress's BandKind also has
    /// members for detail reports and sub-bands.
    /// </summary>
    public enum BandKind { TopMargin, ReportHeader, PageHeader, GroupHeader, Detail, GroupFooter, PageFooter, ReportFooter, BottomMargin }

    public abstract class Band : XRControl
    {
        public abstract BandKind Kind { get; }
    }

    public class TopMarginBand : Band { public override BandKind Kind { get { return BandKind.TopMargin; } } }
    public class BottomMarginBand : Band { public override BandKind Kind { get { return BandKind.BottomMargin; } } }
    public class ReportHeaderBand : Band { public override BandKind Kind { get { return BandKind.ReportHeader; } } }
    public class ReportFooterBand : Band { public override BandKind Kind { get { return BandKind.ReportFooter; } } }
    public class PageHeaderBand : Band { public override BandKind Kind { get { return BandKind.PageHeader; } } }
    public class PageFooterBand : Band { public override BandKind Kind { get { return BandKind.PageFooter; } } }

    /// <summary>Printed once for each row of the report's data (once when it has no data source).</summary>
    public class DetailBand : Band
    {
        public DetailBand() { SortFields = new GroupFieldCollection(); }
        public override BandKind Kind { get { return BandKind.Detail; } }
        public GroupFieldCollection SortFields { get; private set; }
    }

    /// <summary>Printed before each run of rows with the same GroupFields values. Level 0 is the
    /// innermost group.</summary>
    public class GroupHeaderBand : Band
    {
        public GroupHeaderBand() { GroupFields = new GroupFieldCollection(); }
        public override BandKind Kind { get { return BandKind.GroupHeader; } }
        public GroupFieldCollection GroupFields { get; private set; }
        public int Level { get; set; }
        public bool RepeatEveryPage { get; set; }
    }

    /// <summary>Printed after the group of the GroupHeaderBand with the same Level.</summary>
    public class GroupFooterBand : Band
    {
        public override BandKind Kind { get { return BandKind.GroupFooter; } }
        public int Level { get; set; }
    }

    public enum XRColumnSortOrder { None, Ascending, Descending }

    public class GroupField
    {
        public GroupField() : this("", XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName) : this(fieldName, XRColumnSortOrder.Ascending) { }
        public GroupField(string fieldName, XRColumnSortOrder sortOrder) { FieldName = fieldName; SortOrder = sortOrder; }

        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : Collection<GroupField>
    {
        public void AddRange(GroupField[] fields) { foreach (GroupField f in fields) Add(f); }
    }

    public class BandCollection : Collection<Band>
    {
        private readonly XtraReport owner;
        internal BandCollection(XtraReport owner) { this.owner = owner; }

        public void AddRange(Band[] bands) { foreach (Band b in bands) Add(b); }

        public Band this[string name]
        {
            get { foreach (Band b in this) if (b.Name == name) return b; return null; }
        }

        public Band this[BandKind kind]
        {
            get { foreach (Band b in this) if (b.Kind == kind) return b; return null; }
        }

        public Band GetBandByType(System.Type type)
        {
            foreach (Band b in this) if (type.IsInstanceOfType(b)) return b;
            return null;
        }

        protected override void InsertItem(int index, Band item) { item.Parent = owner; base.InsertItem(index, item); }
        protected override void SetItem(int index, Band item) { this[index].Parent = null; item.Parent = owner; base.SetItem(index, item); }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); }
        protected override void ClearItems() { foreach (Band b in this) b.Parent = null; base.ClearItems(); }
    }
}
