using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Goods lines (table VATTU) of a journal row: each line belongs to CTGHISO.LOAI through its
    /// Loai column. Gia_Mua is the list price, CKhau the discount rate, Don_Gia the landed unit
    /// cost, Thue_VAT the VAT rate and Tien_VAT the tax. Every method opens the caller's connection
    /// and leaves it open; errors go back to the caller.
    /// </summary>
    public class VatTu_DAL
    {
        private static string quoteName(string name)
        {
            return name == null ? null : name.Replace("]", "]]");
        }

        private static DataTable fill(SqlCommand comm)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        // SQL Server datetime starts in 1753: an unset date (new DateTime()) is stored as NULL
        private static object ngay(DateTime d)
        {
            return d.Year < 1753 ? (object)DBNull.Value : d;
        }

        // Them mot dong vat tu; cac cot khong co trong lenh giu gia tri mac dinh cua bang
        private int themDong(int Loai, string Ma_VT, string Ten_VT, string DV_tinh, decimal Gia_Mua, decimal CKhau, decimal Tien_CKhau, decimal Don_Gia,
            decimal So_Luong, decimal Thanh_Tien, decimal Thue_VAT, decimal Tien_VAT, decimal Luong_KM, string Lo, object Han, string XID, string Ghi_Chu, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("INSERT INTO VATTU(Loai,Ma_VT,Ten_VT,DV_tinh,Gia_Mua,CKhau,Tien_CKhau,Don_Gia,So_Luong,Thanh_Tien,Thue_VAT,Tien_VAT,Luong_KM,Lo,Han,XID,Ghi_Chu,isPublic)"
                + " VALUES(@Loai,@Ma_VT,@Ten_VT,@DV_tinh,@Gia_Mua,@CKhau,@Tien_CKhau,@Don_Gia,@So_Luong,@Thanh_Tien,@Thue_VAT,@Tien_VAT,@Luong_KM,@Lo,@Han,@XID,@Ghi_Chu,1)", conn);
            comm.Parameters.AddWithValue("@Loai", Loai);
            comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
            comm.Parameters.AddWithValue("@Ten_VT", Ten_VT ?? "");
            comm.Parameters.AddWithValue("@DV_tinh", DV_tinh ?? "");
            comm.Parameters.AddWithValue("@Gia_Mua", Gia_Mua);
            comm.Parameters.AddWithValue("@CKhau", CKhau);
            comm.Parameters.AddWithValue("@Tien_CKhau", Tien_CKhau);
            comm.Parameters.AddWithValue("@Don_Gia", Don_Gia);
            comm.Parameters.AddWithValue("@So_Luong", So_Luong);
            comm.Parameters.AddWithValue("@Thanh_Tien", Thanh_Tien);
            comm.Parameters.AddWithValue("@Thue_VAT", Thue_VAT);
            comm.Parameters.AddWithValue("@Tien_VAT", Tien_VAT);
            comm.Parameters.AddWithValue("@Luong_KM", Luong_KM);
            comm.Parameters.AddWithValue("@Lo", Lo ?? "");
            comm.Parameters.AddWithValue("@Han", Han ?? DBNull.Value);
            comm.Parameters.AddWithValue("@XID", XID ?? "");
            comm.Parameters.AddWithValue("@Ghi_Chu", Ghi_Chu ?? "");
            return comm.ExecuteNonQuery();
        }

        public DataTable loadAllVatTu(int Loai, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM VATTU WHERE Loai =@Loai AND isPublic =@isPublic ORDER BY ID", conn);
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
        /// The name an item is invoiced under for a customer (DMHanghoaHD.Ten_HH for the account,
        /// item and customer, or for the account and item with no customer); Ten_VT when none.
        /// </summary>
        public string load_TenHD(string TK, string Ma_VT, string Ten_VT, string Ten_dt, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT Ten_HH, Ma_dt FROM DMHanghoaHD WHERE isPublic =1 AND TK =@TK AND Ma_VT =@Ma_VT"
                    + " AND (Ma_dt =@Ma_dt OR ISNULL(Ma_dt,'') ='')", conn);
                comm.Parameters.AddWithValue("@TK", TK ?? "");
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                comm.Parameters.AddWithValue("@Ma_dt", Ten_dt ?? "");
                string ten = "";
                foreach (DataRow r in fill(comm).Rows)
                {
                    // a name given for this customer wins over the general one
                    if (r["Ten_HH"].ToString().Trim() == "") continue;
                    if (ten == "" || r["Ma_dt"].ToString() != "") ten = r["Ten_HH"].ToString();
                }
                return ten == "" ? Ten_VT : ten;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds an issued line: price, discount rate, unit cost, quantity, amount, promotional
        /// quantity and the receipt line it comes from (XID).
        /// </summary>
        public int insertAllRow(int Loai, string Ma_VT, string Ten_VT, string DV_tinh, decimal Gia_Mua, decimal CKhau, decimal Don_Gia, decimal So_Luong, decimal Thanh_Tien, decimal Luong_KM, string XID, string Ghi_Chu, SqlConnection conn)
        {
            try
            {
                return themDong(Loai, Ma_VT, Ten_VT, DV_tinh, Gia_Mua, CKhau, Gia_Mua * CKhau / 100 * So_Luong, Don_Gia, So_Luong, Thanh_Tien, 0, 0, Luong_KM, "", null, XID, Ghi_Chu, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// As above, with the lot and expiry date of the stock drawn on. TK (the stock account)
        /// is not stored: VATTU lines reach their account through CTGHISO.
        /// </summary>
        public int insertAllRow(string TK, int Loai, string Ma_VT, string Ten_VT, string DV_tinh, decimal? Gia_Mua, decimal? CKhau, decimal? Don_Gia, decimal So_Luong, decimal? Thanh_Tien, decimal Luong_KM, string Lo, DateTime Han, string XID, string Ghi_Chu, SqlConnection conn)
        {
            try
            {
                decimal gia = Gia_Mua ?? 0, ck = CKhau ?? 0;
                return themDong(Loai, Ma_VT, Ten_VT, DV_tinh, gia, ck, gia * ck / 100 * So_Luong, Don_Gia ?? 0, So_Luong, Thanh_Tien ?? 0, 0, 0, Luong_KM, Lo, ngay(Han), XID, Ghi_Chu, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds an invoice goods line with its discount and VAT (rate Thue_VAT, amount Tien_VAT).
        /// </summary>
        public int insertAllRow(string TK, int Loai, string Ma_VT, string Ten_VT, string DV_tinh, decimal? Gia_Mua, decimal? CKhau, decimal? Tien_CKhau, decimal? Thue_VAT, decimal? Tien_VAT, decimal? Don_Gia, decimal So_Luong, decimal? Thanh_Tien, string Ghi_Chu, SqlConnection conn)
        {
            try
            {
                return themDong(Loai, Ma_VT, Ten_VT, DV_tinh, Gia_Mua ?? 0, CKhau ?? 0, Tien_CKhau ?? 0, Don_Gia ?? 0, So_Luong, Thanh_Tien ?? 0, Thue_VAT ?? 0, Tien_VAT ?? 0, 0, "", null, "", Ghi_Chu, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds a line at price Gia_Mua: unit cost and amount net of the discount rate CKhau.
        /// </summary>
        public int insertRow(string Ma_VT, string Ten_VT, int Loai, string DV_tinh, decimal Gia_Mua, decimal So_Luong, decimal CKhau, decimal Luong_KM, SqlConnection conn)
        {
            try
            {
                decimal don_gia = Gia_Mua * (1 - CKhau / 100);
                return themDong(Loai, Ma_VT, Ten_VT, DV_tinh, Gia_Mua, CKhau, Gia_Mua * CKhau / 100 * So_Luong, don_gia, So_Luong, don_gia * So_Luong, 0, 0, Luong_KM, "", null, "", "", conn);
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
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM VATTU WHERE isPublic =1 AND Loai =@Loai AND Ma_VT =@Ma_VT", conn);
                comm.Parameters.AddWithValue("@Loai", Loai);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// An item of the account's item table Mau with its price from column cot; unless the
        /// account is costed at average price (kPrice 2), the latest price in the account's price
        /// table bangGia (Gia&lt;tk&gt;) wins when it has one. An unknown code gives an empty item.
        /// </summary>
        public VATTU loadVatTu_byMa_VT(string Ma_VT, string cot, string Mau, string bangGia, int kPrice, SqlConnection conn)
        {
            try
            {
                VATTU vt = new VATTU();
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT TOP 1 Ma_VT,Ten_VT,DV_Tinh,[" + quoteName(cot) + "] AS Gia,Phithue,Tyle_HH,Tien_HH FROM [" + quoteName(Mau) + "] WHERE Ma_VT =@Ma_VT ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                DataTable dt = fill(comm);
                if (dt.Rows.Count == 0) return vt;
                DataRow r = dt.Rows[0];
                vt.Ma_VT = r["Ma_VT"].ToString();
                vt.Ten_VT = r["Ten_VT"].ToString();
                vt.DV_Tinh = r["DV_Tinh"].ToString();
                vt.Don_gia = (decimal)CommonFunctions.Parse(r["Gia"].ToString(), DataType.decimalType);
                vt.Phithue = (decimal)CommonFunctions.Parse(r["Phithue"].ToString(), DataType.decimalType);
                vt.Tyle_HH = (decimal)CommonFunctions.Parse(r["Tyle_HH"].ToString(), DataType.decimalType);
                vt.Tien_HH = (decimal)CommonFunctions.Parse(r["Tien_HH"].ToString(), DataType.decimalType);
                if (kPrice != 2 && CommonFunctions.TableExisted(bangGia, conn))
                {
                    CommonFunctions.openConn(conn);
                    comm = new SqlCommand("SELECT TOP 1 Gia FROM [" + quoteName(bangGia) + "] WHERE isPublic =1 AND Ma_VT =@Ma_VT AND Gia <> 0 ORDER BY ID DESC", conn);
                    comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                    object o = comm.ExecuteScalar();
                    if (o != null && o != DBNull.Value) vt.Don_gia = (decimal)CommonFunctions.Parse(o.ToString(), DataType.decimalType);
                }
                return vt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts a newly picked item on line ID: item, price, tax rate, price with tax, quantity and
        /// amounts, commission and import/excise taxes; the unit cost starts at the price.
        /// </summary>
        public int updateAllRow(int ID, int Loai, string Ma_VT, string Ten_VT, string DV_tinh, decimal Gia_Mua, decimal Thue_VAT, decimal DonGia_VAT, decimal So_Luong, decimal Thanh_Tien, decimal CKhau, decimal Tien_CKhau,
            decimal Tyle_HH, decimal Tien_HH, decimal TyleNK, decimal ThueNK, decimal TyleTTDB, decimal ThueTTDB, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE VATTU SET Loai =@Loai,Ma_VT =@Ma_VT,Ten_VT =@Ten_VT,DV_tinh =@DV_tinh,Gia_Mua =@Gia_Mua,Don_Gia =@Gia_Mua,Thue_VAT =@Thue_VAT,"
                    + "DonGia_VAT =@DonGia_VAT,So_Luong =@So_Luong,Thanh_Tien =@Thanh_Tien,CKhau =@CKhau,Tien_CKhau =@Tien_CKhau,Tyle_HH =@Tyle_HH,Tien_HH =@Tien_HH,"
                    + "TyleNK =@TyleNK,ThueNK =@ThueNK,TyleTTDB =@TyleTTDB,ThueTTDB =@ThueTTDB WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@Loai", Loai);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                comm.Parameters.AddWithValue("@Ten_VT", Ten_VT ?? "");
                comm.Parameters.AddWithValue("@DV_tinh", DV_tinh ?? "");
                comm.Parameters.AddWithValue("@Gia_Mua", Gia_Mua);
                comm.Parameters.AddWithValue("@Thue_VAT", Thue_VAT);
                comm.Parameters.AddWithValue("@DonGia_VAT", DonGia_VAT);
                comm.Parameters.AddWithValue("@So_Luong", So_Luong);
                comm.Parameters.AddWithValue("@Thanh_Tien", Thanh_Tien);
                comm.Parameters.AddWithValue("@CKhau", CKhau);
                comm.Parameters.AddWithValue("@Tien_CKhau", Tien_CKhau);
                comm.Parameters.AddWithValue("@Tyle_HH", Tyle_HH);
                comm.Parameters.AddWithValue("@Tien_HH", Tien_HH);
                comm.Parameters.AddWithValue("@TyleNK", TyleNK);
                comm.Parameters.AddWithValue("@ThueNK", ThueNK);
                comm.Parameters.AddWithValue("@TyleTTDB", TyleTTDB);
                comm.Parameters.AddWithValue("@ThueTTDB", ThueTTDB);
                comm.Parameters.AddWithValue("@ID", ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the recomputed figures of line ID (LuuKho is accepted and not stored).
        /// </summary>
        public int updateRow(string Ma_VT, string Ten_VT, decimal Gia_Mua, decimal Don_Gia, decimal Thanh_Tien, decimal So_Luong, decimal CKhau, decimal Tien_CKhau, int ID,
            decimal Tygia, decimal Tien_USD, string NTE, decimal TyleNK, decimal ThueNK, decimal TyleTTDB, decimal ThueTTDB, decimal Luong_KM, decimal LuuKho, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE VATTU SET Ma_VT =@Ma_VT,Ten_VT =@Ten_VT,Gia_Mua =@Gia_Mua,Don_Gia =@Don_Gia,Thanh_Tien =@Thanh_Tien,So_Luong =@So_Luong,"
                    + "CKhau =@CKhau,Tien_CKhau =@Tien_CKhau,Tygia =@Tygia,Tien_USD =@Tien_USD,NTE =@NTE,TyleNK =@TyleNK,ThueNK =@ThueNK,TyleTTDB =@TyleTTDB,"
                    + "ThueTTDB =@ThueTTDB,Luong_KM =@Luong_KM WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                comm.Parameters.AddWithValue("@Ten_VT", Ten_VT ?? "");
                comm.Parameters.AddWithValue("@Gia_Mua", Gia_Mua);
                comm.Parameters.AddWithValue("@Don_Gia", Don_Gia);
                comm.Parameters.AddWithValue("@Thanh_Tien", Thanh_Tien);
                comm.Parameters.AddWithValue("@So_Luong", So_Luong);
                comm.Parameters.AddWithValue("@CKhau", CKhau);
                comm.Parameters.AddWithValue("@Tien_CKhau", Tien_CKhau);
                comm.Parameters.AddWithValue("@Tygia", Tygia);
                comm.Parameters.AddWithValue("@Tien_USD", Tien_USD);
                comm.Parameters.AddWithValue("@NTE", NTE ?? "");
                comm.Parameters.AddWithValue("@TyleNK", TyleNK);
                comm.Parameters.AddWithValue("@ThueNK", ThueNK);
                comm.Parameters.AddWithValue("@TyleTTDB", TyleTTDB);
                comm.Parameters.AddWithValue("@ThueTTDB", ThueTTDB);
                comm.Parameters.AddWithValue("@Luong_KM", Luong_KM);
                comm.Parameters.AddWithValue("@ID", ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Promotional quantity of a line: the companion item Ma_VT_KM is added to the item table
        /// Mau (in the group of Ma_VT) when missing, and its line on journal row Loai is set to
        /// LuongKM at price 0, or added. ID is the line the promotion belongs to.
        /// </summary>
        public int Xuly_KM(string Mau, int ID, int Loai, string Ma_VT, string Ma_VT_KM, string Ten_VT_KM, string DV_tinh, decimal LuongKM, SqlConnection conn)
        {
            try
            {
                string bang = "[" + quoteName(Mau) + "]";
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM " + bang + " WHERE Ma_VT =@Ma_VT", conn);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT_KM ?? "");
                if ((int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType) == 0)
                {
                    comm = new SqlCommand("SELECT TOP 1 Ma_Nhom FROM " + bang + " WHERE Ma_VT =@Ma_VT", conn);
                    comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                    object o = comm.ExecuteScalar();
                    comm = new SqlCommand("INSERT INTO " + bang + "(Ma_Nhom,Ma_VT,Ten_VT,DV_tinh,Gia_Mua,Don_Gia,Ton_DK,Thanh_Tien,isPublic) VALUES(@Ma_Nhom,@Ma_VT,@Ten_VT,@DV_tinh,0,0,0,0,1)", conn);
                    comm.Parameters.AddWithValue("@Ma_Nhom", (o == null || o == DBNull.Value) ? "" : o.ToString());
                    comm.Parameters.AddWithValue("@Ma_VT", Ma_VT_KM ?? "");
                    comm.Parameters.AddWithValue("@Ten_VT", Ten_VT_KM ?? "");
                    comm.Parameters.AddWithValue("@DV_tinh", DV_tinh ?? "");
                    comm.ExecuteNonQuery();
                }
                comm = new SqlCommand("UPDATE VATTU SET So_Luong =@Luong WHERE isPublic =1 AND Loai =@Loai AND Ma_VT =@Ma_VT", conn);
                comm.Parameters.AddWithValue("@Luong", LuongKM);
                comm.Parameters.AddWithValue("@Loai", Loai);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT_KM ?? "");
                int kq = comm.ExecuteNonQuery();
                if (kq == 0)
                {
                    kq = themDong(Loai, Ma_VT_KM, Ten_VT_KM, DV_tinh, 0, 0, 0, 0, LuongKM, 0, 0, 0, 0, "", null, "", "", conn);
                }
                return kq;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int DeleteRow_KM(string Ma_VT_KM, int Loai, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("DELETE FROM VATTU WHERE Loai =@Loai AND Ma_VT =@Ma_VT", conn);
                comm.Parameters.AddWithValue("@Loai", Loai);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT_KM ?? "");
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Spreads the other costs of a receipt over its lines: the costs are the public journal
        /// rows split off row LoaiCP (ID_REC) that debit the receipt's stock account. kieuPB 0
        /// shares them by line amount, otherwise by quantity; each line's unit cost becomes
        /// (net amount + import and excise tax + its share) / quantity. Returns the lines updated.
        /// </summary>
        public int Lamgia_CPKhac(int LoaiNhap, int LoaiCP, int kieuPB, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT SUM(TIEN) FROM CTGHISO WHERE isPublic =1 AND ID_REC =@LoaiCP AND LOAI <> @LoaiCP"
                    + " AND TK_NO IN (SELECT TK_NO FROM CTGHISO WHERE LOAI =@LoaiNhap)", conn);
                comm.Parameters.AddWithValue("@LoaiCP", LoaiCP);
                comm.Parameters.AddWithValue("@LoaiNhap", LoaiNhap);
                decimal tongCP = (decimal)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.decimalType);

                DataTable dt = loadAllVatTu(LoaiNhap, true, conn);
                decimal tongCS = 0;
                foreach (DataRow r in dt.Rows)
                {
                    tongCS += (decimal)CommonFunctions.Parse(r[kieuPB == 0 ? "Thanh_Tien" : "So_Luong"].ToString(), DataType.decimalType);
                }
                int kq = 0;
                foreach (DataRow r in dt.Rows)
                {
                    decimal luong = (decimal)CommonFunctions.Parse(r["So_Luong"].ToString(), DataType.decimalType);
                    decimal tien = (decimal)CommonFunctions.Parse(r["Thanh_Tien"].ToString(), DataType.decimalType);
                    decimal thue = (decimal)CommonFunctions.Parse(r["ThueNK"].ToString(), DataType.decimalType) + (decimal)CommonFunctions.Parse(r["ThueTTDB"].ToString(), DataType.decimalType);
                    decimal coso = kieuPB == 0 ? tien : luong;
                    decimal phan = tongCS == 0 ? 0 : tongCP * coso / tongCS;
                    decimal don_gia = luong == 0 ? tien + thue + phan : (tien + thue + phan) / luong;
                    CommonFunctions.openConn(conn);
                    comm = new SqlCommand("UPDATE VATTU SET Don_Gia =@Don_Gia WHERE ID =@ID", conn);
                    comm.Parameters.AddWithValue("@Don_Gia", Math.Round(don_gia, 8));
                    comm.Parameters.AddWithValue("@ID", r["ID"]);
                    kq += comm.ExecuteNonQuery();
                }
                return kq;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
