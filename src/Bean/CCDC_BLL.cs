/*
 * Forwards tool-line queries and writes to one CCDC_DAL instance and returns each result
 * unchanged. Four methods return a single decimal, three return a DataTable and three return an
 * int. Every call takes the caller's SqlConnection and wraps the DAL call in a try/catch that only
 * rethrows, so exceptions reach the caller with their original stack trace.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Business layer over CCDC_DAL (tool lines and their allocation): each method passes its
    /// arguments through and returns the DAL result.
    /// </summary>
    public class CCDC_BLL
    {
        /// <summary>
        /// This instance is created with the BLL object and reused by all ten methods; no other
        /// state is kept.
        /// </summary>
        private CCDC_DAL ccdc_dal = new CCDC_DAL();

        /// <summary>
        /// The four decimal getters share Ma_VT, so_tk, ID and a date. Load_GTconlai alone also
        /// takes tk_no, placed between Ma_VT and so_tk.
        /// </summary>
        public decimal Load_GTconlai(string Ma_VT, string tk_no, string so_tk, int ID, DateTime ngay, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.Load_GTconlai(Ma_VT, tk_no, so_tk, ID, ngay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public decimal get_Ton_DK(string Ma_VT, string so_tk, int ID, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.get_Ton_DK(Ma_VT, so_tk, ID, denNgay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public decimal getmax_SLPB(string Ma_VT, string so_tk, int ID, DateTime ngay, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.getmax_SLPB(Ma_VT, so_tk, ID, ngay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public decimal get_maxNGGia(string Ma_VT, string so_tk, int ID, DateTime ngay, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.get_maxNGGia(Ma_VT, so_tk, ID, ngay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// load_GTCK takes so_tk before Ma_VT, the reverse of the decimal getters, so keep that
        /// order when calling.
        /// </summary>
        public DataTable load_GTCK(string so_tk, string Ma_VT, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.load_GTCK(so_tk, Ma_VT, tuNgay, denNgay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable load_LKNam(string so_tk, string Ma_VT, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.load_LKNam(so_tk, Ma_VT, denNgay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loai is forwarded to the DAL, and this layer does not check its range.
        /// </summary>
        public DataTable loadAllDataByLoai(int Loai, bool isPublic, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.loadAllDataByLoai(Loai, isPublic, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// insertRow passes Don_gia, Thanh_tien and So_luong separately. Thanh_tien is not derived
        /// from price times quantity here, so any consistency between them is up to the caller.
        /// </summary>
        public int insertRow(string Ma_VT, string Ten_VT, string DV_tinh, string TK, int Loai, decimal Don_gia, decimal Thanh_tien, decimal CPKhac, decimal So_luong, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.insertRow(Ma_VT, Ten_VT, DV_tinh, TK, Loai, Don_gia, Thanh_tien, CPKhac, So_luong, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// updateRow's argument order differs from insertRow's: So_luong comes before Thanh_tien,
        /// and ID sits near the end. Both methods hand their arguments to the DAL in the order
        /// received.
        /// </summary>
        public int updateRow(decimal Don_gia, decimal So_luong, decimal Thanh_tien, decimal NGGia, decimal CPKhac, int ID, decimal GTCon, string TK_NO, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.updateRow(Don_gia, So_luong, Thanh_tien, NGGia, CPKhac, ID, GTCon, TK_NO, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// updateVT forwards thirteen values plus the connection unchanged, including LoaiCC as a
        /// string.
        /// </summary>
        public int updateVT(string Ma_nhom, string Ma_VT, string Ten_VT, string DV_tinh, int ID, decimal So_luong, decimal Don_gia, decimal NGGia, decimal Tyle, decimal Tien_PB, decimal GTDK, decimal GTCon, string LoaiCC, SqlConnection conn)
        {
            try
            {
                return ccdc_dal.updateVT(Ma_nhom, Ma_VT, Ten_VT, DV_tinh, ID, So_luong, Don_gia, NGGia, Tyle, Tien_PB, GTDK, GTCon, LoaiCC, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
