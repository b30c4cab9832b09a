/*
 * Forwards an account number and its four number-format strings, with the caller's connection, to
 * ConfigMa_DAL.insertMa and returns that call's int.
 */
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class ConfigMa_BLL
    {
        private ConfigMa_DAL dal = new ConfigMa_DAL();

        public int insertMa(string sotk, string dongia, string soluong, string thanhtien, string tyle, SqlConnection conn)
        {
            return dal.insertMa(sotk, dongia, soluong, thanhtien, tyle, conn);
        }
    }
}
