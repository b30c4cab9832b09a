/*
 * Forwards user account work (admin check, list, add, edit, password change, delete) to
 * UserList_DAL, on the caller's connection.
 */
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class UserList_BLL
    {
        private UserList_DAL dal = new UserList_DAL();

        public bool check_admin(string Uname, SqlConnection conn)
        {
            return dal.check_admin(Uname, conn);
        }

        public DataTable loadUser(string Uname, SqlConnection conn)
        {
            return dal.loadUser(Uname, conn);
        }

        public DataTable loadAll(SqlConnection conn)
        {
            return dal.loadAll(conn);
        }

        /// <summary>
        /// Pass reaches the DAL exactly as given; this layer does not transform it.
        /// </summary>
        public int insertUser(string Uname, string Pass, string Fullname, int Supervisor, SqlConnection conn)
        {
            return dal.insertUser(Uname, Pass, Fullname, Supervisor, conn);
        }

        /// <summary>
        /// Changes the name and level but never the password; use updatePass for that.
        /// </summary>
        public int updateUser(string Uname, string Fullname, int Supervisor, SqlConnection conn)
        {
            return dal.updateUser(Uname, Fullname, Supervisor, conn);
        }

        public int updatePass(string Uname, string Pass, SqlConnection conn)
        {
            return dal.updatePass(Uname, Pass, conn);
        }

        public int deleteUser(string Uname, SqlConnection conn)
        {
            return dal.deleteUser(Uname, conn);
        }
    }
}
