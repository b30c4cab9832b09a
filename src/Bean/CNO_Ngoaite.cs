using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class CNO_Ngoaite
    {
        CNO_Ngoaite ncno_nte = new CNO_Ngoaite();
        /// <summary>
        /// Unlike the other classes here, this takes no SqlConnection; all three filters are passed
        /// as plain strings.
        /// </summary>
        public DataTable LoadCHITIET_NTE(string so_tk, string ma_dt, string noco)
        {
            try
            {
                return ncno_nte.LoadCHITIET_NTE(so_tk, ma_dt, noco);
            }
            catch (Exception)
            {                
                // A bare throw passes the exception on with its stack trace intact.
                throw;
            }
        }
        public int CHITIET_NTE_xuly(CHITIET_NTE chitiet_nte)
        {
            try
            {
                return ncno_nte.CHITIET_NTE_xuly(chitiet_nte);
            }
            catch (Exception)
            {                
                throw;
            }
        }
    }
}
