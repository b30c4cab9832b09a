using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// The plain code/name catalogues (DMDVTinh, DMChiphiSX, DMNoidung, DMCongtrinh, DMLDGiam...),
    /// all in the layout of CreateTable_DAL.createtbl_DM: ID, Ma_Nhom, Ma_DT, Ten_DT, isPublic.
    /// The table name comes from the caller and is bracket-quoted. Each write returns the rows
    /// written.
    /// </summary>
    public class DungChung2_DAL
    {
        private static string quoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        private SqlCommand command(string sql, DungChung_BLL2_bean bean, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand(sql, conn);
            comm.Parameters.AddWithValue("@ID", bean.ID);
            comm.Parameters.AddWithValue("@Ma_Nhom", bean.Ma_Nhom ?? "");
            comm.Parameters.AddWithValue("@Ma_dt", bean.ma_dt ?? "");
            comm.Parameters.AddWithValue("@Ten_dt", bean.ten_dt ?? "");
            comm.Parameters.AddWithValue("@isPublic", bean.isPublic);
            return comm;
        }

        /// <summary>
        /// The rows of the public (isPublic true) or the hidden view, by code.
        /// </summary>
        public DataTable loadData(string tableName, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM " + quoteName(tableName) + " WHERE isPublic =@isPublic ORDER BY Ma_dt", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rewrites row ID; isPublic true also brings a hidden row back.
        /// </summary>
        public int updateRows(string tableName, DungChung_BLL2_bean dungchung2_bean, SqlConnection conn)
        {
            try
            {
                return command("UPDATE " + quoteName(tableName) + " SET Ma_Nhom =@Ma_Nhom,Ma_dt =@Ma_dt,Ten_dt =@Ten_dt,isPublic =@isPublic WHERE ID =@ID", dungchung2_bean, conn).ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A public row (bean isPublic true) is hidden; a row already hidden is removed for good.
        /// </summary>
        public int deleteRows(string tableName, DungChung_BLL2_bean dungchung2_bean, SqlConnection conn)
        {
            try
            {
                return command(dungchung2_bean.isPublic
                    ? "UPDATE " + quoteName(tableName) + " SET isPublic =0 WHERE ID =@ID"
                    : "DELETE FROM " + quoteName(tableName) + " WHERE ID =@ID AND isPublic =0", dungchung2_bean, conn).ExecuteNonQuery();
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
                return command("INSERT INTO " + quoteName(tableName) + "(Ma_Nhom,Ma_dt,Ten_dt,isPublic) VALUES(@Ma_Nhom,@Ma_dt,@Ten_dt,@isPublic)", dungchung2_bean, conn).ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
