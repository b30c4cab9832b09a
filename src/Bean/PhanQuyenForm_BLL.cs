/*
 * Forwards three calls keyed by the user name Uname to one PhanQuyenForm_DAL: read all rows,
 * delete them, insert one row.
 */
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    public class PhanQuyenForm_BLL
    {
        private PhanQuyenForm_DAL dal = new PhanQuyenForm_DAL();

        public DataTable getURquyenALL(string Uname, SqlConnection conn)
        {
            return dal.getURquyenALL(Uname, conn);
        }

        public int deleteURquyen(string Uname, SqlConnection conn)
        {
            return dal.deleteURquyen(Uname, conn);
        }

        /// <summary>
        /// UR is passed as an int alongside the three text keys; no check happens here.
        /// </summary>
        public int insertURquyen(string Uname, string IName, string IID, string Nhom, int UR, SqlConnection conn)
        {
            return dal.insertURquyen(Uname, IName, IID, Nhom, UR, conn);
        }
    }
}
