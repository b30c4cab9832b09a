/*
 * Writes rows of the PhanQuyen table through the caller's SqlConnection. One method deletes by
 * ID_REC, one sets a single named column on the row with a given id, and one inserts a row of
 * flags for a form and an ID_REC. Each returns the affected-row count from ExecuteNonQuery.
 */
using System;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    public class PhanQuyen_DAL
    {
        /// <summary>
        /// All three methods share this field, and each call replaces it with a fresh command, so
        /// it only ever holds the last command built on this instance.
        /// </summary>
        private SqlCommand sqlCommand;


        /// <summary>
        /// Every row whose ID_REC matches is removed, so the result can be 0, 1 or more.
        /// </summary>
        public int deletePhanQuyen(int id_rec, SqlConnection conn)
        {
            int result = 0;
                CommonFunctions.openConn(conn);
                sqlCommand = new SqlCommand("delete PhanQuyen where ID_REC = @id", conn);
                sqlCommand.Parameters.AddWithValue("@id", id_rec);

                result = sqlCommand.ExecuteNonQuery();

            return result;
        }

        public int updatePhanQuyenByIdAndQuyen(int id,string columnName,
                                                      int flag,SqlConnection conn)
        {

            try { 
                CommonFunctions.openConn(conn);
                // A column name cannot be passed as a SQL parameter, so it is spliced into the
                // text inside brackets, trimmed, with each ']' doubled so it stays one quoted
                // identifier. For example, " Xem " becomes [Xem] and "a]b" becomes [a]]b]. An
                // unknown column fails when the command runs, and the SqlException goes to the
                // caller.
                sqlCommand = new SqlCommand("update PhanQuyen set ["
                                                    + columnName.Trim().Replace("]", "]]")
                                                    + "] = @flag where id = @id", conn);

                sqlCommand.Parameters.AddWithValue("@columnName", columnName);
                sqlCommand.Parameters.AddWithValue("@flag", flag);
                sqlCommand.Parameters.AddWithValue("@id", id);

                return sqlCommand.ExecuteNonQuery();
            }
            catch (SqlException ) { throw; }
            finally
            {
                sqlCommand.Dispose();
            }

        }
        /// <summary>
        /// The eight arguments map one-to-one onto the column list, and the command is disposed
        /// after running whether or not it succeeds.
        /// </summary>
        public int InsertPhanQuyen(int idForm,string id_rec, bool toanquyen, bool nhapsua, bool nhap, bool sua, bool xem, bool camtruycap,SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            sqlCommand = new SqlCommand("insert into [PhanQuyen](IdForm,ID_REC,ToanQuyen,NhapSua,Nhap,Sua,Xem,CamTruyCap) values(@IdForm,@ID_REC,@ToanQuyen,@NhapSua,@Nhap,@Sua,@Xem,@CamTruyCap)", conn);
            try
            {
                sqlCommand.Parameters.AddWithValue("@IdForm", idForm);
                sqlCommand.Parameters.AddWithValue("@ID_REC", id_rec);
                sqlCommand.Parameters.AddWithValue("@ToanQuyen", toanquyen);
                sqlCommand.Parameters.AddWithValue("@NhapSua", nhapsua);
                sqlCommand.Parameters.AddWithValue("@Nhap", nhap);
                sqlCommand.Parameters.AddWithValue("@Sua", sua);
                sqlCommand.Parameters.AddWithValue("@Xem", xem);
                sqlCommand.Parameters.AddWithValue("@CamTruyCap", camtruycap);

                return sqlCommand.ExecuteNonQuery();
            }
            catch
            {
                throw;
            }
            finally
            {
                sqlCommand.Dispose();
            }
        }

    }
}
