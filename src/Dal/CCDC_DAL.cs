using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Tool lines (table CCDC) of a journal row (Loai = CTGHISO.LOAI), on the tool account TK:
    /// a line on the debit side of its entry brings tools in (quantity So_luong, amount
    /// Thanh_tien, CPKhac other cost), a line on the credit side takes them out or allocates them
    /// (Thanh_tien = amount allocated). NGGia holds the item's original cost and GTCon its
    /// remaining value after the line. Opening figures come from the account's template-8 table
    /// (Ton_DK, NGGia, GTCon).
    /// </summary>
    public class CCDC_DAL
    {
        private static DataTable fill(SqlCommand comm)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        // Tong mot cot cua cac dong CCDC ghi No (ben TK_NO) hoac Co (TK_CO) tai khoan so_tk den het ngay, tru dong ID
        private static decimal tongDong(string bieuthuc, string ben, string Ma_VT, string so_tk, int ID, DateTime ngay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT " + bieuthuc + " FROM CCDC INNER JOIN CTGHISO ON CTGHISO.LOAI = CCDC.Loai WHERE CCDC.isPublic =1 AND CTGHISO.isPublic =1"
                + " AND CCDC.Ma_VT =@Ma_VT AND CTGHISO." + ben + " =@so_tk AND CCDC.ID <> @ID AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngay,103)", conn);
            comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
            comm.Parameters.AddWithValue("@so_tk", so_tk ?? "");
            comm.Parameters.AddWithValue("@ID", ID);
            comm.Parameters.AddWithValue("@ngay", ngay.Date.AddDays(1));
            return (decimal)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.decimalType);
        }

        // So dau ky cua cong cu trong bang chi tiet (mau 8) cua tai khoan
        private static decimal dauKy(string cot, string Ma_VT, string so_tk, SqlConnection conn)
        {
            string mau = CommonFunctions.getTableName(so_tk, conn);
            if (mau == "" || !CommonFunctions.TableExisted(mau, conn)) return 0;
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT SUM(" + cot + ") FROM [" + mau.Replace("]", "]]") + "] WHERE Ma_VT =@Ma_VT", conn);
            comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
            return (decimal)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.decimalType);
        }

        /// <summary>
        /// Remaining value of a tool on account so_tk at the end of ngay, line ID left out: opening
        /// GTCon plus amounts brought in less amounts taken out. tk_no is accepted and not used.
        /// </summary>
        public decimal Load_GTconlai(string Ma_VT, string tk_no, string so_tk, int ID, DateTime ngay, SqlConnection conn)
        {
            try
            {
                return dauKy("GTCon", Ma_VT, so_tk, conn) + tongDong("SUM(CCDC.Thanh_tien)", "TK_NO", Ma_VT, so_tk, ID, ngay, conn)
                    - tongDong("SUM(CCDC.Thanh_tien)", "TK_CO", Ma_VT, so_tk, ID, ngay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Quantity of a tool on account so_tk at the end of denNgay, line ID left out.
        /// </summary>
        public decimal get_Ton_DK(string Ma_VT, string so_tk, int ID, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                return dauKy("Ton_DK", Ma_VT, so_tk, conn) + tongDong("SUM(CCDC.So_luong)", "TK_NO", Ma_VT, so_tk, ID, denNgay, conn)
                    - tongDong("SUM(CCDC.So_luong)", "TK_CO", Ma_VT, so_tk, ID, denNgay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Quantity left to allocate: the tool's quantity on hand at ngay (as get_Ton_DK).
        /// </summary>
        public decimal getmax_SLPB(string Ma_VT, string so_tk, int ID, DateTime ngay, SqlConnection conn)
        {
            try
            {
                return get_Ton_DK(Ma_VT, so_tk, ID, ngay, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Original cost of a tool: the largest NGGia among its lines brought in up to ngay (each
        /// carries the cost so far), or the opening NGGia when that is larger.
        /// </summary>
        public decimal get_maxNGGia(string Ma_VT, string so_tk, int ID, DateTime ngay, SqlConnection conn)
        {
            try
            {
                return Math.Max(dauKy("NGGia", Ma_VT, so_tk, conn), tongDong("MAX(CCDC.NGGia)", "TK_NO", Ma_VT, so_tk, ID, ngay, conn));
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Cac dong phan bo (ghi Co tai khoan) cua cong cu tu tuNgay den het denNgay, nhom theo thang
        private static DataTable phanBo(string so_tk, string Ma_VT, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT DATEPART(Year,CTGHISO.NGAYGS) AS Nam, DATEPART(Month,CTGHISO.NGAYGS) AS Thang, SUM(CCDC.Thanh_tien) AS Tien"
                + " FROM CCDC INNER JOIN CTGHISO ON CTGHISO.LOAI = CCDC.Loai WHERE CCDC.isPublic =1 AND CTGHISO.isPublic =1 AND CCDC.Ma_VT =@Ma_VT AND CTGHISO.TK_CO =@so_tk"
                + " AND convert(datetime,CTGHISO.NGAYGS,103) >= convert(datetime,@tuNgay,103) AND convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@denNgay,103)"
                + " GROUP BY DATEPART(Year,CTGHISO.NGAYGS), DATEPART(Month,CTGHISO.NGAYGS)", conn);
            comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
            comm.Parameters.AddWithValue("@so_tk", so_tk ?? "");
            comm.Parameters.AddWithValue("@tuNgay", tuNgay.Date);
            comm.Parameters.AddWithValue("@denNgay", denNgay.Date.AddDays(1));
            return fill(comm);
        }

        private static decimal tongTien(DataTable dt)
        {
            decimal t = 0;
            foreach (DataRow r in dt.Rows) t += (decimal)CommonFunctions.Parse(r["Tien"].ToString(), DataType.decimalType);
            return t;
        }

        /// <summary>
        /// Allocation of a tool in the period: one row with the number of months allocated
        /// (So_thang) and the amount allocated (LKT).
        /// </summary>
        public DataTable load_GTCK(string so_tk, string Ma_VT, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                DataTable pb = phanBo(so_tk, Ma_VT, tuNgay, denNgay, conn);
                DataTable kq = new DataTable();
                kq.Columns.Add("So_thang", typeof(int));
                kq.Columns.Add("LKT", typeof(decimal));
                kq.Rows.Add(pb.Rows.Count, tongTien(pb));
                return kq;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Allocation of a tool from the start of the year (BienTc.NgayBD) up to denNgay: one row
        /// with the amount (LKN).
        /// </summary>
        public DataTable load_LKNam(string so_tk, string Ma_VT, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                DataTable pb = phanBo(so_tk, Ma_VT, BienTc.NgayBD, denNgay, conn);
                DataTable kq = new DataTable();
                kq.Columns.Add("LKN", typeof(decimal));
                kq.Rows.Add(tongTien(pb));
                return kq;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable loadAllDataByLoai(int Loai, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM CCDC WHERE Loai =@Loai AND isPublic =@isPublic ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@Loai", Loai);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds a tool line on account TK to journal row Loai.
        /// </summary>
        public int insertRow(string Ma_VT, string Ten_VT, string DV_tinh, string TK, int Loai, decimal Don_gia, decimal Thanh_tien, decimal CPKhac, decimal So_luong, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("INSERT INTO CCDC(Loai,Ma_VT,Ten_VT,DV_tinh,TK,So_luong,Don_gia,Thanh_tien,CPKhac,NGGia,GTCon,isPublic)"
                    + " VALUES(@Loai,@Ma_VT,@Ten_VT,@DV_tinh,@TK,@So_luong,@Don_gia,@Thanh_tien,@CPKhac,0,0,1)", conn);
                comm.Parameters.AddWithValue("@Loai", Loai);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                comm.Parameters.AddWithValue("@Ten_VT", Ten_VT ?? "");
                comm.Parameters.AddWithValue("@DV_tinh", DV_tinh ?? "");
                comm.Parameters.AddWithValue("@TK", TK ?? "");
                comm.Parameters.AddWithValue("@So_luong", So_luong);
                comm.Parameters.AddWithValue("@Don_gia", Don_gia);
                comm.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                comm.Parameters.AddWithValue("@CPKhac", CPKhac);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the recomputed figures of line ID (TK_NO, the entry's debit account, is accepted
        /// and not stored: the line keeps its tool account).
        /// </summary>
        public int updateRow(decimal Don_gia, decimal So_luong, decimal Thanh_tien, decimal NGGia, decimal CPKhac, int ID, decimal GTCon, string TK_NO, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE CCDC SET Don_gia =@Don_gia,So_luong =@So_luong,Thanh_tien =@Thanh_tien,NGGia =@NGGia,CPKhac =@CPKhac,GTCon =@GTCon WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@Don_gia", Don_gia);
                comm.Parameters.AddWithValue("@So_luong", So_luong);
                comm.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                comm.Parameters.AddWithValue("@NGGia", NGGia);
                comm.Parameters.AddWithValue("@CPKhac", CPKhac);
                comm.Parameters.AddWithValue("@GTCon", GTCon);
                comm.Parameters.AddWithValue("@ID", ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts the tool picked in frmMau8C on line ID: quantity and unit value, original cost,
        /// allocation rate, the amount allocated now (Thanh_tien) and the value left after it.
        /// The group, the value before (GTDK = GTCon + Tien_PB) and the tool's kind are accepted
        /// and not stored.
        /// </summary>
        public int updateVT(string Ma_nhom, string Ma_VT, string Ten_VT, string DV_tinh, int ID, decimal So_luong, decimal Don_gia, decimal NGGia, decimal Tyle, decimal Tien_PB, decimal GTDK, decimal GTCon, string LoaiCC, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE CCDC SET Ma_VT =@Ma_VT,Ten_VT =@Ten_VT,DV_tinh =@DV_tinh,So_luong =@So_luong,Don_gia =@Don_gia,NGGia =@NGGia,"
                    + "Tyle =@Tyle,Thanh_tien =@Thanh_tien,GTCon =@GTCon WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                comm.Parameters.AddWithValue("@Ten_VT", Ten_VT ?? "");
                comm.Parameters.AddWithValue("@DV_tinh", DV_tinh ?? "");
                comm.Parameters.AddWithValue("@So_luong", So_luong);
                comm.Parameters.AddWithValue("@Don_gia", Don_gia);
                comm.Parameters.AddWithValue("@NGGia", NGGia);
                comm.Parameters.AddWithValue("@Tyle", Tyle);
                comm.Parameters.AddWithValue("@Thanh_tien", Tien_PB);
                comm.Parameters.AddWithValue("@GTCon", GTCon);
                comm.Parameters.AddWithValue("@ID", ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
