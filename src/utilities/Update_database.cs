using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.utilities
{
    /// <summary>Recomputes the opening balances of a database (after the year-end carry-over).</summary>
    public class Update_database
    {
        /// <summary>Parent accounts: each gets the sum of its sub-accounts (BangTK_DAL.upDuDK).</summary>
        public static void upDuDK(SqlConnection conn)
        {
            new BangTK_DAL().upDuDK(conn);
        }

        /// <summary>
        /// Accounts followed by partner (detail layout 2): each gets the sums of the debit and
        /// credit balances of the public rows of its detail table.
        /// </summary>
        public static void upDuDK_Chitiet(SqlConnection conn)
        {
            try
            {
                DataTable dt = CommonFunctions.loadDataTable("SELECT SO_TK, Mau FROM BangTK WHERE isPublic = 1 AND Left(Mau,1) = '2'", conn);
                foreach (DataRow dr in dt.Rows)
                {
                    string mau = dr["Mau"].ToString().Trim();
                    if (!CommonFunctions.TableExisted(mau, conn)) continue;
                    decimal no = CommonFunctions.tinhTong(mau, "Du_no", " WHERE isPublic = 1", conn);
                    decimal co = CommonFunctions.tinhTong(mau, "Du_co", " WHERE isPublic = 1", conn);
                    SqlCommand cmd = new SqlCommand("UPDATE BangTK SET Du_no = @no, Du_co = @co WHERE SO_TK = @so_tk", conn);
                    cmd.Parameters.AddWithValue("@no", no);
                    cmd.Parameters.AddWithValue("@co", co);
                    cmd.Parameters.AddWithValue("@so_tk", dr["SO_TK"].ToString());
                    CommonFunctions.openConn(conn);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
