using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Invoice settings (table Vconfig): one row per invoice form; Loai is the kind (2 = sales
    /// invoice), TK_DT the revenue account(s) it is issued on ("5111;5112"), TK its VAT account,
    /// DK marks the row in use.
    /// </summary>
    public class Vconfig_DAL
    {
        /// <summary>
        /// Settings of kind loai issued on revenue account tk (the row in use first); an empty
        /// bean when none.
        /// </summary>
        public Vconfig getVconfig(int loai, string tk, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT TOP 1 TK, TuIN FROM Vconfig WHERE Loai = @Loai AND isPublic = 1 AND (TK_DT LIKE @TK OR TK_DT LIKE @TK2) ORDER BY DK DESC, ID", conn);
                comm.Parameters.AddWithValue("@Loai", loai);
                comm.Parameters.AddWithValue("@TK", tk + "%");
                comm.Parameters.AddWithValue("@TK2", "%;" + tk + "%");
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                Vconfig vc = new Vconfig();
                if (dt.Rows.Count > 0)
                {
                    vc.TK = dt.Rows[0]["TK"].ToString();
                    vc.TuIN = dt.Rows[0]["TuIN"].ToString() != "" && (bool)CommonFunctions.Parse(dt.Rows[0]["TuIN"].ToString(), DataType.BoolType);
                }
                return vc;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The invoice forms with their in-use mark, for choosing.
        /// </summary>
        public DataTable loadHoaDon_lst(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT ID, Loai, LoaiHD, DK FROM Vconfig WHERE isPublic = 1 ORDER BY Loai, ID", conn);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts form LoaiHD in use for invoice kind Loai, the other forms of that kind out of use.
        /// </summary>
        public int loadHoaDon_inst(int Loai, string LoaiHD, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE Vconfig SET DK = CASE WHEN LoaiHD = @LoaiHD THEN 1 ELSE 0 END WHERE Loai = @Loai AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@Loai", Loai);
                comm.Parameters.AddWithValue("@LoaiHD", LoaiHD);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
