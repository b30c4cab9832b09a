/*
 * Writes and reads CHITIET_NTE records and updates the DU_NO and DU_CO columns of a table named by
 * the caller, on a connection passed in and opened through CommonFunctions.openConn. Writes go
 * through the stored procedure proc_CHITIET_NTE_Xuly. Reads filter on account, Ma_dt, NOCO and
 * isPublic. Every method rethrows exceptions unchanged.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace MIVAVEL.Dal
{
    public class CNO_Ngoaite_DAL
    {
        private string connStr = string.Empty;

      
        /// <summary>
        /// The connection is opened and the command built before the try block, so a failure there
        /// never reaches the finally. Once inside the try, the command is disposed whether the
        /// procedure succeeds or throws.
        /// </summary>
        public int CHITIET_NTE_xuly(Bean.CHITIET_NTE chitiet_nte,SqlConnection conn)
        {

            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("proc_CHITIET_NTE_Xuly", conn);
            comm.CommandType = CommandType.StoredProcedure;
            try
            {
                comm.Parameters.AddWithValue("@ID", chitiet_nte.ID);
                comm.Parameters.AddWithValue("@SO_TK", chitiet_nte.SO_TK);
                comm.Parameters.AddWithValue("@Ma_dt", chitiet_nte.Ma_dt );
                comm.Parameters.AddWithValue("@NOCO", chitiet_nte.NOCO);
                comm.Parameters.AddWithValue("@Tien_USD", chitiet_nte.Tien_USD);
                comm.Parameters.AddWithValue("@Tygia", chitiet_nte.Tygia);
                comm.Parameters.AddWithValue("@Thanh_Tien", chitiet_nte.Thanh_Tien);
                comm.Parameters.AddWithValue("@isPublic", chitiet_nte.isPublic);
          

                // Returns the affected-row count the procedure reports. If the procedure sets
                // NOCOUNT ON, ADO.NET reports -1 instead.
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






        public DataTable LoadCHITIET_NTE(string so_tk, string ma_dt, string noco, bool ispublic,SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            // Parameters are bound by name, so adding @ispublic before @ma_dt does not change
            // which value fills which placeholder.
            SqlDataAdapter adapter = new SqlDataAdapter("Select * From CHITIET_NTE Where SO_TK =@so_tk AND Ma_dt = @ma_dt AND NOCO=@noco and isPublic=@ispublic", conn);
            adapter.SelectCommand.Parameters.AddWithValue("@so_tk", so_tk);
            adapter.SelectCommand.Parameters.AddWithValue("@ispublic", ispublic);
            adapter.SelectCommand.Parameters.AddWithValue("@ma_dt", ma_dt);
            adapter.SelectCommand.Parameters.AddWithValue("@noco", noco);
            DataSet NgoaiteDataSet = new DataSet();
            try
            {
                adapter.Fill(NgoaiteDataSet, "CHITIET_NTETable");
                // The table is looked up by the same name given to Fill, so the two strings must
                // stay identical.
                return NgoaiteDataSet.Tables["CHITIET_NTETable"];
            }
            catch
            {
                throw;
            }
            finally
            {
                NgoaiteDataSet.Dispose();
                adapter.Dispose();
            }
        }


        public void Update_NOCO(string mau,int id,decimal du_no,decimal du_co,SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // A table name cannot be a parameter, so mau is bracket-quoted with each ]
                // doubled; for example, mau "A]B" becomes [A]]B]. A null mau is treated as an
                // empty string. The row is chosen by ID.
                SqlCommand cmd = new SqlCommand("Update [" + (mau ?? string.Empty).Replace("]", "]]") + "] SET DU_NO =@DU_NO, DU_CO=@DU_CO Where ID =@ID", conn);
                cmd.Parameters.AddWithValue("@ID", id);
                cmd.Parameters.AddWithValue("@DU_NO",du_no);
                cmd.Parameters.AddWithValue("@DU_CO",du_co);
                cmd.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
          
        }

    }
}
