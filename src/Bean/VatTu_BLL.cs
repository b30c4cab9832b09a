/*
 * Each method wraps one VatTu_DAL call in a try block whose catch only rethrows with "throw;".
 * That keeps the original stack trace, so callers see the DAL exception exactly as if they had
 * called the DAL directly. Results are returned unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over VatTu_DAL (goods lines of a journal row): each method passes its
    /// arguments through and returns the DAL result.
    /// </summary>
    public class VatTu_BLL
    {
        /// <summary>
        /// One DAL per BLL instance, created with it and shared by all its methods.
        /// </summary>
        private VatTu_DAL vattu_dal = new VatTu_DAL();

        public DataTable loadAllVatTu(int Loai, bool isPublic, SqlConnection conn)
        {
            try
            {
                return vattu_dal.loadAllVatTu(Loai, isPublic, conn);
            }
            catch (Exception)
            {
                // A bare "throw;" rethrows the same exception object with its stack trace intact;
                // "throw e;" would reset the trace to this line.
                throw;
            }
        }

        public string load_TenHD(string TK, string Ma_VT, string Ten_VT, string Ten_dt, SqlConnection conn)
        {
            try
            {
                return vattu_dal.load_TenHD(TK, Ma_VT, Ten_VT, Ten_dt, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// First of three insertAllRow overloads; it is picked when the first argument is an int
        /// Loai, and its amounts are non-nullable.
        /// </summary>
        public int insertAllRow(int Loai, string Ma_VT, string Ten_VT, string DV_tinh, decimal Gia_Mua, decimal CKhau, decimal Don_Gia, decimal So_Luong, decimal Thanh_Tien, decimal Luong_KM, string XID, string Ghi_Chu, SqlConnection conn)
        {
            try
            {
                return vattu_dal.insertAllRow(Loai, Ma_VT, Ten_VT, DV_tinh, Gia_Mua, CKhau, Don_Gia, So_Luong, Thanh_Tien, Luong_KM, XID, Ghi_Chu, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Picked when TK comes first and a lot (Lo) and expiry date (Han) are given; the price
        /// amounts are nullable, so a missing value can be passed as null.
        /// </summary>
        public int insertAllRow(string TK, int Loai, string Ma_VT, string Ten_VT, string DV_tinh, decimal? Gia_Mua, decimal? CKhau, decimal? Don_Gia, decimal So_Luong, decimal? Thanh_Tien, decimal Luong_KM, string Lo, DateTime Han, string XID, string Ghi_Chu, SqlConnection conn)
        {
            try
            {
                return vattu_dal.insertAllRow(TK, Loai, Ma_VT, Ten_VT, DV_tinh, Gia_Mua, CKhau, Don_Gia, So_Luong, Thanh_Tien, Luong_KM, Lo, Han, XID, Ghi_Chu, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Takes nullable amounts in the shape of VATTU_bean (discount, tax rate and tax amount),
        /// with no Luong_KM, lot or expiry. With a literal null for an amount, only this overload
        /// or the previous one can match.
        /// </summary>
        public int insertAllRow(string TK, int Loai, string Ma_VT, string Ten_VT, string DV_tinh, decimal? Gia_Mua, decimal? CKhau, decimal? Tien_CKhau, decimal? Thue_VAT, decimal? Tien_VAT, decimal? Don_Gia, decimal So_Luong, decimal? Thanh_Tien, string Ghi_Chu, SqlConnection conn)
        {
            try
            {
                return vattu_dal.insertAllRow(TK, Loai, Ma_VT, Ten_VT, DV_tinh, Gia_Mua, CKhau, Tien_CKhau, Thue_VAT, Tien_VAT, Don_Gia, So_Luong, Thanh_Tien, Ghi_Chu, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Argument order here is Ma_VT, Ten_VT, Loai, which differs from insertAllRow, where Loai
        /// comes first.
        /// </summary>
        public int insertRow(string Ma_VT, string Ten_VT, int Loai, string DV_tinh, decimal Gia_Mua, decimal So_Luong, decimal CKhau, decimal Luong_KM, SqlConnection conn)
        {
            try
            {
                return vattu_dal.insertRow(Ma_VT, Ten_VT, Loai, DV_tinh, Gia_Mua, So_Luong, CKhau, Luong_KM, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool checkRowVattu(int Loai, string Ma_VT, SqlConnection conn)
        {
            try
            {
                return vattu_dal.checkRowVattu(Loai, Ma_VT, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the item as a VATTU object; the column, template, price table and kPrice (from
        /// Price_BLL.getKPrice) are forwarded unchanged.
        /// </summary>
        public VATTU loadVatTu_byMa_VT(string Ma_VT, string cot, string Mau, string bangGia, int kPrice, SqlConnection conn)
        {
            try
            {
                return vattu_dal.loadVatTu_byMa_VT(Ma_VT, cot, Mau, bangGia, kPrice, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The row ID is the first argument here, but in updateRow it is the ninth, so the two
        /// calls are easy to mix up.
        /// </summary>
        public int updateAllRow(int ID, int Loai, string Ma_VT, string Ten_VT, string DV_tinh, decimal Gia_Mua, decimal Thue_VAT, decimal DonGia_VAT, decimal So_Luong, decimal Thanh_Tien, decimal CKhau, decimal Tien_CKhau, decimal Tyle_HH, decimal Tien_HH, decimal TyleNK, decimal ThueNK, decimal TyleTTDB, decimal ThueTTDB, SqlConnection conn)
        {
            try
            {
                return vattu_dal.updateAllRow(ID, Loai, Ma_VT, Ten_VT, DV_tinh, Gia_Mua, Thue_VAT, DonGia_VAT, So_Luong, Thanh_Tien, CKhau, Tien_CKhau, Tyle_HH, Tien_HH, TyleNK, ThueNK, TyleTTDB, ThueTTDB, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Besides the amounts, it carries the exchange rate (Tygia), the foreign amount (Tien_USD)
        /// with its currency code (NTE), and Luong_KM and LuuKho.
        /// </summary>
        public int updateRow(string Ma_VT, string Ten_VT, decimal Gia_Mua, decimal Don_Gia, decimal Thanh_Tien, decimal So_Luong, decimal CKhau, decimal Tien_CKhau, int ID, decimal Tygia, decimal Tien_USD, string NTE, decimal TyleNK, decimal ThueNK, decimal TyleTTDB, decimal ThueTTDB, decimal Luong_KM, decimal LuuKho, SqlConnection conn)
        {
            try
            {
                return vattu_dal.updateRow(Ma_VT, Ten_VT, Gia_Mua, Don_Gia, Thanh_Tien, So_Luong, CKhau, Tien_CKhau, ID, Tygia, Tien_USD, NTE, TyleNK, ThueNK, TyleTTDB, ThueTTDB, Luong_KM, LuuKho, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles a promotional item (Ma_VT_KM) tied to the line ID and the main item Ma_VT; the
        /// matching removal is DeleteRow_KM.
        /// </summary>
        public int Xuly_KM(string Mau, int ID, int Loai, string Ma_VT, string Ma_VT_KM, string Ten_VT_KM, string DV_tinh, decimal LuongKM, SqlConnection conn)
        {
            try
            {
                return vattu_dal.Xuly_KM(Mau, ID, Loai, Ma_VT, Ma_VT_KM, Ten_VT_KM, DV_tinh, LuongKM, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes by promotional item code and Loai only, with no line ID.
        /// </summary>
        public int DeleteRow_KM(string Ma_VT_KM, int Loai, SqlConnection conn)
        {
            try
            {
                return vattu_dal.DeleteRow_KM(Ma_VT_KM, Loai, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Three int codes (the purchase type, the cost type and the allocation kind) are forwarded
        /// unchanged to the DAL cost allocation.
        /// </summary>
        public int Lamgia_CPKhac(int LoaiNhap, int LoaiCP, int kieuPB, SqlConnection conn)
        {
            try
            {
                return vattu_dal.Lamgia_CPKhac(LoaiNhap, LoaiCP, kieuPB, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
