/*
 * Reads invoice settings and the invoice list through Vconfig_DAL, on the caller's connection.
 */
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class Vconfig_BLL
    {
        private Vconfig_DAL dal = new Vconfig_DAL();

        /// <summary>
        /// Returns the settings as a Vconfig object for the given loai and account.
        /// </summary>
        public Vconfig getVconfig(int loai, string tk, SqlConnection conn)
        {
            return dal.getVconfig(loai, tk, conn);
        }
        public DataTable loadHoaDon_lst(SqlConnection conn)
        {
            return dal.loadHoaDon_lst(conn);
        }
        public int loadHoaDon_inst(int Loai, string LoaiHD, SqlConnection conn)
        {
            return dal.loadHoaDon_inst(Loai, LoaiHD, conn);
        }
    }
}
