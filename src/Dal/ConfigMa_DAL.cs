using System;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Rows of table ConfigMa (so_tk, dolon, dongia_dd, soluong_dd, thanhtien_dd, tyle_dd).
    /// </summary>
    public class ConfigMa_DAL
    {
        /// <summary>
        /// Saves the four display formats of key sotk, adding the row (code length 5, as
        /// CreateTable_DAL does) when there is none.
        /// </summary>
        public int insertMa(string sotk, string dongia, string soluong, string thanhtien, string tyle, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE ConfigMa SET dongia_dd = @dongia, soluong_dd = @soluong, thanhtien_dd = @thanhtien, tyle_dd = @tyle WHERE so_tk = @sotk", conn);
                comm.Parameters.AddWithValue("@sotk", sotk);
                comm.Parameters.AddWithValue("@dongia", dongia);
                comm.Parameters.AddWithValue("@soluong", soluong);
                comm.Parameters.AddWithValue("@thanhtien", thanhtien);
                comm.Parameters.AddWithValue("@tyle", tyle);
                int rt = comm.ExecuteNonQuery();
                if (rt == 0)
                {
                    comm.CommandText = "INSERT INTO ConfigMa(so_tk, dolon, dongia_dd, soluong_dd, thanhtien_dd, tyle_dd) VALUES(@sotk, 5, @dongia, @soluong, @thanhtien, @tyle)";
                    rt = comm.ExecuteNonQuery();
                }
                return rt;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
