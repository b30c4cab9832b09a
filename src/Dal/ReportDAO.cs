namespace MIVAVEL.Dal
{
    /// <summary>
    /// The report data-access object rptSONKC_MAU3 creates: the report loaders of Report_DAL.
    /// </summary>
    internal class ReportDAO : Report_DAL
    {
    }
}
