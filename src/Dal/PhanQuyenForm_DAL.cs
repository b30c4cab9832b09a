using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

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

        /// <summary>Removes every right of the user (the user then holds full rights everywhere).</summary>
        public int deleteURquyen(string Uname, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("DELETE FROM URight WHERE upper(Uname) = @Uname", conn);
                comm.Parameters.AddWithValue("@Uname", Uname.ToUpper());
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Gives the user level UR on item IID (its caption IName, page Nhom); returns the new row's ID.</summary>
        public int insertURquyen(string Uname, string IName, string IID, string Nhom, int UR, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("INSERT INTO URight (Uname, IName, INameE, IID, UR, Ghichu, GhichuE, Nhom, isPublic) " +
                    "VALUES (@Uname, @IName, '', @IID, @UR, '', '', @Nhom, 1); SELECT @@IDENTITY", conn);
                comm.Parameters.AddWithValue("@Uname", Uname.ToUpper());
                comm.Parameters.AddWithValue("@IName", IName ?? "");
                comm.Parameters.AddWithValue("@IID", IID);
                comm.Parameters.AddWithValue("@UR", UR);
                comm.Parameters.AddWithValue("@Nhom", Nhom ?? "");
                return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
