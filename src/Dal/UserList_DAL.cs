using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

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
                return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType) > 0;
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

        /// <summary>All public users: ID, Uname, Fullname, Supervisor (no password).</summary>
        public DataTable loadAll(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT ID, Uname, Fullname, Supervisor FROM UserList WHERE isPublic = 1 ORDER BY Supervisor, Uname", conn);
                DataTable dt = new DataTable();
                new SqlDataAdapter(comm).Fill(dt);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Adds a user (name kept in upper case); Pass is already encrypted.</summary>
        public int insertUser(string Uname, string Pass, string Fullname, int Supervisor, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("INSERT INTO UserList (Uname, Pass, Fullname, Supervisor, isPublic) VALUES (@Uname, @Pass, @Fullname, @Supervisor, 1)", conn);
                comm.Parameters.AddWithValue("@Uname", Uname.Trim().ToUpper());
                comm.Parameters.AddWithValue("@Pass", Pass);
                comm.Parameters.AddWithValue("@Fullname", Fullname ?? "");
                comm.Parameters.AddWithValue("@Supervisor", Supervisor);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Changes a user's full name and level.</summary>
        public int updateUser(string Uname, string Fullname, int Supervisor, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE UserList SET Fullname = @Fullname, Supervisor = @Supervisor WHERE upper(Uname) = @Uname AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@Fullname", Fullname ?? "");
                comm.Parameters.AddWithValue("@Supervisor", Supervisor);
                comm.Parameters.AddWithValue("@Uname", Uname.Trim().ToUpper());
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Sets a user's password (already encrypted).</summary>
        public int updatePass(string Uname, string Pass, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE UserList SET Pass = @Pass WHERE upper(Uname) = @Uname AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@Pass", Pass);
                comm.Parameters.AddWithValue("@Uname", Uname.Trim().ToUpper());
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Removes a user and the user's rights (URight).</summary>
        public int deleteUser(string Uname, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("DELETE FROM URight WHERE upper(Uname) = @Uname", conn);
                comm.Parameters.AddWithValue("@Uname", Uname.Trim().ToUpper());
                comm.ExecuteNonQuery();
                comm = new SqlCommand("DELETE FROM UserList WHERE upper(Uname) = @Uname", conn);
                comm.Parameters.AddWithValue("@Uname", Uname.Trim().ToUpper());
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
