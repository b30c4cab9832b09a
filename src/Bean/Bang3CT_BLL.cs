/*
 * Routes VAT table operations to a VAT_DAL instance, passing each argument and the caller's
 * SqlConnection unchanged. Every public method forwards to vat_dal. The insert and update methods
 * are thin aliases over DAL overloads that take different parameter lists. Exceptions are rethrown
 * with their stack traces, and the connection's lifetime is left to the caller.
 */
using System;
using MIVAVEL.Dal;
using System.Data.SqlClient;
using System.Data;

namespace MIVAVEL.Bean
{
    public class Bang3CT_BLL
    {
        Bang3CT_DAL bang3ct_dal = new Bang3CT_DAL();
        /// <summary>
        /// The only DAL object the methods below call; it is built once with the BLL.
        /// </summary>
        VAT_DAL vat_dal = new VAT_DAL();
        /// <summary>
        /// Returns the DAL's table for this loai_vat and loai pair; isPublic is only passed
        /// through.
        /// </summary>
        public DataTable loadVAT(bool loai_vat,int loai,bool isPublic, SqlConnection conn)
        {
            try
            {                
                return vat_dal.loadVAT(loai_vat,loai,isPublic,conn); 
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// table and manhom are handed straight to the DAL, so their values are whatever the caller
        /// supplies.
        /// </summary>
        public DataTable loadAllData(string table,string manhom, bool isPublic, SqlConnection conn)
        {
            try
            {                
                return vat_dal.loadAllData(table,manhom,isPublic,conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public int insertRow(bool loai_vat,int loai, DateTime ngay, int mau, string kh, decimal giamua, string ma_dt, string ten_dt, string mst,string mau_so, string mau_so_hd, SqlConnection conn)
        {
            try
            {                
                return vat_dal.insertRow(loai_vat,loai,ngay, mau, kh, giamua, ma_dt, ten_dt, mst,mau_so, mau_so_hd, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Calls the five-argument VAT_DAL.insertRow overload, not the eleven-argument one used by
        /// insertRow above; the compiler picks it from the argument types.
        /// </summary>
        public int insertRowforBangCT(string tableName, string columnName, int dodai, string manhom, SqlConnection conn)
        {
            try
            {                
                return vat_dal.insertRow(tableName,columnName, dodai, manhom, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Eighteen values are forwarded by position, several of them adjacent strings or decimals,
        /// so the argument order has to match the DAL signature exactly or values land in the wrong
        /// columns while the code still compiles.
        /// </summary>
        public int copyRow( int kieu,bool loai_vat_flag,int muc,string kyhieu,int loai,bool loaivat,string sohoadon,DateTime ngay,string madv,string tendv,string mst,string mathang,decimal giamua,decimal vat,decimal thuekt,string ghichu,string mau_so,string mau_so_hd,SqlConnection conn)
        {
            try
            {                
                return vat_dal.copyRow(kieu,loai_vat_flag,muc,kyhieu,loai,loaivat,sohoadon,ngay,madv,tendv,mst,mathang,giamua,vat,thuekt,ghichu,mau_so,mau_so_hd,conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// thueSuat arrives after ghichu and goes to the DAL in the same slot; the bool vat133 is
        /// only passed through.
        /// </summary>
        public int updateRow(bool vat133,int kieu,int loai,bool loai_vat_flag,int muc,string kyhieu,int ID,string sohoadon,DateTime ngay,string ma_dt,string tendv,string mst,string mathang,decimal giamua,decimal vat,string ghichu,decimal thueSuat, string mau_so, string mau_so_hd, SqlConnection conn)
        {
            try
            {
                
                return vat_dal.updateRow(vat133,kieu, loai, loai_vat_flag, muc, kyhieu, ID, sohoadon, ngay, ma_dt, tendv, mst, mathang, giamua, vat, ghichu, thueSuat, mau_so, mau_so_hd, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Uses the five-argument VAT_DAL.updateRow overload keyed by tableName, not the row-ID
        /// overload used by updateRow.
        /// </summary>
        public int updateRowfromBangCT(string tableName, string madt,string tendt,string mst,SqlConnection conn)
        {
            try
            {                
                return vat_dal.updateRow(tableName,madt,tendt,mst,conn);
            }
            catch (Exception)
            {                
                throw;
            }
        }
        /// <summary>
        /// Returns the DAL's DataTable unchanged, with no summing done in this layer.
        /// </summary>
        public DataTable tinhtong(bool loai_vat, int loai, bool isPublic, SqlConnection conn)
        {
            try
            {
                return vat_dal.tinhtong(loai_vat, loai, isPublic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
