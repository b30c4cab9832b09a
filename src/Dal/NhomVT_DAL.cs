using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Item groups of an account, table NhomVT&lt;so_tk&gt; (ID, Ma_Nhom, Ten_Nhom, IdCha, ...):
    /// a group with IdCha 0 is a top group, others sit under the group whose ID is IdCha.
    /// </summary>
    public class NhomVT_DAL
    {
        private static DataTable fill(SqlCommand comm)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        public DataTable getAllfromNhomVT(string tableName, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM [" + tableName.Replace("]", "]]") + "] WHERE isPublic =@isPublic ORDER BY Ma_Nhom", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The public groups that have no public group under them.
        /// </summary>
        public DataTable loadDataListOnlyChild(string tableName, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string bang = "[" + tableName.Replace("]", "]]") + "]";
                return fill(new SqlCommand("SELECT * FROM " + bang + " WHERE isPublic =1 AND ID NOT IN (SELECT IdCha FROM " + bang
                    + " WHERE isPublic =1 AND IdCha IS NOT NULL) ORDER BY Ma_Nhom", conn));
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
