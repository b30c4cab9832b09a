using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class Common_BLL
    {
        /// <summary>
        /// Rows of a query, as CommonFunctions.loadDataTable gives them.
        /// </summary>
        public DataTable loadDataTable(string sql, SqlConnection conn)
        {
            return CommonFunctions.loadDataTable(sql, conn);
        }
    }
}
