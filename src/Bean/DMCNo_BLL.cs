using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Debt-limit settings: the settings row "DMCNO" holds the receivables account in Start_Cell
    /// and the cash-payment account in End_Cell.
    /// </summary>
    public class DMCNo_BLL
    {
        public DataTable loadRepCfg_DMCNO(SqlConnection conn)
        {
            return new Repcfg_DAL().LoadRepcfgByRp_name("DMCNO", conn);
        }
    }
}
