using System;
using System.Data;
using System.Data.SqlClient;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Users of the program (table UserList: Uname, Pass, Fullname, Supervisor, isPublic).
    /// Supervisor is the user's level: 0 administrator, 1 chief accountant, 2 and above staff.
    /// </summary>
    public class UserList_DAL
    {
        /// <summary>
        /// True when the user may run the administrator jobs (level 0 or 1), such as locking a
        /// month.
        /// </summary>
        public bool check_admin(string Uname, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM UserList WHERE upper(Uname) = @Uname AND Supervisor <= 1 AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@Uname", Uname.ToUpper());
                return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), 0) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The public user of that name (any case): Uname, Pass (encrypted), Fullname, Supervisor;
        /// no row when there is none.
        /// </summary>
        public DataTable loadUser(string Uname, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT Uname, Pass, Fullname, Supervisor FROM UserList WHERE upper(Uname) = @Uname AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@Uname", (Uname ?? "").Trim().ToUpper());
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
