using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Branches, table DMChinhanh (CreateTable_DAL.createtbl_DMChinhanh).
    /// </summary>
    public class DMChinhanh_DAL
    {
        /// <summary>
        /// The public branches. The table is made only where branches are kept
        /// (createtbl_DMChinhanh); without it the list is empty, which the voucher form takes as
        /// "no branches".
        /// </summary>
        public DataTable LoadDMChinhanh(SqlConnection conn)
        {
            try
            {
                DataTable dt = new DataTable();
                if (!CommonFunctions.TableExisted("DMChinhanh", conn))
                {
                    dt.Columns.Add("Ma_dt", typeof(string));
                    dt.Columns.Add("Ten_dt", typeof(string));
                    return dt;
                }
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM DMChinhanh WHERE isPublic =1 ORDER BY Ma_dt", conn);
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
