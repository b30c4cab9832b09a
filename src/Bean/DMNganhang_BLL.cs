/*
 * Passes DMNganhang records and queries to a DMNganhang_DAL along with the caller's SqlConnection,
 * and returns the DAL's results unchanged. Any exception is rethrown with bare throw, which keeps
 * the original stack trace, so error handling is left to the caller.
 */
using System;
using MIVAVEL.Dal;
using System.Data.SqlClient;
using System.Data;

namespace MIVAVEL.Bean
{
    public class DMNganhang_BLL
    {
        private string connStr = string.Empty;
        /// <summary>
        /// One DAL object per BLL instance, reused by every method.
        /// </summary>
        DMNganhang_DAL dmnganhang_dal = new DMNganhang_DAL();

        public int DMNganhang_Xuly(DMNganhang dmnganhang, SqlConnection conn)
        {
            try
            {
               return dmnganhang_dal.DMNganhang_Xuly(dmnganhang, conn);
            }
            catch (Exception ess)
            {
                throw;
            }
        }
        public DataTable LoadDMNganhangtoCB(SqlConnection conn)
        {
            try
            {
               return dmnganhang_dal.LoadDMNganhangtoCB(conn);
            }
            catch (Exception ess)
            {
                throw;
            }
        }
        public void createTableDMNganhang(SqlConnection conn) {
            try
            {
                dmnganhang_dal.createTableDMNganhang(conn);
            }
            catch (Exception ess)
            {
                throw;
            }
        }
        /// <summary>
        /// Overloaded by name: this form takes tk plus isPublic and returns a DataTable, while the
        /// next one takes only tk and returns a single DMNganhang.
        /// </summary>
        public DataTable LoadDMNganhang(string tk, bool isPublic, SqlConnection conn)
        {
            try
            {
                return dmnganhang_dal.LoadDMNganhang(tk, isPublic, conn);
            }
            catch (Exception ess)
            {
                throw;
            }
        }
        public DMNganhang LoadDMNganhang (string tk, SqlConnection conn){
            try
            {
                return dmnganhang_dal.LoadDMNganhang(tk, conn);
            }
            catch (Exception ess)
            {
                throw;
            }
        }
    }
}
