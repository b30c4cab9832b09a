/*
 * Sends daily-work records to a CongNhat_DAL instance: loading, text search, insert and two
 * updates. Each call passes its arguments and the caller's SqlConnection through unchanged and
 * rethrows any exception with its stack trace. No state is kept apart from the DAL object.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class CongNhat_BLL
    {
        /// <summary>
        /// Built with the BLL and shared by all five methods.
        /// </summary>
        CongNhat_DAL cn_dal = new CongNhat_DAL();
        public DataTable loadAllCongNhat(bool isPublic, SqlConnection conn)
        {
            try
            {
                return cn_dal.loadAllCongNhat(isPublic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// textSearch reaches the DAL as given, with no trimming or empty check here.
        /// </summary>
        public DataTable searchRow(string textSearch, SqlConnection conn)
        {
            try
            {
                return cn_dal.searchRow(textSearch, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// The three int counts go to the DAL without range checks, so negative or zero values pass
        /// through.
        /// </summary>
        public int insertRow(string Ma_NhanSu, int soca, int songay, int sogio, SqlConnection conn)
        {
            try
            {
                return cn_dal.insertRow(Ma_NhanSu, soca, songay, sogio, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Changes only the Ma_NhanSu of row ID, separate from updateRow, which updates the counts
        /// and time.
        /// </summary>
        public int updateMaNS(string Ma_NhanSu, int ID, SqlConnection conn)
        {
            try
            {
                return cn_dal.updateMaNS(Ma_NhanSu, ID, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// time is passed through as given; this layer does not fill in the current time.
        /// </summary>
        public int updateRow(int soca, int songay, int sogio, DateTime time, int ID, SqlConnection conn)
        {
            try
            {
                return cn_dal.updateRow(soca, songay, sogio, time, ID, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }


    }
}
