using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over Bang8CT_DAL (template-8 tools): each method passes its arguments
    /// through and returns the DAL result.
    /// </summary>
    public class Bang8CT_BLL
    {
        private Bang8CT_DAL bang8ct_dal = new Bang8CT_DAL();

        public DataTable loadAll(string tableName, string manhom, bool isPublic, SqlConnection conn)
        {
            try
            {
                return bang8ct_dal.loadAll(tableName, manhom, isPublic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
