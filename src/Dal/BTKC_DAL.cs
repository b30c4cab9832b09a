using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// The period postings frmKetChuyen runs over months tu..den of the working year. Each is an
    /// ordinary journal line (CTGHISO, through CTGS_DAL.add_rowHD) dated the last day of its
    /// period and marked in ID_AUTO by its kind, so that running the same months again first
    /// removes the lines of the run before:
    /// KC&lt;k&gt;-&lt;BTKC.ID&gt; closing entries made under period type k (0 month, 1 quarter,
    /// 2 half year, 3 year), PBCC-&lt;AutoCC.ID&gt; tool allocation (with its CCDC line),
    /// KHTS-&lt;AutoTS.ID&gt; depreciation (with its TSCD line), GTSP-&lt;DMPhanboCP_TL.ID&gt;
    /// finished products taken out of work in progress.
    /// </summary>
    public class BTKC_DAL
    {
        private CTGS_DAL ctgs_dal = new CTGS_DAL();

        private static DataTable fill(SqlCommand comm)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        private static decimal so(object o)
        {
            return (decimal)CommonFunctions.Parse(o == null ? "" : o.ToString(), DataType.decimalType);
        }

        // Xoa cac dong tu dong co ID_AUTO bat dau bang dau trong cac thang tu..den (va dong chi tiet cua chung)
        private static int xoa(string dau, int tu, int den, string bangCT, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            string dk = " WHERE ID_AUTO LIKE @dau AND NamCT = @nam AND THANG_HT >= @tu AND THANG_HT <= @den";
            SqlCommand comm;
            if (bangCT != null)
            {
                comm = new SqlCommand("DELETE FROM [" + bangCT + "] WHERE Loai IN (SELECT LOAI FROM CTGHISO" + dk + ")", conn);
                comm.Parameters.AddWithValue("@dau", dau + "%");
                comm.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                comm.Parameters.AddWithValue("@tu", tu);
                comm.Parameters.AddWithValue("@den", den);
                comm.ExecuteNonQuery();
            }
            comm = new SqlCommand("DELETE FROM CTGHISO" + dk, conn);
            comm.Parameters.AddWithValue("@dau", dau + "%");
            comm.Parameters.AddWithValue("@nam", BienTc.namLamViec);
            comm.Parameters.AddWithValue("@tu", tu);
            comm.Parameters.AddWithValue("@den", den);
            return comm.ExecuteNonQuery();
        }

        // Tong tien ghi ben (TK_NO / TK_CO) cac tai khoan bat dau bang tk tu ngay tu den truoc ngay sau,
        // cua doi tuong doituong ben do neu co
        private static decimal tong(string ben, string tk, string doituong, DateTime tu, DateTime sau, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            string sql = "SELECT SUM(TIEN) FROM CTGHISO WHERE isPublic = 1 AND NamCT = @nam AND " + ben + " LIKE @tk AND NGAYGS >= @tu AND NGAYGS < @sau";
            if (doituong != null) sql += ben == "TK_NO" ? " AND MA_CTNO = @dt" : " AND MA_CTCO = @dt";
            SqlCommand comm = new SqlCommand(sql, conn);
            comm.Parameters.AddWithValue("@nam", BienTc.namLamViec);
            comm.Parameters.AddWithValue("@tk", tk + "%");
            comm.Parameters.AddWithValue("@tu", tu);
            comm.Parameters.AddWithValue("@sau", sau);
            comm.Parameters.AddWithValue("@dt", doituong ?? "");
            return so(comm.ExecuteScalar());
        }

        // So du No (No tru Co) cua tai khoan tk tu dau nam den het ngay
        private static decimal soDu(string tk, string doituong, DateTime ngay, SqlConnection conn)
        {
            DateTime dau = new DateTime(1900, 1, 1);
            return tong("TK_NO", tk, doituong, dau, ngay.AddDays(1), conn) - tong("TK_CO", tk, doituong, dau, ngay.AddDays(1), conn);
        }

        private int ghiSo(DateTime ngay, string soct, string noidung, string tkNo, string tkCo, decimal tien,
                          string maNo, string tenNo, string maCo, string tenCo, string idAuto, SqlConnection conn)
        {
            BangCTGS b = new BangCTGS();
            b.THANG_HT = ngay.Month;
            b.NamCT = ngay.Year;
            b.NGAYGS = ngay;
            b.NGAYCT = ngay;
            b.STT = CommonFunctions.LayStt("CTGHISO", "STT", conn);
            b.SOCT = soct;
            b.NOI_DUNG = noidung;
            b.TK_NO = tkNo;
            b.TK_CO = tkCo;
            b.TIEN = tien;
            b.MA_CTNO = maNo;
            b.TEN_CTNO = tenNo;
            b.MA_CTCO = maCo;
            b.TEN_CTCO = tenCo;
            b.ID_AUTO = idAuto;
            b.mUser = BienTc.username;
            return ctgs_dal.add_rowHD(b, conn);
        }

        // Dong lich (AutoCC / AutoTS) co hieu luc trong thang tu dau den cuoi
        private static bool hieuLuc(DataRow r, DateTime dau, DateTime cuoi)
        {
            return (r["NgayBD"] == DBNull.Value || ((DateTime)r["NgayBD"]).Date <= cuoi)
                && (r["NgayKT"] == DBNull.Value || ((DateTime)r["NgayKT"]).Date >= dau);
        }

        /// <summary>
        /// Removes the closing entries made under period type k in the working year; returns the
        /// lines removed.
        /// </summary>
        public int deleteKC(int k, SqlConnection conn)
        {
            try
            {
                return xoa("KC" + k + "-", 1, 12, null, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closing entries from the templates in BTKC (live rows, in Muc order), for each period
        /// of type k within months tu..den: the balance of account SODUTK (its sub-accounts
        /// included) from the start of the year to the end of the period, lines posted by the
        /// earlier templates of the same run included, is posted debit KCNO / credit KCCO with
        /// COMMENT as content. NOCO names the side of the balance carried: "NO" a debit balance
        /// (e.g. 632 into 911), "CO" a credit balance (e.g. 511 into 911); a balance on the other
        /// side, or none, posts nothing, so a pair of templates can close 911 either way.
        /// </summary>
        public void KetChuyen(int tu, int den, int k, SqlConnection conn)
        {
            try
            {
                int n = k == 1 ? 3 : k == 2 ? 6 : k == 3 ? 12 : 1;
                CommonFunctions.openConn(conn);
                DataTable mau = fill(new SqlCommand("SELECT * FROM BTKC WHERE isPublic = 1 ORDER BY Muc, ID", conn));
                for (int t = tu; t <= den;)
                {
                    int cuoi = Math.Min(den, ((t - 1) / n + 1) * n);
                    xoa("KC" + k + "-", t, cuoi, null, conn);
                    DateTime ngay = CommonFunctions.maxNgay(BienTc.namLamViec, cuoi);
                    foreach (DataRow r in mau.Rows)
                    {
                        string kcNo = r["KCNO"].ToString().Trim();
                        string kcCo = r["KCCO"].ToString().Trim();
                        decimal du = soDu(r["SODUTK"].ToString().Trim(), null, ngay, conn);
                        decimal tien = r["NOCO"].ToString().Trim().ToUpper().StartsWith("N") ? du : -du;
                        if (tien > 0 && kcNo != "" && kcCo != "")
                            ghiSo(ngay, "KC" + cuoi.ToString("00"), r["COMMENT"].ToString(), kcNo, kcCo, tien, "", "", "", "", "KC" + k + "-" + r["ID"], conn);
                    }
                    t = cuoi + 1;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        // Phan bo theo lich (AutoCC / AutoTS): moi thang, moi dong co hieu luc ghi No TK_NO / Co TK_CO so KHThang
        // cho doi tuong Ma_DT, kem dong chi tiet cua tai san / cong cu
        private void theoLich(string lich, string dau, string bangCT, string cotTK, string noidung, int tu, int den, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            DataTable ds = fill(new SqlCommand("SELECT * FROM [" + lich + "] WHERE isPublic = 1 ORDER BY Muc, ID", conn));
            for (int m = tu; m <= den; m++)
            {
                xoa(dau, m, m, bangCT, conn);
                DateTime dauThang = new DateTime(BienTc.namLamViec, m, 1);
                DateTime cuoi = CommonFunctions.maxNgay(BienTc.namLamViec, m);
                foreach (DataRow r in ds.Rows)
                {
                    decimal tien = so(r["KHThang"]);
                    if (!hieuLuc(r, dauThang, cuoi) || tien <= 0) continue;
                    int loai = ghiSo(cuoi, dau.Substring(0, 2) + m.ToString("00"), noidung + r["Ten_VT"], r["TK_NO"].ToString(), r["TK_CO"].ToString(), tien,
                                     r["Ma_DT"].ToString(), r["Ten_DT"].ToString(), "", "", dau + r["ID"], conn);
                    SqlCommand comm = new SqlCommand("INSERT INTO [" + bangCT + "](Loai,Ma_VT,Ten_VT," + cotTK + ",So_luong,Don_gia,Thanh_tien,isPublic) VALUES(@Loai,@Ma_VT,@Ten_VT,@TK,0,0,@Tien,1)", conn);
                    comm.Parameters.AddWithValue("@Loai", loai);
                    comm.Parameters.AddWithValue("@Ma_VT", r["Ma_VT"].ToString());
                    comm.Parameters.AddWithValue("@Ten_VT", r["Ten_VT"].ToString());
                    comm.Parameters.AddWithValue("@TK", r["So_TK"].ToString());
                    comm.Parameters.AddWithValue("@Tien", tien);
                    comm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Tool allocation of months tu..den from the schedules in AutoCC: each month a live row
        /// covers (NgayBD..NgayKT) posts its KHThang debit TK_NO (object Ma_DT) / credit TK_CO,
        /// with a CCDC line of the tool on account So_TK carrying the amount.
        /// </summary>
        public void PB_CCDC(int tu, int den, SqlConnection conn)
        {
            try
            {
                theoLich("AutoCC", "PBCC-", "CCDC", "TK", "Phân bổ CCDC: ", tu, den, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Depreciation of months tu..den from the schedules in AutoTS, as PB_CCDC does for tools;
        /// the asset line (table TSCD, SO_TK = the asset account So_TK) carries the amount, which
        /// SOTHTSCD_DAL counts as depreciation when TK_CO is a 214 account.
        /// </summary>
        public void KH_TSCD(int tu, int den, SqlConnection conn)
        {
            try
            {
                theoLich("AutoTS", "KHTS-", "TSCD", "SO_TK", "Khấu hao TSCD: ", tu, den, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Allocates the cost of each account of the year's DMPhanboCP_TH rows (its debit less
        /// credit amounts from tu to before den) over that row's DMPhanboCP_CT objects in
        /// proportion to their base Gia_tri: with PPTinh 0 the base is the object's revenue in the
        /// period (credit less debit amounts of 511 for the object), otherwise the Gia_tri
        /// entered. Writes each object's base and share (Thanh_tien); posts nothing.
        /// </summary>
        public void PB_CPCTheoDT(DateTime tu, DateTime den, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM DMPhanboCP_TH WHERE isPublic = 1 AND Nam = @nam", conn);
                comm.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                foreach (DataRow th in fill(comm).Rows)
                {
                    string tk = th["SO_TK"].ToString().Trim();
                    decimal chiphi = tong("TK_NO", tk, null, tu, den, conn) - tong("TK_CO", tk, null, tu, den, conn);
                    comm = new SqlCommand("SELECT * FROM DMPhanboCP_CT WHERE isPublic = 1 AND ID_TH = @ID_TH", conn);
                    comm.Parameters.AddWithValue("@ID_TH", th["ID"]);
                    DataTable ct = fill(comm);
                    decimal[] goc = new decimal[ct.Rows.Count];
                    decimal cong = 0;
                    for (int i = 0; i < ct.Rows.Count; i++)
                    {
                        string ma = ct.Rows[i]["Ma_dt"].ToString();
                        goc[i] = (int)CommonFunctions.Parse(ct.Rows[i]["PPTinh"].ToString(), DataType.intType) == 0
                            ? tong("TK_CO", "511", ma, tu, den, conn) - tong("TK_NO", "511", ma, tu, den, conn)
                            : so(ct.Rows[i]["Gia_tri"]);
                        cong += goc[i];
                    }
                    for (int i = 0; i < ct.Rows.Count; i++)
                    {
                        comm = new SqlCommand("UPDATE DMPhanboCP_CT SET Gia_tri = @Gia_tri, Thanh_tien = @Thanh_tien WHERE ID = @ID", conn);
                        comm.Parameters.AddWithValue("@Gia_tri", goc[i]);
                        comm.Parameters.AddWithValue("@Thanh_tien", cong != 0 ? Math.Round(chiphi * goc[i] / cong, 4) : 0m);
                        comm.Parameters.AddWithValue("@ID", ct.Rows[i]["ID"]);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Finished products of months tu..den: for each live DMPhanboCP_TL row, the work in
        /// progress of its object Ma_dt on TK_154 at the end of the month (debit less credit
        /// amounts of the object since the start of the year) is posted debit TK_155 (object the
        /// product Ma_vt) / credit TK_154 (object Ma_dt). Rows sharing an object: the first takes
        /// it all.
        /// </summary>
        public void PB_GTSP(int tu, int den, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                DataTable tl = fill(new SqlCommand("SELECT * FROM DMPhanboCP_TL WHERE isPublic = 1 ORDER BY ID", conn));
                for (int m = tu; m <= den; m++)
                {
                    xoa("GTSP-", m, m, null, conn);
                    DateTime cuoi = CommonFunctions.maxNgay(BienTc.namLamViec, m);
                    foreach (DataRow r in tl.Rows)
                    {
                        string ma = r["Ma_dt"].ToString();
                        decimal tien = soDu(r["TK_154"].ToString().Trim(), ma, cuoi, conn);
                        if (tien > 0)
                            ghiSo(cuoi, "GT" + m.ToString("00"), "Kết chuyển giá thành: " + r["Ten_vt"], r["TK_155"].ToString(), r["TK_154"].ToString(), tien,
                                  r["Ma_vt"].ToString(), r["Ten_vt"].ToString(), ma, r["Ten_dt"].ToString(), "GTSP-" + r["ID"], conn);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
