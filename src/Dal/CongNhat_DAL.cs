/*
 * Reads and writes day-labour rows of CONGNHAT over a connection the caller supplies. The two
 * reads share one SELECT prefix joined to DMNhanvien and pass their command to load, which fills a
 * new DataTable. Each write runs a single parameterised statement. Every method first opens the
 * connection through CommonFunctions.openConn and rethrows any failure unchanged. Inserts set
 * isPublic to 1, and the updates match rows by ID alone without touching isPublic.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Day labour, table CONGNHAT (CreateTable_DAL.createTableNhom("CONGNHAT")): per employee
    /// code Ma_NV the shifts, days and hours worked and when they were entered. Each write
    /// returns the rows written.
    /// </summary>
    public class CongNhat_DAL
    {
        /// <summary>
        /// The LEFT JOIN keeps rows whose Ma_NV has no DMNhanvien entry, and their Ten_dt is
        /// DBNull. The trailing space lets callers append WHERE directly.
        /// </summary>
        private const string SELECT = "SELECT CONGNHAT.*, DMNhanvien.Ten_dt FROM CONGNHAT LEFT JOIN DMNhanvien ON DMNhanvien.Ma_dt = CONGNHAT.Ma_NV ";

        /// <summary>
        /// Both reads use this, and the adapter runs comm on its already opened connection.
        /// </summary>
        private DataTable load(SqlCommand comm)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        /// <summary>
        /// The rows of the public or the hidden view, with the employee's name.
        /// </summary>
        public DataTable loadAllCongNhat(bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // ID breaks ties between rows with the same Thoigian.
                SqlCommand comm = new SqlCommand(SELECT + "WHERE CONGNHAT.isPublic =@isPublic ORDER BY CONGNHAT.Thoigian, CONGNHAT.ID", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                return load(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Public rows whose employee code or name contains the text.
        /// </summary>
        public DataTable searchRow(string textSearch, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand(SELECT + "WHERE CONGNHAT.isPublic =1 AND (CONGNHAT.Ma_NV LIKE @text OR DMNhanvien.Ten_dt LIKE @text) ORDER BY CONGNHAT.Thoigian, CONGNHAT.ID", conn);
                // A null text becomes '%%', which matches every public row whose code or name is
                // not NULL, and 'An' becomes '%An%'. Any % or _ in the text also act as LIKE
                // wildcards.
                comm.Parameters.AddWithValue("@text", "%" + (textSearch ?? "") + "%");
                return load(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds a row stamped with the current time.
        /// </summary>
        public int insertRow(string Ma_NhanSu, int soca, int songay, int sogio, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("INSERT INTO CONGNHAT(Ma_NV,So_Ca,So_Ngay,So_Gio,Thoigian,isPublic) VALUES(@Ma_NV,@So_Ca,@So_Ngay,@So_Gio,@Thoigian,1)", conn);
                // A null code is stored as an empty string rather than NULL, so the '%%' search
                // still matches it.
                comm.Parameters.AddWithValue("@Ma_NV", Ma_NhanSu ?? "");
                comm.Parameters.AddWithValue("@So_Ca", soca);
                comm.Parameters.AddWithValue("@So_Ngay", songay);
                comm.Parameters.AddWithValue("@So_Gio", sogio);
                // Thoigian takes the local clock at insert time, and updateRow lets the caller
                // replace it later.
                comm.Parameters.AddWithValue("@Thoigian", DateTime.Now);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reassigns only the employee code of row ID and returns 0 when no row has that ID.
        /// </summary>
        public int updateMaNS(string Ma_NhanSu, int ID, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE CONGNHAT SET Ma_NV =@Ma_NV WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@Ma_NV", Ma_NhanSu ?? "");
                comm.Parameters.AddWithValue("@ID", ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites the shift, day and hour counts and the time of row ID, leaving Ma_NV and
        /// isPublic as they were.
        /// </summary>
        public int updateRow(int soca, int songay, int sogio, DateTime time, int ID, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE CONGNHAT SET So_Ca =@So_Ca,So_Ngay =@So_Ngay,So_Gio =@So_Gio,Thoigian =@Thoigian WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@So_Ca", soca);
                comm.Parameters.AddWithValue("@So_Ngay", songay);
                comm.Parameters.AddWithValue("@So_Gio", sogio);
                comm.Parameters.AddWithValue("@Thoigian", time);
                comm.Parameters.AddWithValue("@ID", ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
