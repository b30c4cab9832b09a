/*
 * Passes foreign currency rate requests to a DMNgoaite_Tygia_DAL instance. It forwards a
 * DMNgoaite_Tygia object for processing and returns the DAL's loaded DataTable, rethrowing any
 * exception unchanged.
 */
using System;
using System.Data.SqlClient;
using MIVAVEL.Dal;
using System.Data;

namespace MIVAVEL.Bean
{
    public class DMNgoaite_Tygia_BLL
    {
        string connStr = string.Empty;
                
        /// <summary>
        /// Created with each BLL and used by both methods.
        /// </summary>
        DMNgoaite_Tygia_DAL dmngoaite_tygia_dal = new DMNgoaite_Tygia_DAL();
        /// <summary>
        /// The whole DMNgoaite_Tygia object goes to the DAL; its int result comes back unchanged.
        /// </summary>
        public int DMNgoaite_Tygia_Xuly(DMNgoaite_Tygia dmngoaite_tygia,SqlConnection conn)
        {
            try
            {
                return dmngoaite_tygia_dal.DMNgoaite_Tygia_Xuly(dmngoaite_tygia,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        public DataTable LoadDMNgoaite_Tygia(SqlConnection conn)
        {
            try
            {
                return dmngoaite_tygia_dal.LoadDMNgoaite_Tygia(conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }        
    }
}
