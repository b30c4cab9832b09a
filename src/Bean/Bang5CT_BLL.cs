/*
 * Forwards stock-item queries and valuation calls for template-5 tables to one Bang5CT_DAL
 * instance, always with the caller's SqlConnection, and returns each result unchanged. Every
 * method wraps the call in a try/catch that only rethrows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over Bang5CT_DAL (template-5 stock items and their valuation): each
    /// method passes its arguments through and returns the DAL result.
    /// </summary>
    public class Bang5CT_BLL
    {
        /// <summary>
        /// One DAL instance is created per BLL object and reused by all six methods.
        /// </summary>
        private Bang5CT_DAL bang5ct_dal = new Bang5CT_DAL();

        /// <summary>
        /// tableName is passed through as given, so which table is read depends entirely on the
        /// caller.
        /// </summary>
        public DataTable loadAllData(string tableName, string manhom, bool isPublic, SqlConnection conn)
        {
            try
            {
                return bang5ct_dal.loadAllData(tableName, manhom, isPublic, conn);
            }
            catch (Exception)
            {
                // The bare throw rethrows the DAL exception with its stack trace intact.
                throw;
            }
        }

        public DataTable loadAllNhom(string tableName, SqlConnection conn)
        {
            try
            {
                return bang5ct_dal.loadAllNhom(tableName, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable loadMa(string tableName, string Ma_Nhom, SqlConnection conn)
        {
            try
            {
                return bang5ct_dal.loadMa(tableName, Ma_Nhom, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the DAL's decimal as is. ID, STT and ngay are handed over unchanged, so whatever
        /// rows they select is decided in the DAL.
        /// </summary>
        public decimal tinhGiaBinhQuan(string sotk, string Ma_VT, string tableName, int ID, int STT, DateTime ngay, SqlConnection conn)
        {
            try
            {
                return bang5ct_dal.tinhGiaBinhQuan(sotk, Ma_VT, tableName, ID, STT, ngay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int tinhGiaXuat(string sotk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                return bang5ct_dal.tinhGiaXuat(sotk, tuNgay, denNgay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// cot and giatri pass through as plain strings, with no checking here.
        /// </summary>
        public int DoSynchronize(string sotk, string Ma_VT, string cot, string giatri, SqlConnection conn)
        {
            try
            {
                return bang5ct_dal.DoSynchronize(sotk, Ma_VT, cot, giatri, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
