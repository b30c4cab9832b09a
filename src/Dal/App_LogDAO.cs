using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.utilities;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Nhat ky su dung: writes the event log, table App_Log (ID identity, Ngay datetime,
    /// Uname, PCName, Noidung, Chitiet, GiatriCu, GiatriMoi, Nguon, Phanhe, Thaotac nvarchar,
    /// isPublic bit). Each row records who did what, where, on which machine and when.
    /// </summary>
    public class App_LogDAO
    {
        /// <summary>
        /// Adds an entry: what was done, its detail, the old and new value, the source (form or
        /// class), the module and the action code (THEM, SUA, XOA, KP, TD...). A failure to log
        /// goes to the error log and does not stop the work that was logged. Returns the rows
        /// written.
        /// </summary>
        public static int InsertApp_Log(string noidung, string chitiet, string giatriCu, string giatriMoi,
            string nguon, string phanhe, string thaotac, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand("INSERT INTO App_Log (Ngay, Uname, PCName, Noidung, Chitiet, GiatriCu, GiatriMoi, Nguon, Phanhe, Thaotac, isPublic) " +
                    "VALUES (@Ngay, @Uname, @PCName, @Noidung, @Chitiet, @GiatriCu, @GiatriMoi, @Nguon, @Phanhe, @Thaotac, 1)", conn);
                cmd.Parameters.AddWithValue("@Ngay", DateTime.Now);
                cmd.Parameters.AddWithValue("@Uname", BienTc.username ?? "");
                cmd.Parameters.AddWithValue("@PCName", BienTc.pcName ?? "");
                cmd.Parameters.AddWithValue("@Noidung", noidung ?? "");
                cmd.Parameters.AddWithValue("@Chitiet", chitiet ?? "");
                cmd.Parameters.AddWithValue("@GiatriCu", giatriCu ?? "");
                cmd.Parameters.AddWithValue("@GiatriMoi", giatriMoi ?? "");
                cmd.Parameters.AddWithValue("@Nguon", nguon ?? "");
                cmd.Parameters.AddWithValue("@Phanhe", phanhe ?? "");
                cmd.Parameters.AddWithValue("@Thaotac", thaotac ?? "");
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Config.Errlog("InsertApp_Log", ex.Message);
                return 0;
            }
        }

        /// <summary>The entries of a period (whole days), newest first.</summary>
        public static DataTable loadApp_Log(DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand("SELECT * FROM App_Log WHERE isPublic = 1 AND Ngay >= @tu AND Ngay < @den ORDER BY Ngay DESC, ID DESC", conn);
                cmd.Parameters.AddWithValue("@tu", tuNgay.Date);
                cmd.Parameters.AddWithValue("@den", denNgay.Date.AddDays(1));
                DataTable dt = new DataTable("App_Log");
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
