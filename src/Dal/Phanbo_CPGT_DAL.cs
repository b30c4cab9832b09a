using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Production cost allocation: Phanbo_CPGT holds, per order (Ma_dt of the work-in-progress
    /// account TK_154) and month, its costs and share of the common costs; Phanbo_CPGT_TP lists
    /// the products of an order and Phanbo_CPGT_TPPS their cost for a month.
    /// </summary>
    public class Phanbo_CPGT_DAL
    {
        private static DataTable fill(SqlCommand comm)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        // Tong TIEN cac but toan cua don hang tren tai khoan 154: ghi No (MA_CTNO) hoac ghi Co (MA_CTCO)
        private static decimal tongTK154(bool no, string TK_154, string Ma_dt, string tkDoiung, DateTime? tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            string ben = no ? "TK_NO" : "TK_CO", doiung = no ? "TK_CO" : "TK_NO", ma = no ? "MA_CTNO" : "MA_CTCO";
            SqlCommand comm = new SqlCommand("SELECT SUM(TIEN) FROM CTGHISO WHERE isPublic =1 AND " + ben + " =@TK AND " + ma + " =@Ma_dt"
                + (tkDoiung == null ? "" : " AND " + doiung + " =@TKDU")
                + (tuNgay == null ? "" : " AND convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)")
                + " AND convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103)", conn);
            comm.Parameters.AddWithValue("@TK", TK_154 ?? "");
            comm.Parameters.AddWithValue("@Ma_dt", Ma_dt ?? "");
            comm.Parameters.AddWithValue("@TKDU", tkDoiung ?? "");
            comm.Parameters.AddWithValue("@tuNgay", tuNgay ?? denNgay);
            comm.Parameters.AddWithValue("@denNgay", denNgay);
            return (decimal)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.decimalType);
        }

        /// <summary>
        /// Builds the allocation of month Thang/Nam for every order of table Mau (the detail table of
        /// TK_154): opening work in progress (DK) before NgayBD, costs charged to the order (NVL) and
        /// finished goods handed to TK_155 (TP) from NgayBD to NgayKT, and its share (Tyle) of the
        /// labour NC and common costs CHUNG: by revenue THU when LoaiPB is 0 (over DS when given),
        /// otherwise by NVL. Thanh_Tien = DK + NVL + NC + CHUNG, CK = Thanh_Tien - TP. The month's
        /// earlier rows are replaced. TK_CP is accepted and not used.
        /// </summary>
        public int LamBang_PBCP_Chung(int LoaiPB, int Thang, int Nam, decimal DS, decimal NC, decimal CHUNG, string TK_155, string TK_154, string TK_CP, string Mau, DateTime NgayBD, DateTime NgayKT, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                DataTable donhang = fill(new SqlCommand("SELECT Ma_dt, Ten_dt, THU FROM [" + Mau.Replace("]", "]]") + "] WHERE isPublic =1 ORDER BY Ma_dt", conn));
                DateTime den = NgayKT.Date.AddDays(1);
                int n = donhang.Rows.Count;
                decimal[] thu = new decimal[n], dk = new decimal[n], nvl = new decimal[n], tp = new decimal[n];
                decimal tongCS = 0;
                for (int i = 0; i < n; i++)
                {
                    string ma = donhang.Rows[i]["Ma_dt"].ToString();
                    thu[i] = (decimal)CommonFunctions.Parse(donhang.Rows[i]["THU"].ToString(), DataType.decimalType);
                    dk[i] = tongTK154(true, TK_154, ma, null, null, NgayBD.Date, conn) - tongTK154(false, TK_154, ma, null, null, NgayBD.Date, conn);
                    nvl[i] = tongTK154(true, TK_154, ma, null, NgayBD.Date, den, conn);
                    tp[i] = tongTK154(false, TK_154, ma, TK_155, NgayBD.Date, den, conn);
                    tongCS += LoaiPB == 0 ? thu[i] : nvl[i];
                }
                if (LoaiPB == 0 && DS != 0) tongCS = DS;

                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("DELETE FROM Phanbo_CPGT WHERE Thang =@Thang AND Nam =@Nam", conn);
                comm.Parameters.AddWithValue("@Thang", Thang);
                comm.Parameters.AddWithValue("@Nam", Nam);
                comm.ExecuteNonQuery();
                for (int i = 0; i < n; i++)
                {
                    decimal tyle = tongCS == 0 ? 0 : (LoaiPB == 0 ? thu[i] : nvl[i]) / tongCS;
                    decimal nc = NC * tyle, chung = CHUNG * tyle, tong = dk[i] + nvl[i] + nc + chung;
                    comm = new SqlCommand("INSERT INTO Phanbo_CPGT(Ma_dt,Ten_dt,THU,NVL,VLP,NC,MAY,KHAC,CHUNG,LoaiPB,Tyle,Thanh_Tien,Don_Gia,CK,DK,TP,Thang,Nam,isPublic)"
                        + " VALUES(@Ma_dt,@Ten_dt,@THU,@NVL,0,@NC,0,0,@CHUNG,@LoaiPB,@Tyle,@Thanh_Tien,0,@CK,@DK,@TP,@Thang,@Nam,1)", conn);
                    comm.Parameters.AddWithValue("@Ma_dt", donhang.Rows[i]["Ma_dt"].ToString());
                    comm.Parameters.AddWithValue("@Ten_dt", donhang.Rows[i]["Ten_dt"].ToString());
                    comm.Parameters.AddWithValue("@THU", thu[i]);
                    comm.Parameters.AddWithValue("@NVL", nvl[i]);
                    comm.Parameters.AddWithValue("@NC", nc);
                    comm.Parameters.AddWithValue("@CHUNG", chung);
                    comm.Parameters.AddWithValue("@LoaiPB", LoaiPB);
                    comm.Parameters.AddWithValue("@Tyle", tyle * 100);
                    comm.Parameters.AddWithValue("@Thanh_Tien", tong);
                    comm.Parameters.AddWithValue("@CK", tong - tp[i]);
                    comm.Parameters.AddWithValue("@DK", dk[i]);
                    comm.Parameters.AddWithValue("@TP", tp[i]);
                    comm.Parameters.AddWithValue("@Thang", Thang);
                    comm.Parameters.AddWithValue("@Nam", Nam);
                    comm.ExecuteNonQuery();
                }
                return n;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Costs one order (row ID of Phanbo_CPGT, code Ma_dt) for month Thang/Nam: its total cost
        /// is the opening/closing work in progress given (Tong_DKCK) plus the costs charged to it on
        /// TK_154 from NgayBD to NgayKT (NVL) plus the common, labour and other costs given; the
        /// total is shared over the order's products (Phanbo_CPGT_TP) by amount when LoaiPB is 0,
        /// otherwise by quantity, into Phanbo_CPGT_TPPS (replacing the month's rows), and the
        /// order's row takes the totals. TK_155 is accepted and not used.
        /// </summary>
        public int LamBang_PBCP_Donhang(int ID, int LoaiPB, int Thang, int Nam, string TK_155, string TK_154, string Ma_dt, DateTime NgayBD, DateTime NgayKT,
            decimal TongCPChung, decimal TongCPNC, decimal Tong_DKCK, decimal TongCPKhac, SqlConnection conn)
        {
            try
            {
                decimal nvl = tongTK154(true, TK_154, Ma_dt, null, NgayBD.Date, NgayKT.Date.AddDays(1), conn);
                decimal tong = Tong_DKCK + nvl + TongCPChung + TongCPNC + TongCPKhac;
                DataTable sp = LoadPhanbo_CPGT_TP(TK_154, Ma_dt, true, conn);
                decimal tongCS = 0;
                foreach (DataRow r in sp.Rows) tongCS += (decimal)CommonFunctions.Parse(r[LoaiPB == 0 ? "Thanh_Tien" : "So_Luong"].ToString(), DataType.decimalType);

                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("DELETE FROM Phanbo_CPGT_TPPS WHERE TK_154 =@TK_154 AND Ma_dt =@Ma_dt AND Thang =@Thang AND Nam =@Nam", conn);
                comm.Parameters.AddWithValue("@TK_154", TK_154 ?? "");
                comm.Parameters.AddWithValue("@Ma_dt", Ma_dt ?? "");
                comm.Parameters.AddWithValue("@Thang", Thang);
                comm.Parameters.AddWithValue("@Nam", Nam);
                comm.ExecuteNonQuery();
                foreach (DataRow r in sp.Rows)
                {
                    decimal luong = (decimal)CommonFunctions.Parse(r["So_Luong"].ToString(), DataType.decimalType);
                    decimal tyle = tongCS == 0 ? 0 : (decimal)CommonFunctions.Parse(r[LoaiPB == 0 ? "Thanh_Tien" : "So_Luong"].ToString(), DataType.decimalType) / tongCS;
                    comm = new SqlCommand("INSERT INTO Phanbo_CPGT_TPPS(TK_154,TK_TP,Ma_dt,Ma_VT,Ten_VT,DV_Tinh,So_Luong,Don_Gia,Thanh_Tien,Gia_Chiphi,Tien_Chiphi,NVL,Ngay_GH,Thang,Nam,isDM,isPublic)"
                        + " VALUES(@TK_154,@TK_TP,@Ma_dt,@Ma_VT,@Ten_VT,@DV_Tinh,@So_Luong,@Don_Gia,@Thanh_Tien,@Gia_Chiphi,@Tien_Chiphi,@NVL,@Ngay_GH,@Thang,@Nam,@isDM,1)", conn);
                    comm.Parameters.AddWithValue("@TK_154", TK_154 ?? "");
                    comm.Parameters.AddWithValue("@TK_TP", r["TK_TP"]);
                    comm.Parameters.AddWithValue("@Ma_dt", Ma_dt ?? "");
                    comm.Parameters.AddWithValue("@Ma_VT", r["Ma_VT"]);
                    comm.Parameters.AddWithValue("@Ten_VT", r["Ten_VT"]);
                    comm.Parameters.AddWithValue("@DV_Tinh", r["DV_Tinh"]);
                    comm.Parameters.AddWithValue("@So_Luong", luong);
                    comm.Parameters.AddWithValue("@Don_Gia", r["Don_Gia"]);
                    comm.Parameters.AddWithValue("@Thanh_Tien", r["Thanh_Tien"]);
                    comm.Parameters.AddWithValue("@Gia_Chiphi", luong == 0 ? 0 : tong * tyle / luong);
                    comm.Parameters.AddWithValue("@Tien_Chiphi", tong * tyle);
                    comm.Parameters.AddWithValue("@NVL", nvl * tyle);
                    comm.Parameters.AddWithValue("@Ngay_GH", r["Ngay_GH"]);
                    comm.Parameters.AddWithValue("@Thang", Thang);
                    comm.Parameters.AddWithValue("@Nam", Nam);
                    comm.Parameters.AddWithValue("@isDM", r["isDM"]);
                    comm.ExecuteNonQuery();
                }
                comm = new SqlCommand("UPDATE Phanbo_CPGT SET NVL =@NVL,NC =@NC,CHUNG =@CHUNG,KHAC =@KHAC,DK =@DK,LoaiPB =@LoaiPB,Thanh_Tien =@Thanh_Tien WHERE ID =@ID", conn);
                comm.Parameters.AddWithValue("@NVL", nvl);
                comm.Parameters.AddWithValue("@NC", TongCPNC);
                comm.Parameters.AddWithValue("@CHUNG", TongCPChung);
                comm.Parameters.AddWithValue("@KHAC", TongCPKhac);
                comm.Parameters.AddWithValue("@DK", Tong_DKCK);
                comm.Parameters.AddWithValue("@LoaiPB", LoaiPB);
                comm.Parameters.AddWithValue("@Thanh_Tien", tong);
                comm.Parameters.AddWithValue("@ID", ID);
                comm.ExecuteNonQuery();
                return sp.Rows.Count;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable LoadPhanbo_CPGT(int Thang, int Nam, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM Phanbo_CPGT WHERE Thang =@Thang AND Nam =@Nam AND isPublic =@isPublic ORDER BY Ma_dt", conn);
                comm.Parameters.AddWithValue("@Thang", Thang);
                comm.Parameters.AddWithValue("@Nam", Nam);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The products of order Ma_dt on work-in-progress account TK_154.
        /// </summary>
        public DataTable LoadPhanbo_CPGT_TP(string TK_154, string Ma_dt, bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM Phanbo_CPGT_TP WHERE TK_154 =@TK_154 AND Ma_dt =@Ma_dt AND isPublic =@isPublic ORDER BY ID", conn);
                comm.Parameters.AddWithValue("@TK_154", TK_154 ?? "");
                comm.Parameters.AddWithValue("@Ma_dt", Ma_dt ?? "");
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
