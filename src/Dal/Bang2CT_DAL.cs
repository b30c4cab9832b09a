using System;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Template-2 detail tables (debtors/creditors: Ma_nhom, Ma_dt, Ten_dt, Du_no, Du_co, ...).
    /// </summary>
    public class Bang2CT_DAL
    {
        /// <summary>
        /// True when the table already has a partner with code Ma_dt.
        /// </summary>
        public bool checkMa(string tableName, string Ma_dt, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM [" + tableName.Replace("]", "]]") + "] WHERE Ma_dt =@Ma_dt", conn);
                comm.Parameters.AddWithValue("@Ma_dt", Ma_dt ?? "");
                return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
