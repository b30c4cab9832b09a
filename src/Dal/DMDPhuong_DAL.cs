using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Localities, table DMDPhuong: a tree of provinces, districts and wards, each row pointing
    /// at its parent through DP_Cha (empty at the top).
    /// </summary>
    public class DMDPhuong_DAL
    {
        private DataTable load(string sql, string Ma_DP, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand(sql, conn);
            comm.Parameters.AddWithValue("@Ma_DP", Ma_DP ?? "");
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        public DataTable loadAllDP(SqlConnection conn)
        {
            try
            {
                return load("SELECT * FROM DMDPhuong WHERE isPublic =1 ORDER BY Ma_DP", "", conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The locality with this code (no row when unknown).
        /// </summary>
        public DataTable loadRowby_MaDP(string Ma_DP, SqlConnection conn)
        {
            try
            {
                return load("SELECT * FROM DMDPhuong WHERE isPublic =1 AND Ma_DP =@Ma_DP", Ma_DP, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The localities directly under Ma_DP (the top level when Ma_DP is empty).
        /// </summary>
        public DataTable loadAllDP_MaDP(string Ma_DP, SqlConnection conn)
        {
            try
            {
                return load("SELECT * FROM DMDPhuong WHERE isPublic =1 AND ISNULL(DP_Cha,'') =@Ma_DP ORDER BY Ma_DP", Ma_DP, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int insertDP(string Ma_DP, string Ten_DP, string DP_Cha, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("INSERT INTO DMDPhuong(Ma_DP,Ten_DP,DP_Cha,isPublic) VALUES(@Ma_DP,@Ten_DP,@DP_Cha,1)", conn);
                comm.Parameters.AddWithValue("@Ma_DP", Ma_DP ?? "");
                comm.Parameters.AddWithValue("@Ten_DP", Ten_DP ?? "");
                comm.Parameters.AddWithValue("@DP_Cha", DP_Cha ?? "");
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
