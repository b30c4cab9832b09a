using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Customer and supplier groups: tables NhomKH and NhomNCC (ID, Ma_Nhom, Ten_Nhom, ...).
    /// </summary>
    public class NhomKH_NCC_DAL
    {
        /// <summary>
        /// The customer groups (NhomKH).
        /// </summary>
        public DataTable loadNhomKḤ̣̣(SqlConnection conn)
        {
            try
            {
                return loadNhomKḤ̣̣("NhomKH", conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The public groups of a group table (NhomKH or NhomNCC).
        /// </summary>
        public DataTable loadNhomKḤ̣̣(string tableName, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                DataTable dt = new DataTable();
                new SqlDataAdapter(new SqlCommand("SELECT * FROM [" + tableName.Replace("]", "]]") + "] WHERE isPublic =1 ORDER BY Ma_Nhom", conn)).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
