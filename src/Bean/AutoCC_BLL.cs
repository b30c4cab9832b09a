/*
 * Passes the fourteen values of one AutoCC row, with the caller's SqlConnection, to a single
 * AutoCC_DAL instance and returns its integer result unchanged.
 */
using System;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class AutoCC_BLL
    {
        AutoCC_DAL autocc_dal = new AutoCC_DAL();

        public int insertAutoCC(int Muc, string So_TK, string Ma_VT, string Ten_VT, int LoaiKH, string TK_CO, string TK_NO,
                                string Ma_DT, string Ten_DT, string Ma_nhom, string ID_CPSX, DateTime NgayBD, DateTime NgayKT,
                                decimal KHThang, SqlConnection conn)
        {
            try
            {
                return autocc_dal.insertAutoCC(Muc, So_TK, Ma_VT, Ten_VT, LoaiKH, TK_CO, TK_NO, Ma_DT, Ten_DT, Ma_nhom, ID_CPSX, NgayBD, NgayKT, KHThang, conn);
            }
            catch (Exception)
            {
                // The bare throw keeps the DAL's stack trace. No error is handled here.
                throw;
            }
        }
    }
}
