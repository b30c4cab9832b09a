/*
 * Generic load, insert, update and delete calls on a table named by the caller, forwarded to a
 * DungChung2_DAL. The write methods take a DungChung_BLL2_bean that carries the row values, and
 * each returns the DAL's int. Connections and exceptions pass through unchanged.
 */
using System;
using System.Data;
using MIVAVEL.Dal;
using System.Data.SqlClient;

namespace MIVAVEL.Bean
{
    public class DungChung_BLL2
    {
        /// <summary>
        /// Shared by all four methods of one BLL instance.
        /// </summary>
        DungChung2_DAL dungchung = new DungChung2_DAL();
        /// <summary>
        /// tableName goes to the DAL as given; nothing here checks it.
        /// </summary>
        public DataTable loadData(string tableName, bool isPublic, SqlConnection conn)
        {
            try
            {
                return dungchung.loadData(tableName, isPublic, conn);
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// update, delete and insert all take the same bean type, so which fields the DAL reads
        /// depends on the DAL method, not on this layer.
        /// </summary>
        public int updateRows(string tableName, DungChung_BLL2_bean dungchung2_bean, SqlConnection conn)
        {
            try
            {
                return dungchung.updateRows(tableName, dungchung2_bean, conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        public int deleteRows(string tableName, DungChung_BLL2_bean dungchung2_bean, SqlConnection conn)
        {
            try
            {
                return dungchung.deleteRows(tableName, dungchung2_bean, conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        public int insertRows(string tableName, DungChung_BLL2_bean dungchung2_bean, SqlConnection conn)
        {
            try
            {
                return dungchung.insertRows(tableName,dungchung2_bean, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
                
    }
}
