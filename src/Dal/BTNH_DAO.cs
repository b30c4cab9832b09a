/*
 * Inserts and reads rows of the BTNH table on a connection the caller supplies, calling
 * CommonFunctions.openConn first in every method. Each method catches only SqlException, shows its
 * message through CommonFunctions.thongBao with NOTIFY.MACDINH, and then returns a fallback: -1
 * from the inserts, the DataTable (possibly empty) from BTNH_Select, or an empty string from
 * BTNH_SelectTKDC. Any other exception type leaves the method.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    public class BTNH_DAO
    {
       
        private string connStr=string.Empty;
        /// <summary>
        /// Runs the stored procedure proc_BTNH_insert with seven values from the bean and parses
        /// the first value it returns as an int. If ExecuteScalar yields null, ToString throws
        /// NullReferenceException, which is not a SqlException and is not caught here.
        /// </summary>
        public int BTNH_Insert(Bean.BTNH_bean btnh,SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("proc_BTNH_insert",conn);
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@LEVEL", btnh.LEVEL);
                comm.Parameters.AddWithValue("@Loai", btnh.Loai);
                comm.Parameters.AddWithValue("@COMMENT", btnh.COMMENT);
                comm.Parameters.AddWithValue("@KCNO",btnh.KCNO);
                comm.Parameters.AddWithValue("@KCCO",btnh.KCCO);
                comm.Parameters.AddWithValue("@TKDC",btnh.TKDC);
                comm.Parameters.AddWithValue("@isPublic", btnh.isPublic);
                return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType);
              
            }
            catch(SqlException f)
            {
                CommonFunctions.thongBao(f.Message, NOTIFY.MACDINH);
                // After the notice is shown, -1 is what the caller receives in place of a parsed
                // value.
                return -1;
            }
        }


        public int BTNH_InsertNullValue(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Inserts a row with only Loai set, to an empty string. In the same batch it
                // selects SCOPE_IDENTITY cast to int, the identity value created by that insert in
                // this scope.
                SqlCommand comm = new SqlCommand("insert into BTNH(Loai) values (''); SELECT CAST(SCOPE_IDENTITY() AS int)", conn);
                return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType);

            }
            catch (SqlException f)
            {
                CommonFunctions.thongBao(f.Message, NOTIFY.MACDINH);
                return -1;
            }
        }

        /// <summary>
        /// Only rows whose isPublic equals the flag are loaded.
        /// </summary>
        public DataTable BTNH_Select(bool isPublic,SqlConnection conn)
        {
            DataTable dt = new DataTable();
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM [BTNH] WHERE isPublic=@isPublic ", conn);
                SqlDataAdapter dadapter = new SqlDataAdapter(comm);
                dadapter.SelectCommand.Parameters.AddWithValue("@isPublic", isPublic);
                dadapter.Fill(dt);
            }
            catch(SqlException f)
            {
                CommonFunctions.thongBao(f.Message, NOTIFY.MACDINH);
            }
            // The table is returned whether Fill succeeded or a SqlException was caught, so
            // callers cannot tell an error from an empty result.
            return dt;
        }



        public string BTNH_SelectTKDC(bool isPublic, SqlConnection conn)
        {
            string result="";
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM [BTNH] WHERE isPublic=@isPublic ", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                // ExecuteScalar keeps only the first column of the first row of SELECT *, so the
                // value depends on BTNH's column order. No rows gives null and leaves result
                // empty, and a DBNull value also becomes an empty string.
                object obj = comm.ExecuteScalar();
               
                if (obj!=null)
                {
                    result = obj.ToString();
                }
            }
            catch (SqlException f)
            {
                CommonFunctions.thongBao(f.Message, NOTIFY.MACDINH);
            }
            return result;
        }
    }
}
