using System.Data.SqlClient;

namespace MIVAVEL.View
{
    /// <summary>
    /// So theo doi thue GTGT (mnFRept_TD_Vat): the input and output VAT of the invoices of a period, with the VAT carried in, payable and carried forward (rptBangKeVAT).
    /// </summary>
    public class frmSOTheodoiVAT : frmVAT133
    {
        public frmSOTheodoiVAT(SqlConnection conn) : base(conn)
        {
            loai = 2;
        }
    }
}
