/*
 * Passes price-setting lookups for an account number straight to Price_DAL, on the connection the
 * caller opened.
 */
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class Price_BLL
    {
        /// <summary>
        /// One DAL object per BLL instance, created with it.
        /// </summary>
        private Price_DAL dal = new Price_DAL();

        public int getKPrice(string sotk, SqlConnection conn)
        {
            return dal.getKPrice(sotk, conn);
        }
        public bool getKPrice_HSD(string sotk, SqlConnection conn)
        {
            return dal.getKPrice_HSD(sotk, conn);
        }
    }
}
