/*
 * Reads and maintains the stock-norm rows of DMTon for one account TK. It lists them by group,
 * checks whether an item already has a public row, adds an item with zero limits and deletes a row
 * by ID. Each method opens the caller's connection through CommonFunctions.openConn and leaves it
 * open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Stock norms, table DMTon: per account TK and item, the minimum (DM_Ton) and maximum
    /// (DM_Max) quantity and the pack factors.
    /// </summary>
    public class DMTon_DAL
    {
        /// <summary>
        /// Norms of account TK in group Ma_Nhom (every group when empty).
        /// </summary>
        public DataTable loadDMTon(string Ma_Nhom, string TK, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // The Ma_Nhom condition is added only for a non-empty group, so an empty or null
                // Ma_Nhom lists every norm of TK. Rows come back ordered by item code.
                SqlCommand comm = new SqlCommand("SELECT * FROM DMTon WHERE isPublic =1 AND TK =@TK" + (string.IsNullOrEmpty(Ma_Nhom) ? "" : " AND Ma_Nhom =@Ma_Nhom") + " ORDER BY Ma_VT", conn);
                comm.Parameters.AddWithValue("@TK", TK ?? "");
                comm.Parameters.AddWithValue("@Ma_Nhom", Ma_Nhom ?? "");
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool checkIfExistMa_VT(string Ma_VT, string TK, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Only public rows count, so an item whose row has isPublic 0 reads as absent.
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM DMTon WHERE isPublic =1 AND Ma_VT =@Ma_VT AND TK =@TK", conn);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                comm.Parameters.AddWithValue("@TK", TK ?? "");
                return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds an item to the norms of account TK with zero limits.
        /// </summary>
        public int insertDMTon(string Ma_Nhom, string Ma_VT, string Ten_VT, string DV_Tinh, string TK, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // DM_Ton and DM_Max start at 0 and isPublic at 1. The method returns the rows
                // inserted (1), not the new ID. A duplicate item is not refused here;
                // checkIfExistMa_VT is the check for that.
                SqlCommand comm = new SqlCommand("INSERT INTO DMTon(Ma_Nhom,Ma_VT,Ten_VT,DV_Tinh,DM_Ton,TK,DM_Max,isPublic) VALUES(@Ma_Nhom,@Ma_VT,@Ten_VT,@DV_Tinh,0,@TK,0,1)", conn);
                comm.Parameters.AddWithValue("@Ma_Nhom", Ma_Nhom ?? "");
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                comm.Parameters.AddWithValue("@Ten_VT", Ten_VT ?? "");
                comm.Parameters.AddWithValue("@DV_Tinh", DV_Tinh ?? "");
                comm.Parameters.AddWithValue("@TK", TK ?? "");
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int DeleteDMTon(int ID, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Removes the row outright whatever its isPublic, and returns 0 when no row has
                // that ID.
                SqlCommand comm = new SqlCommand("DELETE FROM DMTon WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@ID", ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
