using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Rights of a user on the program's items (table URight: one row per user and item IID,
    /// the item's ribbon name or form name, with the level UR: 0 full, 1 no delete, 2 enter and
    /// edit, 3 view only, above 3 no access).
    /// </summary>
    public class PhanQuyenForm_DAL
    {
        public DataTable getURquyenALL(string Uname, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM URight WHERE upper(Uname) = @Uname AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@Uname", Uname.ToUpper());
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
