/*
 * Forwards the _IN and _OUT VAT-line builders to one Bang9CT_DAL instance and returns the DAL's
 * integer result. Both take identical argument lists, and neither adds any checks or handling.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over Bang9CT_DAL (automatic VAT lines of template-9 entries): each
    /// method passes its arguments through and returns the DAL result.
    /// </summary>
    public class Bang9CT_BLL
    {
        private Bang9CT_DAL bang9ct_dal = new Bang9CT_DAL();

        public int autoVAT_making_IN(int kieu, int LOAI, string TK_CO, string TK_NO, string MA_DT, string TEN_DT, decimal TIEN, string NOI_DUNG, DateTime NGAYGS, SqlConnection conn)
        {
            try
            {
                return bang9ct_dal.autoVAT_making_IN(kieu, LOAI, TK_CO, TK_NO, MA_DT, TEN_DT, TIEN, NOI_DUNG, NGAYGS, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This takes the same parameters as autoVAT_making_IN, and only the DAL method called
        /// differs. A caller therefore picks the variant by method, not by an argument.
        /// </summary>
        public int autoVAT_making_OUT(int kieu, int LOAI, string TK_CO, string TK_NO, string MA_DT, string TEN_DT, decimal TIEN, string NOI_DUNG, DateTime NGAYGS, SqlConnection conn)
        {
            try
            {
                return bang9ct_dal.autoVAT_making_OUT(kieu, LOAI, TK_CO, TK_NO, MA_DT, TEN_DT, TIEN, NOI_DUNG, NGAYGS, conn);
            }
            catch (Exception)
            {
                // The bare throw keeps the original stack trace.
                throw;
            }
        }
    }
}
