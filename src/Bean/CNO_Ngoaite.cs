/*
 * Forwards both calls unchanged to a CNO_Ngoaite_DAL instance and passes along the caller's
 * SqlConnection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class CNO_Ngoaite
    {
        /// <summary>
        /// Both methods share this one DAL instance.
        /// </summary>
        CNO_Ngoaite_DAL ncno_nte = new CNO_Ngoaite_DAL();
        public DataTable LoadCHITIET_NTE(string so_tk, string ma_dt, string noco, bool ispublic, SqlConnection conn)
        {
            try
            {
                return ncno_nte.LoadCHITIET_NTE(so_tk, ma_dt, noco, ispublic, conn);
            }
            catch (Exception)
            {                
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the DAL's failure directly.
                throw;
            }
        }
        public int CHITIET_NTE_xuly(CHITIET_NTE chitiet_nte, SqlConnection conn)
        {
            try
            {
                // Returns the DAL's integer result untouched.
                return ncno_nte.CHITIET_NTE_xuly(chitiet_nte, conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
    }
}
