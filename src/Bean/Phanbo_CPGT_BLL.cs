/*
 * Keeps one Phanbo_CPGT_DAL for the instance and forwards each call with the caller's
 * SqlConnection. Two methods build allocation tables and return an int. The other two read rows
 * back, one by month and year and one by TK_154 and Ma_dt.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over Phanbo_CPGT_DAL (production cost allocation): each method passes
    /// its arguments through and returns the DAL result.
    /// </summary>
    public class Phanbo_CPGT_BLL
    {
        private Phanbo_CPGT_DAL phanbo_dal = new Phanbo_CPGT_DAL();

        /// <summary>
        /// The thirteen arguments go to the DAL in the same order. Several are same-typed
        /// neighbours: TK_155, TK_154 and TK_CP are all strings, and DS, NC and CHUNG are all
        /// decimals. Swapping two of them still compiles but passes the wrong values.
        /// </summary>
        public int LamBang_PBCP_Chung(int LoaiPB, int Thang, int Nam, decimal DS, decimal NC, decimal CHUNG, string TK_155, string TK_154, string TK_CP, string Mau, DateTime NgayBD, DateTime NgayKT, SqlConnection conn)
        {
            try
            {
                return phanbo_dal.LamBang_PBCP_Chung(LoaiPB, Thang, Nam, DS, NC, CHUNG, TK_155, TK_154, TK_CP, Mau, NgayBD, NgayKT, conn);
            }
            catch (Exception)
            {
                // A bare throw keeps the DAL's stack trace, so a failing SQL step is still
                // traceable from the caller.
                throw;
            }
        }

        /// <summary>
        /// The four decimal totals are passed unchanged; no rounding or summing happens here.
        /// NgayBD and NgayKT go through as given.
        /// </summary>
        public int LamBang_PBCP_Donhang(int ID, int LoaiPB, int Thang, int Nam, string TK_155, string TK_154, string Ma_dt, DateTime NgayBD, DateTime NgayKT, decimal TongCPChung, decimal TongCPNC, decimal Tong_DKCK, decimal TongCPKhac, SqlConnection conn)
        {
            try
            {
                return phanbo_dal.LamBang_PBCP_Donhang(ID, LoaiPB, Thang, Nam, TK_155, TK_154, Ma_dt, NgayBD, NgayKT, TongCPChung, TongCPNC, Tong_DKCK, TongCPKhac, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rows are selected by Thang and Nam. isPublic is passed through for the DAL to apply.
        /// </summary>
        public DataTable LoadPhanbo_CPGT(int Thang, int Nam, bool isPublic, SqlConnection conn)
        {
            try
            {
                return phanbo_dal.LoadPhanbo_CPGT(Thang, Nam, isPublic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This read is keyed by the work-in-progress account TK_154 and Ma_dt rather than by a
        /// period.
        /// </summary>
        public DataTable LoadPhanbo_CPGT_TP(string TK_154, string Ma_dt, bool isPublic, SqlConnection conn)
        {
            try
            {
                return phanbo_dal.LoadPhanbo_CPGT_TP(TK_154, Ma_dt, isPublic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
