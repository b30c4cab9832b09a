using System;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Allocation schedules of tools (table AutoCC): which month range (NgayBD..NgayKT) a tool of
    /// account So_TK is charged, how much a month (KHThang), debit TK_NO / credit TK_CO, to which
    /// object (Ma_DT). BTKC_DAL.PB_CCDC posts from these rows.
    /// </summary>
    public class AutoCC_DAL
    {
        /// <summary>
        /// Adds a live schedule row; returns the rows written.
        /// </summary>
        public int insertAutoCC(int Muc, string So_TK, string Ma_VT, string Ten_VT, int LoaiKH, string TK_CO, string TK_NO,
                                string Ma_DT, string Ten_DT, string Ma_nhom, string ID_CPSX, DateTime NgayBD, DateTime NgayKT,
                                decimal KHThang, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("INSERT INTO [AutoCC](Muc,So_TK,Ma_VT,Ten_VT,LoaiKH,TK_CO,TK_NO,Ma_DT,Ten_DT,Ma_nhom,ID_CPSX,NgayBD,NgayKT,KHThang,isPublic) " +
                    "VALUES(@Muc,@So_TK,@Ma_VT,@Ten_VT,@LoaiKH,@TK_CO,@TK_NO,@Ma_DT,@Ten_DT,@Ma_nhom,@ID_CPSX,@NgayBD,@NgayKT,@KHThang,1)", conn);
                comm.Parameters.AddWithValue("@Muc", Muc);
                comm.Parameters.AddWithValue("@So_TK", So_TK ?? "");
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                comm.Parameters.AddWithValue("@Ten_VT", Ten_VT ?? "");
                comm.Parameters.AddWithValue("@LoaiKH", LoaiKH.ToString());
                comm.Parameters.AddWithValue("@TK_CO", TK_CO ?? "");
                comm.Parameters.AddWithValue("@TK_NO", TK_NO ?? "");
                comm.Parameters.AddWithValue("@Ma_DT", Ma_DT ?? "");
                comm.Parameters.AddWithValue("@Ten_DT", Ten_DT ?? "");
                comm.Parameters.AddWithValue("@Ma_nhom", Ma_nhom ?? "");
                comm.Parameters.AddWithValue("@ID_CPSX", ID_CPSX ?? "");
                comm.Parameters.AddWithValue("@NgayBD", NgayBD);
                comm.Parameters.AddWithValue("@NgayKT", NgayKT);
                comm.Parameters.AddWithValue("@KHThang", KHThang);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
