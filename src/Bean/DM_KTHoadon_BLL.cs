/*
 * Exposes insert, update, delete and load of DM_KTHoadon entries, delegating each one to a
 * DM_KTHoadon_DAL with the caller's SqlConnection. With no access modifier the class is internal,
 * so only code in its own assembly can use it.
 */
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using MIVAVEL.Dal;
using MIVAVEL.Bean;

namespace MIVAVEL.Bean
{
    class DM_KTHoadon_BLL
    {
        /// <summary>
        /// The field initializer runs before the empty constructor body, so the DAL exists as soon
        /// as the object does.
        /// </summary>
        DM_KTHoadon_DAL dmkthoadondal = new DM_KTHoadon_DAL();
        public DM_KTHoadon_BLL()
        {
        }
        /// <summary>
        /// The DAL's int comes back as is, and the bare catch rethrows any failure unchanged;
        /// update and delete follow the same pattern.
        /// </summary>
        public int InsertDM_KTHoadon(DM_KTHoadon dm_kthoadon,SqlConnection conn){
            try
            {
                return dmkthoadondal.InsertDM_KTHoadon(dm_kthoadon, conn);
            }
            catch
            {
                throw;
            }
        }
        public int UpdateDM_KTHoadon(DM_KTHoadon dm_kthoadon, SqlConnection conn)
        {

            try
            {
                return dmkthoadondal.UpdateDM_KTHoadon(dm_kthoadon, conn);
            }
            catch
            {
                throw;
            }
        }
        public int DeleteDM_KTHoadon(DM_KTHoadon dm_kthoadon, SqlConnection conn)
        {

            try
            {
                return dmkthoadondal.DeleteDM_KTHoadon(dm_kthoadon, conn);
            }
            catch
            {
                throw;
            }
        }
        public DataTable LoadDM_KTHoadon(SqlConnection conn)
        {

            try
            {
                return dmkthoadondal.LoadDM_KTHoadon(conn);
            }
            catch
            {
                throw;
            }
        }
    }
}
