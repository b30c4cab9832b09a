using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over Bang2CT_DAL (template-2 partner tables): each method passes its
    /// arguments through and returns the DAL result.
    /// </summary>
    public class Bang2CT_BLL
    {
        private Bang2CT_DAL bang2ct_dal = new Bang2CT_DAL();

        public bool checkMa(string tableName, string Ma_dt, SqlConnection conn)
        {
            try
            {
                return bang2ct_dal.checkMa(tableName, Ma_dt, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
