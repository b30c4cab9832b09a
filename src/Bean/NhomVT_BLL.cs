using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over NhomVT_DAL (item groups of an account): each method passes its
    /// arguments through and returns the DAL result.
    /// </summary>
    public class NhomVT_BLL
    {
        private NhomVT_DAL nhomvt_dal = new NhomVT_DAL();

        public DataTable getAllfromNhomVT(string tableName, bool isPublic, SqlConnection conn)
        {
            try
            {
                return nhomvt_dal.getAllfromNhomVT(tableName, isPublic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable loadDataListOnlyChild(string tableName, SqlConnection conn)
        {
            try
            {
                return nhomvt_dal.loadDataListOnlyChild(tableName, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
