/*
 * Inserts into and loads two lookup tables, DMCtyGiaovan and DMLaixe_Xe, on a caller-supplied
 * connection opened through CommonFunctions.openConn. Each insert takes mUser from BienTc.username
 * and writes isPublic as the literal 1 in the SQL text. Each load fills a DataSet under a fixed
 * table name, returns that table and disposes the set and adapter in finally. Exceptions are
 * rethrown unchanged.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Drawing;
namespace MIVAVEL.Dal
{
    public class DMCtyGiaovan_DAL
    {
        //them moi du lieu vao tu dien cong ty giao van
        public int DMCtyGiaovan_Xuly(Bean.DMChinhanh_Bean DMCtygiaovan, SqlConnection conn)
        {
            // The argument is a DMChinhanh_Bean; Ma_dt, Ten_dt, Dia_chi, Dai_dien and Tel are read
            // from it.
            CommonFunctions.openConn(conn);         
            // The \r\n\t\t and spaces inside the SQL are only whitespace to SQL Server. Because
            // isPublic is the literal 1, every row inserted here is public.
            SqlCommand comm = new SqlCommand("INSERT INTO DMCtyGiaovan(Ma_dt,Ten_dt,mUser,Dia_chi,Dai_dien,Tel,isPublic)\r\n\t\t                                                            VALUES(@Ma_dt,@Ten_dt,@mUser,@Dia_chi,@Dai_dien,@Tel,1)",conn);
            try
            {
                comm.Parameters.AddWithValue("@Ma_dt", DMCtygiaovan.Ma_dt);
                comm.Parameters.AddWithValue("@Ten_dt", DMCtygiaovan.Ten_dt);
                // mUser comes from the shared BienTc.username, not from the bean, so it records
                // whatever that value holds at the moment of the call.
                comm.Parameters.AddWithValue("@mUser", BienTc.username);
                comm.Parameters.AddWithValue("@Dia_chi", DMCtygiaovan.Dia_chi);
                comm.Parameters.AddWithValue("@Dai_dien", DMCtygiaovan.Dai_dien);
                comm.Parameters.AddWithValue("@Tel", DMCtygiaovan.Tel);
               
                // Returns the inserted-row count, normally 1 for this single-row VALUES insert.
                return comm.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
            finally
            {
                // The finally disposes the command after success or failure, but this method does
                // not close the connection.
                comm.Dispose();
            }
        }


        //load du lieu tu dien lai xe taxi
        public DataTable LoadDMLaixe_Xe(bool isPublic, SqlConnection conn)
        {
            // Unlike the inserts, this load filters on the caller's isPublic flag.
            CommonFunctions.openConn(conn);
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM DMLaixe_Xe WHERE isPublic =@isPublic", conn);
            adapter.SelectCommand.Parameters.AddWithValue("@isPublic", isPublic);
            DataSet DMLaixe_XeDataSet = new DataSet();
            try
            {
                // The DataSet table name " DMLaixe_Xe" starts with a space. The lookup on the next
                // line uses the same string, so both must change together.
                adapter.Fill(DMLaixe_XeDataSet, " DMLaixe_Xe");
                return DMLaixe_XeDataSet.Tables[" DMLaixe_Xe"];
            }
            catch
            {
                throw;
            }
            finally
            {
                DMLaixe_XeDataSet.Dispose();
                adapter.Dispose();

            }
        }

        //Them tu dien lai xe taxi
        public int LoadDMLaixe_Xe_Xuly(Bean.DMLaixe_Xe_Bean DMLaixe_xe, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            // Follows the same pattern as DMCtyGiaovan_Xuly, but with Bien_So in place of Dai_dien
            // and the target table DMLaixe_Xe.
            SqlCommand comm = new SqlCommand("INSERT INTO DMLaixe_Xe(Ma_dt,Ten_dt,mUser,Dia_chi,Bien_So,Tel,isPublic)\r\n\t\t                                                            VALUES(@Ma_dt,@Ten_dt,@mUser,@Dia_chi,@Bien_So,@Tel,1)", conn);
            try
            {
                comm.Parameters.AddWithValue("@Ma_dt", DMLaixe_xe.Ma_dt);
                comm.Parameters.AddWithValue("@Ten_dt", DMLaixe_xe.Ten_dt);
                comm.Parameters.AddWithValue("@mUser", BienTc.username);
                comm.Parameters.AddWithValue("@Dia_chi", DMLaixe_xe.Dia_chi);
                // The @Bien_So value is read from the bean member Ben_So.
                comm.Parameters.AddWithValue("@Bien_So", DMLaixe_xe.Ben_So);
                comm.Parameters.AddWithValue("@Tel", DMLaixe_xe.Tel);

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




        //load du lieu dmcty giao van
        public DataTable LoadDMCtyGiaovan(bool isPublic,SqlConnection conn)
        {
            // Binds isPublic as a parameter, so passing false loads the non-public rows.
            CommonFunctions.openConn(conn);
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM DMCtyGiaovan WHERE isPublic =@isPublic",conn);
            adapter.SelectCommand.Parameters.AddWithValue("@isPublic", isPublic);
            DataSet DMCtyGiaovanDataSet = new DataSet();
            try
            {
                // The name " DMCtyGiaovanTable" has a leading space and must match the lookup
                // string exactly.
                adapter.Fill(DMCtyGiaovanDataSet, " DMCtyGiaovanTable");
                return DMCtyGiaovanDataSet.Tables[" DMCtyGiaovanTable"];
            }
            catch
            {
                throw;
            }
            finally
            {
                DMCtyGiaovanDataSet.Dispose();
                adapter.Dispose();
              
            }
        }
    




        /// <summary>
        /// This overload writes isPublic = 1 into the SQL text, giving the same rows as calling the
        /// other overload with true.
        /// </summary>
        public DataTable LoadDMCtyGiaovan(SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM DMCtyGiaovan WHERE isPublic =1", conn);
            DataSet DMCtyGiaovanDataSet = new DataSet();
            try
            {
                // The same space-prefixed name is used for the fill and the lookup here too.
                adapter.Fill(DMCtyGiaovanDataSet, " DMCtyGiaovanTable");
                return DMCtyGiaovanDataSet.Tables[" DMCtyGiaovanTable"];
            }
            catch
            {
                throw;
            }
            finally
            {
                DMCtyGiaovanDataSet.Dispose();
                adapter.Dispose();

            }
        }
    }
}
