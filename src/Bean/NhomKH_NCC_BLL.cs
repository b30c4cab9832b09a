using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over NhomKH_NCC_DAL (customer and supplier groups): each method passes
    /// its arguments through and returns the DAL result.
    /// </summary>
    public class NhomKH_NCC_BLL
    {
        private NhomKH_NCC_DAL nhomkh_dal = new NhomKH_NCC_DAL();

        public DataTable loadNhomKḤ̣̣(SqlConnection conn)
        {
            try
            {
                return nhomkh_dal.loadNhomKḤ̣̣(conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable loadNhomKḤ̣̣(string tableName, SqlConnection conn)
        {
            try
            {
                return nhomkh_dal.loadNhomKḤ̣̣(tableName, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
