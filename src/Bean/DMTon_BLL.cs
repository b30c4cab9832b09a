/*
 * Holds one DMTon_DAL for the instance's lifetime and gives every call the caller's SqlConnection;
 * this layer never opens or closes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over DMTon_DAL (stock norms): each method passes its arguments through
    /// and returns the DAL result.
    /// </summary>
    public class DMTon_BLL
    {
        /// <summary>
        /// Created with the BLL and shared by all four methods, so nothing is rebuilt per call.
        /// </summary>
        private DMTon_DAL dmton_dal = new DMTon_DAL();

        public DataTable loadDMTon(string Ma_Nhom, string TK, SqlConnection conn)
        {
            try
            {
                return dmton_dal.loadDMTon(Ma_Nhom, TK, conn);
            }
            catch (Exception)
            {
                // The bare throw rethrows the same exception object, keeping the DAL's stack trace
                // for the caller.
                throw;
            }
        }

        public bool checkIfExistMa_VT(string Ma_VT, string TK, SqlConnection conn)
        {
            try
            {
                // The bool is the DAL's answer for this Ma_VT under account TK, returned
                // untouched.
                return dmton_dal.checkIfExistMa_VT(Ma_VT, TK, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int insertDMTon(string Ma_Nhom, string Ma_VT, string Ten_VT, string DV_Tinh, string TK, SqlConnection conn)
        {
            try
            {
                return dmton_dal.insertDMTon(Ma_Nhom, Ma_VT, Ten_VT, DV_Tinh, TK, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int DeleteDMTon(int ID, SqlConnection conn)
        {
            try
            {
                // Only the row ID is passed; the int result comes back exactly as the DAL returns
                // it.
                return dmton_dal.DeleteDMTon(ID, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
