namespace MIVAVEL.Reports
{
    /// <summary>
    /// Typed DataSet of the bar-chart reports, filled through
    /// Report_DAL.reportDungChung(dsReport_Bar, storeName, tableName, conn). No code names a table
    /// of it, so it declares none.
    /// </summary>
    public partial class dsReport_Bar : System.Data.DataSet
    {
        public dsReport_Bar()
        {
            this.DataSetName = "dsReport_Bar";
        }
    }
}
