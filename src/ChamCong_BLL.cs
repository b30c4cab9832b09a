/*
 * Serves as a pass-through layer: each public method calls the same-named method on one
 * ChamCong_DAL instance with its arguments unchanged and returns that result. It adds no checks,
 * conversions or transactions. The caller supplies the SqlConnection on every call; this class
 * only passes it on and never opens, closes or disposes it. Exceptions from the data layer reach
 * the caller untouched, because every call sits in a catch that only rethrows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL;
using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;

namespace MIVAVEL
{
    /// <summary>
    /// Null, empty or out-of-range arguments are not checked in any method here; whatever the DAL
    /// does with them is what the caller gets.
    /// </summary>
    public class ChamCong_BLL
    {
        /// <summary>
        /// One DAL instance is created per ChamCong_BLL object and shared by all its methods. Any
        /// state the DAL keeps between calls is therefore shared across every call made through
        /// this object.
        /// </summary>
        MIVAVEL.Dal.ChamCong_DAL cc_dal = new MIVAVEL.Dal.ChamCong_DAL();
        // HOME > Cham cong 
        public void createTableChamCong(int thang, int nam, SqlConnection conn)
        {
            // A bare throw rethrows the same exception with its original stack trace. The call
            // behaves exactly as if it had no try block, and every method below follows this
            // pattern.
            try
            {
                cc_dal.createTableChamCong(thang, nam, conn);
            }
            catch (Exception) { throw; }
        }
        public void createTableChamCong_Ngoaigio(SqlConnection conn)
        {
            try
            {
                cc_dal.createTableChamCong_Ngoaigio(conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// The bool comes straight from the DAL; ma_bp is not checked for null or empty here.
        /// </summary>
        public bool Existed_Chamcong(int thang, int nam, string ma_bp, SqlConnection conn)
        {
            try
            {
                return cc_dal.Existed_Chamcong(thang, nam, ma_bp, conn);
            }
            catch (Exception) { throw; }
        }
        public DataTable loadAllChamCong(int thang, int nam, string Ma_PB, SqlConnection conn)
        {
            try
            {
                return cc_dal.loadAllChamCong(thang, nam, Ma_PB, conn);
            }
            catch (Exception) { throw; }
        }

        public DataTable loadNhanSu(int thang, int nam, string Ma_PB, SqlConnection conn)
        {
            try
            {
                return cc_dal.loadNhanSu(thang, nam, Ma_PB, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Sophut goes through as given, so zero or negative minutes reach the DAL unchanged.
        /// </summary>
        public decimal LayTienPhat_DiMuon(int Sophut, SqlConnection conn)
        {
            try
            {
               return cc_dal.LayTienPhat_DiMuon( Sophut , conn);
            }
            catch (Exception) { throw; }
        }

        public DataTable loadCongSang(int thang, int nam, string Ma_NhanSu, SqlConnection conn)
        {
            try
            {
                return cc_dal.loadCongSang(thang, nam, Ma_NhanSu, conn);
            }
            catch (Exception) { throw; }
        }

        public DataTable loadCongChieu(int thang, int nam, string Ma_NhanSu, SqlConnection conn)
        {
            try
            {
                return cc_dal.loadCongChieu( thang, nam, Ma_NhanSu, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// The DataRow is returned as the DAL gives it; this layer does not check it for null.
        /// </summary>
        public DataRow loadCong_NgoaigiobyID( int ID , SqlConnection conn)
        {
            try
            {
                return cc_dal.loadCong_NgoaigiobyID(ID, conn);
            }
            catch (Exception) { throw; }
        }

        public DataTable loadCongALL_Ngoaigio(string Ma_nv, int thang, int nam , string Ma_bp, SqlConnection conn)
        {
            try
            {
                return cc_dal.loadCongALL_Ngoaigio(Ma_nv, thang, nam, Ma_bp, conn);
            }
            catch (Exception) { throw; }
        }

        public DataTable loadCongALL(int thang, int nam, string Ma_bp, SqlConnection conn)
        {
            try
            {
                return cc_dal.loadCongALL(thang, nam,Ma_bp, conn);
            }
            catch (Exception) { throw; }
        }

        public DataTable loadNSU_CC(int thang, int nam, SqlConnection conn)
        {
            try
            {
                return cc_dal.loadNSU_CC(thang, nam, conn);
            }
            catch (Exception) { throw; }
        }

        public DataTable loadCongbyNSU(int thang, int nam, string Ma_ns, SqlConnection conn)
        {
            try
            {
                return cc_dal.loadCongbyNSU(thang, nam, Ma_ns, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Arrays are reference types, so the DAL receives the caller's own string array. Any
        /// element it changes is visible to the caller afterwards, and the int result is returned
        /// untouched.
        /// </summary>
        public int updateCong(int thang, int nam, string Ma_NhanSu, int buoi, string[] n, SqlConnection conn)
        {
             try
             {
                 return cc_dal.updateCong(thang, nam, Ma_NhanSu, buoi, n, conn);
             }
             catch (Exception) { throw; }
        }

        public void checkNgayThangCC(DateTime ngaythang, string manv, decimal sotien, int buoi, SqlConnection conn)
        {
            try
            {
                cc_dal.checkNgayThangCC(ngaythang, manv, sotien, buoi, conn);
            }
            catch (Exception) { throw; }
        }

        public void updateDimuon(int thang, int nam, string Ma_NhanSu, int dimuon, int sophut, SqlConnection conn)
        {
            try
            {
                cc_dal.updateDimuon(thang, nam, Ma_NhanSu, dimuon, sophut, conn);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// tbname is forwarded unchanged together with the month and year.
        /// </summary>
        public void deleteTableChamCong(String tbname, int thang, int nam, SqlConnection conn)
        {
            try
            {
                cc_dal.deleteTableChamCong(tbname,thang, nam, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Both flags and counts are forwarded as they are; this layer does not combine them.
        /// </summary>
        public void lam_CC(bool isBosung, int thang, int nam, int ngaylv, int NgayCN, SqlConnection conn)
        {
            try
            {
                cc_dal.lam_CC(isBosung,thang, nam, ngaylv,NgayCN, conn);
            }
            catch (Exception) { throw; }
        }
        public void lam_CC_Ngoaigio(int thang, int nam, int ngaylv, int NgayCN, SqlConnection conn)
        {
            try
            {
                cc_dal.lam_CC_Ngoaigio( thang, nam, ngaylv, NgayCN, conn);
            }
            catch (Exception) { throw; }
        }
        public void insertNSforChamCong(string Ma_NhanSu, SqlConnection conn)
        {
            try
            {
                cc_dal.insertNSforChamCong(Ma_NhanSu, conn);
            }
            catch (Exception) { throw; }
        }

        public void Update_CC_Themgio(int ID, decimal LamDem, decimal NgayNghi, decimal NgayLe, SqlConnection conn)
        {
            try
            {
                 cc_dal.Update_CC_Themgio(ID, LamDem,NgayNghi, NgayLe, conn);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// The date is passed unchanged and the DAL's answer is returned as-is.
        /// </summary>
        public bool isNgayle(DateTime NgayKT, SqlConnection conn)
        {
            try
            {
                return cc_dal.isNgayle(NgayKT,conn);
            }
            catch (Exception) { throw; }
        }
        
    }
}
