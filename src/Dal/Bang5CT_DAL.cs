using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.utilities;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Template-5 (and 9) detail tables: the stock items of an account (Ma_nhom, Ma_VT, Ten_VT,
    /// DV_Tinh, Don_gia, Ton_DK, Thanh_tien, ...), and the stock valued from them and from the
    /// goods lines (VATTU) posted on the account.
    /// </summary>
    public class Bang5CT_DAL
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

        /// <summary>
        /// Items of the table in group manhom (every group when empty).
        /// </summary>
        public DataTable loadAllData(string tableName, string manhom, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM [" + quoteName(tableName) + "] WHERE isPublic =@isPublic"
                    + (string.IsNullOrEmpty(manhom) ? "" : " AND Ma_nhom =@Ma_nhom") + " ORDER BY Ma_VT", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                comm.Parameters.AddWithValue("@Ma_nhom", manhom ?? "");
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Every public item with its group, name and unit, group by group.
        /// </summary>
        public DataTable loadAllNhom(string tableName, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                return fill(new SqlCommand("SELECT ID,Ma_nhom,Ma_VT,Ten_VT,DV_Tinh FROM [" + quoteName(tableName) + "] WHERE isPublic =1 ORDER BY Ma_nhom,Ma_VT", conn));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The rows of a detail table (or DSKH) in group Ma_Nhom; "TC" (all) or empty gives every row.
        /// </summary>
        public DataTable loadMa(string tableName, string Ma_Nhom, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                bool tatca = string.IsNullOrEmpty(Ma_Nhom) || Ma_Nhom == "TC";
                SqlCommand comm = new SqlCommand("SELECT * FROM [" + quoteName(tableName) + "] WHERE isPublic =1" + (tatca ? "" : " AND Ma_Nhom =@Ma_Nhom") + " ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@Ma_Nhom", Ma_Nhom ?? "");
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Moving average cost of an item on account sotk just before the entry at (ngay, STT):
        /// the value on hand over the quantity on hand, counting the item table's opening figures
        /// (Ton_DK, Thanh_tien) and every public goods line posted to (receipts) or from (issues)
        /// the account before it, line ID excepted. Lines are valued at So_Luong * Don_Gia. With
        /// nothing on hand, the average of opening and receipts, else the item's Don_gia.
        /// </summary>
        public decimal tinhGiaBinhQuan(string sotk, string Ma_VT, string tableName, int ID, int STT, DateTime ngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT SUM(Ton_DK) AS Luong, SUM(Thanh_tien) AS Tien, MAX(Don_gia) AS Gia FROM [" + quoteName(tableName) + "] WHERE Ma_VT =@Ma_VT AND isPublic =1", conn);
                comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                DataRow dk = fill(comm).Rows[0];
                decimal luongDK = (decimal)CommonFunctions.Parse(dk["Luong"].ToString(), DataType.decimalType);
                decimal tienDK = (decimal)CommonFunctions.Parse(dk["Tien"].ToString(), DataType.decimalType);
                decimal[] nhap = phatSinh("TK_NO", sotk, Ma_VT, ID, STT, ngay, conn);
                decimal[] xuat = phatSinh("TK_CO", sotk, Ma_VT, ID, STT, ngay, conn);
                decimal luong = luongDK + nhap[0] - xuat[0];
                decimal tien = tienDK + nhap[1] - xuat[1];
                if (luong > 0) return Math.Round(tien / luong, 8);
                if (luongDK + nhap[0] > 0) return Math.Round((tienDK + nhap[1]) / (luongDK + nhap[0]), 8);
                return (decimal)CommonFunctions.Parse(dk["Gia"].ToString(), DataType.decimalType);
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Luong va gia tri cac dong vat tu ghi No (nhap) hoac Co (xuat) tai khoan truoc chung tu (ngay, STT)
        private decimal[] phatSinh(string ben, string sotk, string Ma_VT, int ID, int STT, DateTime ngay, SqlConnection conn)
        {
            SqlCommand comm = new SqlCommand("SELECT SUM(VATTU.So_Luong) AS Luong, SUM(VATTU.So_Luong * VATTU.Don_Gia) AS Tien FROM VATTU INNER JOIN CTGHISO ON VATTU.LOAI = CTGHISO.LOAI"
                + " WHERE VATTU.isPublic =1 AND CTGHISO.isPublic =1 AND VATTU.Ma_VT =@Ma_VT AND VATTU.ID <> @ID AND CTGHISO." + ben + " =@sotk"
                + " AND (convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngay,103) OR (convert(datetime,CTGHISO.NGAYGS,103) < convert(datetime,@ngaysau,103) AND CTGHISO.STT < @STT))", conn);
            comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
            comm.Parameters.AddWithValue("@ID", ID);
            comm.Parameters.AddWithValue("@sotk", sotk ?? "");
            comm.Parameters.AddWithValue("@ngay", ngay.Date);
            comm.Parameters.AddWithValue("@ngaysau", ngay.Date.AddDays(1));
            comm.Parameters.AddWithValue("@STT", STT);
            DataRow r = fill(comm).Rows[0];
            return new decimal[] { (decimal)CommonFunctions.Parse(r["Luong"].ToString(), DataType.decimalType), (decimal)CommonFunctions.Parse(r["Tien"].ToString(), DataType.decimalType) };
        }

        /// <summary>
        /// Tinh gia von: recomputes the price of every goods line issued from stock account sotk
        /// (credited, template table Mau) posted from tuNgay to denNgay, in posting order, by the
        /// account's costing method (Price.KPrice): 2 the moving average (tinhGiaBinhQuan); 1 by
        /// purchase price, the line keeps its price; any other the receipt lots in
        /// Khohang_DB.do_NXT_donnhap, oldest first (newest first for 4), the line drawing its
        /// quantity from them at their prices (its amount their value, its price the amount over the
        /// quantity) and taking the first lot as its XID. Otherwise a line's amount becomes quantity x
        /// price and each voucher line's TIEN the sum of its goods lines.
        /// The opening prices come first from the item table (BangTK_DAL.Lamgia_5CT). Returns the
        /// number of goods lines recomputed.
        /// </summary>
        public int tinhGiaXuat(string sotk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                string mau = CommonFunctions.getTableName(sotk, conn);
                int kPrice = new Price_DAL().getKPrice(sotk, conn);
                BangTK_DAL bangtk_dal = new BangTK_DAL();
                bool binhquan = bangtk_dal.isKho_Binhquan(sotk, conn);
                if (!binhquan && !CommonFunctions.TableExisted("Gia" + sotk, conn)) new CreateTable_DAL().createtblGia(sotk, conn);
                bangtk_dal.Lamgia_5CT(binhquan, mau, sotk, conn);
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT VATTU.ID, VATTU.Ma_VT, VATTU.So_Luong, VATTU.Don_Gia, CTGHISO.LOAI, CTGHISO.STT, CTGHISO.NGAYGS FROM VATTU INNER JOIN CTGHISO ON VATTU.Loai = CTGHISO.LOAI"
                    + " WHERE VATTU.isPublic =1 AND CTGHISO.isPublic =1 AND CTGHISO.TK_CO =@sotk AND CTGHISO.NGAYGS >= @tu AND CTGHISO.NGAYGS < @sau ORDER BY CTGHISO.NGAYGS, CTGHISO.STT, VATTU.ID", conn);
                comm.Parameters.AddWithValue("@sotk", sotk ?? "");
                comm.Parameters.AddWithValue("@tu", tuNgay.Date);
                comm.Parameters.AddWithValue("@sau", denNgay.Date.AddDays(1));
                DataTable xuat = fill(comm);
                string bangNXT = BienTc.pcName + "_temp_XKGV" + sotk;
                System.Collections.Generic.List<int> chungtu = new System.Collections.Generic.List<int>();
                foreach (DataRow r in xuat.Rows)
                {
                    int id = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
                    decimal luong = (decimal)CommonFunctions.Parse(r["So_Luong"].ToString(), DataType.decimalType);
                    decimal gia = (decimal)CommonFunctions.Parse(r["Don_Gia"].ToString(), DataType.decimalType);
                    DateTime ngay = (DateTime)r["NGAYGS"];
                    string xid = null;
                    decimal thanhTien = -1;
                    if (binhquan)
                        gia = tinhGiaBinhQuan(sotk, r["Ma_VT"].ToString(), mau, id, (int)CommonFunctions.Parse(r["STT"].ToString(), DataType.intType), ngay, conn);
                    else if (kPrice != 1)
                    {
                        decimal con = luong, tien = 0;
                        foreach (DataRow lo in Khohang_DB.do_NXT_donnhap(bangNXT, sotk, r["Ma_VT"].ToString(), id, ngay, kPrice, "", 1, conn).Rows)
                        {
                            decimal ton = (decimal)CommonFunctions.Parse(lo["luongTon"].ToString(), DataType.decimalType);
                            decimal giaLo = (decimal)CommonFunctions.Parse(lo["Don_Gia"].ToString(), DataType.decimalType);
                            if (xid == null)
                            {
                                xid = lo["XID"].ToString();
                                gia = giaLo;
                            }
                            decimal lay = Math.Min(con, ton);
                            tien += lay * giaLo;
                            con -= lay;
                            if (con <= 0) break;
                        }
                        if (luong > con) gia = Math.Round(tien / (luong - con), 8);
                        if (con <= 0) thanhTien = tien;
                    }
                    CommonFunctions.openConn(conn);
                    comm = new SqlCommand("UPDATE VATTU SET Don_Gia =@Don_Gia, Thanh_Tien =@Thanh_Tien" + (xid == null ? "" : ", XID =@XID") + " WHERE ID =@ID", conn);
                    comm.Parameters.AddWithValue("@Don_Gia", gia);
                    comm.Parameters.AddWithValue("@Thanh_Tien", thanhTien >= 0 ? thanhTien : luong * gia);
                    comm.Parameters.AddWithValue("@XID", xid ?? "");
                    comm.Parameters.AddWithValue("@ID", id);
                    comm.ExecuteNonQuery();
                    int loai = (int)CommonFunctions.Parse(r["LOAI"].ToString(), DataType.intType);
                    if (!chungtu.Contains(loai)) chungtu.Add(loai);
                }
                if (CommonFunctions.TableExisted(bangNXT, conn)) new CreateTable_DAL().dropBangCT(bangNXT, conn);
                CTGS_DAL ctgs_dal = new CTGS_DAL();
                foreach (int loai in chungtu)
                    ctgs_dal.updateTien(loai, CommonFunctions.tinhTong("VATTU", "Thanh_Tien", "WHERE isPublic = 1 AND Loai = " + loai, conn), conn);
                return xuat.Rows.Count;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Carries a change of item Ma_VT on account sotk to the accounts synchronised with it
        /// (DBKhoCfg TK_GOC -> TK_Dich): column cot takes giatri there, and an item missing there
        /// is first copied from the account's own table. Returns the number of accounts touched.
        /// </summary>
        public int DoSynchronize(string sotk, string Ma_VT, string cot, string giatri, SqlConnection conn)
        {
            try
            {
                string mauGoc = CommonFunctions.getTableName(sotk, conn);
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT TK_Dich FROM DBKhoCfg WHERE isPublic =1 AND TK_GOC =@TK", conn);
                comm.Parameters.AddWithValue("@TK", sotk ?? "");
                int kq = 0;
                foreach (DataRow r in fill(comm).Rows)
                {
                    string mauDich = CommonFunctions.getTableName(r["TK_Dich"].ToString(), conn);
                    if (mauDich == mauGoc || !CommonFunctions.TableExisted(mauDich, conn)) continue;
                    CommonFunctions.openConn(conn);
                    comm = new SqlCommand("SELECT COUNT(*) FROM [" + quoteName(mauDich) + "] WHERE Ma_VT =@Ma_VT", conn);
                    comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                    if ((int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType) == 0)
                    {
                        comm = new SqlCommand("INSERT INTO [" + quoteName(mauDich) + "](Ma_nhom,Ma_VT,Ten_VT,DV_Tinh,Don_gia,Ton_DK,Thanh_tien,isPublic)"
                            + " SELECT Ma_nhom,Ma_VT,Ten_VT,DV_Tinh,Don_gia,0,0,1 FROM [" + quoteName(mauGoc) + "] WHERE Ma_VT =@Ma_VT", conn);
                    }
                    else
                    {
                        comm = new SqlCommand("UPDATE [" + quoteName(mauDich) + "] SET [" + quoteName(cot) + "] =@Giatri WHERE Ma_VT =@Ma_VT", conn);
                        comm.Parameters.AddWithValue("@Giatri", giatri ?? "");
                    }
                    comm.Parameters.AddWithValue("@Ma_VT", Ma_VT ?? "");
                    comm.ExecuteNonQuery();
                    kq++;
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
