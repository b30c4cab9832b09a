using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Stock pricing settings per account (table Price: So_Tk, KPrice, isHanSD, isPublic).
    /// </summary>
    public class Price_DAL
    {
        private DataRow layDong(string sotk, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT KPrice, isHanSD FROM Price WHERE So_Tk = @So_Tk AND isPublic = 1", conn);
            comm.Parameters.AddWithValue("@So_Tk", sotk);
            SqlDataAdapter adapter = new SqlDataAdapter(comm);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// Costing method of stock account sotk (1 by purchase price, 2 no price, other values
        /// the remaining methods); 0 when not set.
        /// </summary>
        public int getKPrice(string sotk, SqlConnection conn)
        {
            try
            {
                DataRow r = layDong(sotk, conn);
                return r == null ? 0 : (int)CommonFunctions.Parse(r["KPrice"].ToString(), DataType.intType);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when stock account sotk keeps lots with expiry dates.
        /// </summary>
        public bool getKPrice_HSD(string sotk, SqlConnection conn)
        {
            try
            {
                DataRow r = layDong(sotk, conn);
                return r != null && r["isHanSD"].ToString() != "" && (bool)CommonFunctions.Parse(r["isHanSD"].ToString(), DataType.BoolType);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
