/*
 * Passes a fiscal year and the open connection to DonVi_DAL.loadAll2, returning its DONVI record.
 */
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class DonVi_BLL
    {
        private DonVi_DAL dal = new DonVi_DAL();

        public DONVI loadAll2(int nam_tc, SqlConnection conn)
        {
            return dal.loadAll2(nam_tc, conn);
        }
    }
}
