/*
 * Loads the branch list by handing the caller's open SqlConnection to one DMChinhanh_DAL held by
 * this instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class DMChinhanh_BLL
    {
        DMChinhanh_DAL dmchinhanh_dal = new DMChinhanh_DAL();
        public DataTable LoadDMChinhanh(SqlConnection conn)
        {
            try
            {
                return dmchinhanh_dal.LoadDMChinhanh(conn);
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }
    }
}
