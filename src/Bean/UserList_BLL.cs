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
    }
}
