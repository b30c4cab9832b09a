using System.Data.SqlClient;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bang ke hoa don ban ra (mnFRept_BKEBra): the sales invoices (VAT331) of the lines posted in a period, by invoice group (rptBangKeVAT).
    /// </summary>
    public class frmVAT3331 : frmVAT133
    {
        public frmVAT3331(SqlConnection conn) : base(conn)
        {
            loai = 1;
        }
    }
}
