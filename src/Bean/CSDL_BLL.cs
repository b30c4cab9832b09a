/*
 * Forwards database maintenance calls (backup, two restore forms, attach, listing databases) to a
 * CSDL_DAL, passing along a SqlConnection that the caller supplies and this class never opens or
 * closes. Every catch rethrows with bare throw, so callers see the DAL's exception with its
 * original stack trace.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class CSDL_BLL
    {
        /// <summary>
        /// Created once per CSDL_BLL instance and shared by all of its methods.
        /// </summary>
        private CSDL_DAL csdl_dal = new CSDL_DAL();

        public void BackUp(string databaseName, string destinationPath, string fileName, SqlConnection conn)
        {
            try
            {
                csdl_dal.BackUp(databaseName, destinationPath, fileName, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void Restore(string databaseName, string destinationPath, SqlConnection conn)
        {
            try
            {
                csdl_dal.Restore(databaseName, destinationPath, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Differs from the other Restore only by the extra path argument, which goes to the
        /// matching CSDL_DAL overload.
        /// </summary>
        public void Restore(string databaseName, string destinationPath, string path, SqlConnection conn)
        {
            try
            {
                csdl_dal.Restore(databaseName, destinationPath, path, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public void Attach(string databaseName, string fileMDF, SqlConnection conn)
        {
            try
            {
                csdl_dal.Attach(databaseName, fileMDF, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Hands back the DataTable the DAL returns, without any processing here.
        /// </summary>
        public DataTable loadAllDB(SqlConnection conn)
        {
            try
            {
                return csdl_dal.loadAllDB(conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
