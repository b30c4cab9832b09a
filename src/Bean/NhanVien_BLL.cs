/*
 * Each of the four methods forwards its arguments, with the caller's SqlConnection, to the single
 * NhanVien_DAL in dal. taoCauHinh and tinhDong return nothing; the other two return the DAL's
 * value unchanged.
 */
using System;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Staff (table DMNhanvien) and their monthly payroll; every call goes to NhanVien_DAL.
    /// </summary>
    public class NhanVien_BLL
    {
        private NhanVien_DAL dal = new NhanVien_DAL();

        public void taoCauHinh(SqlConnection conn)
        {
            dal.taoCauHinh(conn);
        }
        /// <summary>
        /// No rounding or range check happens at this layer.
        /// </summary>
        public decimal thueTNCN(decimal thuNhap, DateTime ngay, SqlConnection conn)
        {
            return dal.thueTNCN(thuNhap, ngay, conn);
        }
        public int lapBangLuong(int thang, int nam, SqlConnection conn)
        {
            return dal.lapBangLuong(thang, nam, conn);
        }
        public void tinhDong(int ID, SqlConnection conn)
        {
            dal.tinhDong(ID, conn);
        }
    }
}
