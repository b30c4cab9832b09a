/*
 * Forwards e-invoice service work (status lookup, delete, sync over a number range) to
 * eHoadon_DAL; every call except the status lookup also takes the caller's connection.
 */
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>Hoa don dien tu: lop nghiep vu boc eHoadon_DAL.</summary>
    public class eHoadon_BLL
    {
        private eHoadon_DAL dal = new eHoadon_DAL();

        /// <summary>
        /// Takes only the GUID and no connection; the int status comes from the DAL.
        /// </summary>
        public int LayTThai_BKAV(string sGUID)
        {
            return dal.LayTThai_BKAV(sGUID);
        }

        public string XoaInvoice_BKAV(int id, string sGUID, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            return dal.XoaInvoice_BKAV(id, sGUID, chitiet_HD, conn);
        }

        /// <summary>
        /// TuSoHD and DenSoHD give the invoice number range, together with template Mau and KyHieu.
        /// </summary>
        public string DongboHD(int TuSoHD, int DenSoHD, string Mau, string KyHieu, string sGUID, lstHoaDon_Bean chitiet_HD, SqlConnection conn)
        {
            return dal.DongboHD(TuSoHD, DenSoHD, Mau, KyHieu, sGUID, chitiet_HD, conn);
        }
    }
}
