/*
 * Reads and writes the provider rows of DM_KTHoadon. Each write goes through command, which opens
 * the connection and binds the fields of the DM_KTHoadon bean; the write then runs its own
 * statement and returns ExecuteNonQuery's affected-row count. The list reads only public rows, and
 * these writes never change isPublic on an existing row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Invoice lookup sources, table DM_KTHoadon: each provider with the address where its
    /// invoices are looked up. Each method returns the rows written.
    /// </summary>
    public class DM_KTHoadon_DAL
    {
        private SqlCommand command(string sql, DM_KTHoadon dm_kthoadon, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand(sql, conn);
            comm.Parameters.AddWithValue("@ID", dm_kthoadon.ID);
            comm.Parameters.AddWithValue("@Ma_dt", dm_kthoadon.Ma_dt ?? "");
            comm.Parameters.AddWithValue("@Ten_dt", dm_kthoadon.Ten_dt ?? "");
            comm.Parameters.AddWithValue("@Website", dm_kthoadon.Website ?? "");
            comm.Parameters.AddWithValue("@Ghi_chu", dm_kthoadon.Ghi_chu ?? "");
            return comm;
        }

        public int InsertDM_KTHoadon(DM_KTHoadon dm_kthoadon, SqlConnection conn)
        {
            try
            {
                // ID is not written, and the new row is public from the start.
                return command("INSERT INTO DM_KTHoadon(Ma_dt,Ten_dt,Website,Ghi_chu,isPublic) VALUES(@Ma_dt,@Ten_dt,@Website,@Ghi_chu,1)", dm_kthoadon, conn).ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int UpdateDM_KTHoadon(DM_KTHoadon dm_kthoadon, SqlConnection conn)
        {
            try
            {
                // isPublic is not in the SET list, so an update never hides or restores a row. An
                // ID that matches no row updates nothing and returns 0.
                return command("UPDATE DM_KTHoadon SET Ma_dt =@Ma_dt,Ten_dt =@Ten_dt,Website =@Website,Ghi_chu =@Ghi_chu WHERE ID =@ID", dm_kthoadon, conn).ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int DeleteDM_KTHoadon(DM_KTHoadon dm_kthoadon, SqlConnection conn)
        {
            try
            {
                // Removes the row outright instead of hiding it, and only dm_kthoadon.ID matters.
                return command("DELETE FROM DM_KTHoadon WHERE ID =@ID", dm_kthoadon, conn).ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable LoadDM_KTHoadon(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Leaves out hidden rows (isPublic 0) and returns the rest sorted by provider code
                // Ma_dt.
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM DM_KTHoadon WHERE isPublic =1 ORDER BY Ma_dt", conn);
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
