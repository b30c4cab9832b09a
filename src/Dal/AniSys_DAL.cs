/*
 * Reads and edits rows of the DMDVConv table over a caller-supplied SqlConnection. Each method
 * passes the connection to CommonFunctions.openConn before running its command, and none of them
 * closes it. loadData returns the rows for one isPublic value, updateDvGoc_DvDich rewrites one of
 * two columns on the row with a given ID, and insertDV adds a row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    public class AniSys_DAL
    {

        /// <summary>
        /// Fill loads every row whose isPublic equals the flag; when none match, the result is an
        /// empty table rather than null.
        /// </summary>
        public DataTable loadData(bool isPublic, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("Select * from DMDVConv where isPublic=@isPublic", conn);
            comm.Parameters.AddWithValue("@isPublic", isPublic);
            SqlDataAdapter adapter = new SqlDataAdapter(comm);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            try
            {
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {

                comm.Dispose();
            }
        }
        public int updateDvGoc_DvDich(int type, string donvi, int ID, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm=null;
            // Only type 1, which sets DV_Goc, or type 2, which sets DV_Dich, builds a command, so
            // callers must pass one of those two values.
            if (type == 1)
            { 
                comm = new SqlCommand("Update DMDVConv set DV_Goc=@dv_goc Where ID=@id", conn); 
                comm.Parameters.AddWithValue("@dv_goc", donvi); 
                comm.Parameters.AddWithValue("@id",ID);
            }
            if (type == 2) 
            {
                comm = new SqlCommand("Update DMDVConv set DV_Dich=@dv_dich Where ID=@id", conn);
                comm.Parameters.AddWithValue("@dv_dich", donvi);
                comm.Parameters.AddWithValue("@id", ID);
            }
            try
            {
                return comm.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
            finally
            {
                comm.Dispose();
            }
        }
        public int insertDV(SqlConnection conn)
        {
            SqlCommand comm = null;
            try
            {
                CommonFunctions.openConn(conn);
                // Only DV_Goc is supplied, as a fixed literal; the other columns take their table
                // defaults, and the return value is the affected-row count.
                comm = new SqlCommand("INSERT INTO DMDVConv (DV_Goc) VALUES('Đôi')", conn);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
    
}
