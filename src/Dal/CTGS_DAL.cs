using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Journal lines (table CTGHISO) for frmUpdate and the import/invoice jobs: listing, adding,
    /// copying, deleting and restoring lines, document numbers, marks, and the monthly lock kept
    /// in table Mstatus (Thang, isKhoa). A line with detail rows keeps them under its LOAI in the
    /// table of its account's template (3 VAT133, 4 VAT331, 5 and 9 VATTU, 6 CTNT, 7 TSCD, 8 CCDC).
    /// </summary>
    public class CTGS_DAL
    {
        private static readonly string[] bangChitiet = { "VAT133", "VAT331", "VATTU", "CTNT", "TSCD", "CCDC" };

        private static string layBangChitiet(int mau)
        {
            switch (mau)
            {
                case 3: return "VAT133";
                case 4: return "VAT331";
                case 5:
                case 9: return "VATTU";
                case 6: return "CTNT";
                case 7: return "TSCD";
                case 8: return "CCDC";
                default: return "";
            }
        }

        private static DataTable fill(SqlCommand comm)
        {
            SqlDataAdapter adapter = new SqlDataAdapter(comm);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            return dt;
        }

        private static int toInt(object o)
        {
            return o == null ? 0 : (int)CommonFunctions.Parse(o.ToString(), DataType.intType);
        }

        /// <summary>
        /// Lines of the working year (NamCT = nam), of month thang (0 = all months) and day ngay
        /// (0 = all days). hieuluc true lists live lines, false the deleted ones (for restore).
        /// dk_loc is a filter condition on CTGHISO columns from frmLoc. A user without rights on
        /// the form (quyenlv above 3) sees only his own lines.
        /// </summary>
        public DataTable loadAll_Hieuluc(int ngay, int thang, int nam, bool hieuluc, string dk_loc, int quyenlv, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string sql = "SELECT * FROM CTGHISO WHERE isPublic = @isPublic AND NamCT = @nam";
                if (thang > 0) sql += " AND THANG_HT = @thang";
                if (ngay > 0) sql += " AND DATEPART(day, NGAYGS) = @ngay";
                if (quyenlv > 3) sql += " AND mUser = @mUser";
                if (dk_loc != null && dk_loc.Trim().Length > 0) sql += " AND (" + dk_loc + ")";
                SqlCommand comm = new SqlCommand(sql + " ORDER BY NGAYGS, STT, LOAI", conn);
                comm.Parameters.AddWithValue("@isPublic", hieuluc);
                comm.Parameters.AddWithValue("@nam", nam);
                comm.Parameters.AddWithValue("@thang", thang);
                comm.Parameters.AddWithValue("@ngay", ngay);
                comm.Parameters.AddWithValue("@mUser", BienTc.username);
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Every line of the day and month, live or deleted, without the filter.
        /// </summary>
        public DataTable loadAll(int ngay, int thang, int nam, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string sql = "SELECT * FROM CTGHISO WHERE NamCT = @nam";
                if (thang > 0) sql += " AND THANG_HT = @thang";
                if (ngay > 0) sql += " AND DATEPART(day, NGAYGS) = @ngay";
                SqlCommand comm = new SqlCommand(sql + " ORDER BY NGAYGS, STT, LOAI", conn);
                comm.Parameters.AddWithValue("@nam", nam);
                comm.Parameters.AddWithValue("@thang", thang);
                comm.Parameters.AddWithValue("@ngay", ngay);
                return fill(comm);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Number of live lines in the journal.
        /// </summary>
        public int laysoGS(SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM CTGHISO WHERE isPublic = 1", conn);
                return toInt(comm.ExecuteScalar());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataRow loadRowbyLoai(int loai, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT * FROM CTGHISO WHERE LOAI = @LOAI", conn);
                comm.Parameters.AddWithValue("@LOAI", loai);
                DataTable dt = fill(comm);
                return dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The line as a bean; an unknown LOAI gives an empty bean.
        /// </summary>
        public BangCTGS LoadCTGHISO_bean(int loai, SqlConnection conn)
        {
            BangCTGS b = new BangCTGS();
            DataRow r = loadRowbyLoai(loai, conn);
            if (r == null) return b;
            Func<string, string> s = c => r.Table.Columns.Contains(c) ? r[c].ToString() : "";
            Func<string, DateTime, DateTime> d = (c, macdinh) => s(c) == "" ? macdinh : (DateTime)CommonFunctions.Parse(s(c), CommonFunctions.IS_DATE);
            b.LOAI = toInt(s("LOAI"));
            b.ID_REC = toInt(s("ID_REC"));
            b.STT = toInt(s("STT"));
            b.NamCT = toInt(s("NamCT"));
            b.THANG_HT = toInt(s("THANG_HT"));
            b.NGAYGS = d("NGAYGS", b.NGAYGS);
            b.NGAYCT = d("NGAYCT", b.NGAYCT);
            b.SOCT = s("SOCT");
            b.SOCT2 = s("SOCT2");
            b.NOI_DUNG = s("NOI_DUNG");
            b.TK_NO = s("TK_NO");
            b.TK_CO = s("TK_CO");
            b.TIEN = (decimal)CommonFunctions.Parse(s("TIEN"), DataType.decimalType);
            b.MA_CTNO = s("MA_CTNO");
            b.TEN_CTNO = s("TEN_CTNO");
            b.MA_CTCO = s("MA_CTCO");
            b.TEN_CTCO = s("TEN_CTCO");
            b.ID_AUTO = s("ID_AUTO");
            b.mUser = s("mUser");
            b.DOITUONG = s("DOITUONG");
            b.DOITUONG2 = s("DOITUONG2");
            b.DIACHI = s("DIACHI");
            b.DIACHI2 = s("DIACHI2");
            b.VEVIEC = s("VEVIEC");
            b.VEVIEC2 = s("VEVIEC2");
            b.NHang = s("NHang");
            b.NHang2 = s("NHang2");
            b.TK = s("TK");
            b.TK2 = s("TK2");
            b.SoUNC = s("SoUNC");
            b.Ngayunc = d("Ngayunc", b.Ngayunc);
            b.Ma_NV = s("Ma_NV");
            b.Ten_NV = s("Ten_NV");
            b.MA_CT = s("MA_CT");
            b.isChuaTT = s("isChuaTT") != "" && (bool)CommonFunctions.Parse(s("isChuaTT"), DataType.BoolType);
            b.TienTT = (decimal)CommonFunctions.Parse(s("TienTT"), DataType.decimalType);
            b.NgayTT = d("NgayTT", b.NgayTT);
            b.DIEN_GIAI_NO = s("DIEN_GIAI_NO");
            b.DIEN_GIAI_CO = s("DIEN_GIAI_CO");
            b.ID_NK = s("ID_NK");
            b.MA_DA = s("MA_DA");
            b.MA_HMCT = s("MA_HMCT");
            b.ID_CPSX = s("ID_CPSX");
            b.Ten_CPSX = s("Ten_CPSX");
            return b;
        }

        /// <summary>
        /// Adds an empty line dated ngay/thang/nam for user mUser with the next STT; returns its
        /// LOAI.
        /// </summary>
        public int insertRow(int ngay, int thang, string mUser, int nam, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                DateTime ngayGS = new DateTime(nam, thang, ngay);
                int stt = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                SqlCommand comm = new SqlCommand("INSERT INTO CTGHISO(THANG_HT,STT,NGAYGS,NGAYCT,NamCT,SOCT,SOCT2,NOI_DUNG,TK_NO,TK_CO,TIEN,ID_REC,mUser,CTGS_SO,isPublic) " +
                    "VALUES(@THANG_HT,@STT,@NGAYGS,@NGAYGS,@NamCT,'','','','','',0,0,@mUser,0,1) select SCOPE_IDENTITY()", conn);
                comm.Parameters.AddWithValue("@THANG_HT", thang);
                comm.Parameters.AddWithValue("@STT", stt);
                comm.Parameters.AddWithValue("@NGAYGS", ngayGS);
                comm.Parameters.AddWithValue("@NamCT", nam);
                comm.Parameters.AddWithValue("@mUser", mUser);
                return toInt(comm.ExecuteScalar());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the bean as a new live line (imports and invoices); returns its LOAI.
        /// </summary>
        public int add_rowHD(BangCTGS b, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("INSERT INTO CTGHISO(THANG_HT,STT,NGAYGS,NamCT,SOCT,NGAYCT,NOI_DUNG,TK_NO,TK_CO,TIEN,ID_REC,mUser,CTGS_SO,SOCT2,ID_AUTO," +
                    "DOITUONG,NHang,VEVIEC,DIACHI,MA_CTNO,TEN_CTNO,DOITUONG2,NHang2,VEVIEC2,DIACHI2,MA_CTCO,TEN_CTCO,TK,TK2,SoUNC,Ngayunc,Ma_NV,Ten_NV,TienTT,isPublic) " +
                    "VALUES(@THANG_HT,@STT,@NGAYGS,@NamCT,@SOCT,@NGAYCT,@NOI_DUNG,@TK_NO,@TK_CO,@TIEN,@ID_REC,@mUser,0,@SOCT2,@ID_AUTO," +
                    "@DOITUONG,@NHang,@VEVIEC,@DIACHI,@MA_CTNO,@TEN_CTNO,@DOITUONG2,@NHang2,@VEVIEC2,@DIACHI2,@MA_CTCO,@TEN_CTCO,@TK,@TK2,@SoUNC,@Ngayunc,@Ma_NV,@Ten_NV,@TienTT,1) " +
                    "select SCOPE_IDENTITY()", conn);
                comm.Parameters.AddWithValue("@THANG_HT", b.THANG_HT);
                comm.Parameters.AddWithValue("@STT", b.STT);
                comm.Parameters.AddWithValue("@NGAYGS", b.NGAYGS);
                comm.Parameters.AddWithValue("@NamCT", b.NamCT);
                comm.Parameters.AddWithValue("@SOCT", b.SOCT);
                comm.Parameters.AddWithValue("@NGAYCT", b.NGAYCT);
                comm.Parameters.AddWithValue("@NOI_DUNG", b.NOI_DUNG);
                comm.Parameters.AddWithValue("@TK_NO", b.TK_NO);
                comm.Parameters.AddWithValue("@TK_CO", b.TK_CO);
                comm.Parameters.AddWithValue("@TIEN", b.TIEN);
                comm.Parameters.AddWithValue("@ID_REC", b.ID_REC);
                comm.Parameters.AddWithValue("@mUser", b.mUser);
                comm.Parameters.AddWithValue("@SOCT2", b.SOCT2);
                comm.Parameters.AddWithValue("@ID_AUTO", b.ID_AUTO);
                comm.Parameters.AddWithValue("@DOITUONG", b.DOITUONG);
                comm.Parameters.AddWithValue("@NHang", b.NHang);
                comm.Parameters.AddWithValue("@VEVIEC", b.VEVIEC);
                comm.Parameters.AddWithValue("@DIACHI", b.DIACHI);
                comm.Parameters.AddWithValue("@MA_CTNO", b.MA_CTNO);
                comm.Parameters.AddWithValue("@TEN_CTNO", b.TEN_CTNO);
                comm.Parameters.AddWithValue("@DOITUONG2", b.DOITUONG2);
                comm.Parameters.AddWithValue("@NHang2", b.NHang2);
                comm.Parameters.AddWithValue("@VEVIEC2", b.VEVIEC2);
                comm.Parameters.AddWithValue("@DIACHI2", b.DIACHI2);
                comm.Parameters.AddWithValue("@MA_CTCO", b.MA_CTCO);
                comm.Parameters.AddWithValue("@TEN_CTCO", b.TEN_CTCO);
                comm.Parameters.AddWithValue("@TK", b.TK);
                comm.Parameters.AddWithValue("@TK2", b.TK2);
                comm.Parameters.AddWithValue("@SoUNC", b.SoUNC);
                comm.Parameters.AddWithValue("@Ngayunc", b.Ngayunc);
                comm.Parameters.AddWithValue("@Ma_NV", b.Ma_NV);
                comm.Parameters.AddWithValue("@Ten_NV", b.Ten_NV);
                comm.Parameters.AddWithValue("@TienTT", b.TienTT);
                return toInt(comm.ExecuteScalar());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// LOAI of the live line already imported with this ID_AUTO and document date, else 0.
        /// Lines copied from it share the ID_AUTO, so the first (lowest LOAI) is taken.
        /// </summary>
        public int checkExistRowbyIDAuto_NgayCT(string idAuto, DateTime ngayCT, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT TOP 1 LOAI FROM CTGHISO WHERE ID_AUTO = @ID_AUTO AND NGAYCT = @NGAYCT AND isPublic = 1 ORDER BY LOAI", conn);
                comm.Parameters.AddWithValue("@ID_AUTO", idAuto);
                comm.Parameters.AddWithValue("@NGAYCT", ngayCT);
                return toInt(comm.ExecuteScalar());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// LOAI of a live line with the bean's ID_AUTO, posting date, amount and content (a row
        /// imported before), else 0.
        /// </summary>
        public int checkExistRow(BangCTGS b, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT TOP 1 LOAI FROM CTGHISO WHERE ID_AUTO = @ID_AUTO AND NGAYGS = @NGAYGS AND TIEN = @TIEN AND NOI_DUNG = @NOI_DUNG AND isPublic = 1 ORDER BY LOAI", conn);
                comm.Parameters.AddWithValue("@ID_AUTO", b.ID_AUTO);
                comm.Parameters.AddWithValue("@NGAYGS", b.NGAYGS);
                comm.Parameters.AddWithValue("@TIEN", b.TIEN);
                comm.Parameters.AddWithValue("@NOI_DUNG", b.NOI_DUNG);
                return toInt(comm.ExecuteScalar());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// id_rec when it names a live line, else 0.
        /// </summary>
        public int CheckID_Rec(int loai, int id_rec, SqlConnection conn)
        {
            try
            {
                if (id_rec == 0) return 0;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM CTGHISO WHERE LOAI = @ID_REC AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@ID_REC", id_rec);
                return toInt(comm.ExecuteScalar()) > 0 ? id_rec : 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts a copy of row src with ID_REC idRec, STT stt and the current user; returns the
        /// new LOAI.
        /// </summary>
        private int copyRow(DataRow src, int idRec, int stt, SqlConnection conn)
        {
            StringBuilder cot = new StringBuilder(), gtri = new StringBuilder();
            SqlCommand comm = new SqlCommand();
            int i = 0;
            foreach (DataColumn c in src.Table.Columns)
            {
                string ten = c.ColumnName.ToUpper();
                if (ten == "LOAI") continue;
                object v = src[c];
                if (ten == "ID_REC") v = idRec;
                else if (ten == "STT") v = stt;
                else if (ten == "MUSER") v = BienTc.username;
                cot.Append(i > 0 ? "," : "").Append("[").Append(c.ColumnName).Append("]");
                gtri.Append(i > 0 ? "," : "").Append("@p").Append(i);
                comm.Parameters.AddWithValue("@p" + i, v);
                i++;
            }
            comm.CommandText = "INSERT INTO CTGHISO(" + cot + ") VALUES(" + gtri + ") select SCOPE_IDENTITY()";
            comm.Connection = conn;
            return toInt(comm.ExecuteScalar());
        }

        /// <summary>
        /// Copies the live detail rows of line loaiCu (in every detail table) to line loaiMoi.
        /// </summary>
        private void copyChitiet(int loaiCu, int loaiMoi, SqlConnection conn)
        {
            foreach (string bang in bangChitiet)
            {
                if (!CommonFunctions.TableExisted(bang, conn)) continue;
                SqlCommand sel = new SqlCommand("SELECT * FROM [" + bang + "] WHERE Loai = @LOAI AND isPublic = 1", conn);
                sel.Parameters.AddWithValue("@LOAI", loaiCu);
                foreach (DataRow r in fill(sel).Rows)
                {
                    StringBuilder cot = new StringBuilder(), gtri = new StringBuilder();
                    SqlCommand comm = new SqlCommand("", conn);
                    foreach (DataColumn c in r.Table.Columns)
                    {
                        if (c.ColumnName.ToUpper() == "ID") continue;
                        int i = comm.Parameters.Count;
                        cot.Append(i > 0 ? "," : "").Append("[").Append(c.ColumnName).Append("]");
                        gtri.Append(i > 0 ? "," : "").Append("@p").Append(i);
                        comm.Parameters.AddWithValue("@p" + i, c.ColumnName.ToUpper() == "LOAI" ? (object)loaiMoi : r[c]);
                    }
                    comm.CommandText = "INSERT INTO [" + bang + "](" + cot + ") VALUES(" + gtri + ")";
                    comm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Compound entry. tatca false: one more line of voucher loai, copied from line loai; line
        /// loai becomes the voucher's first line (ID_REC = loai) and the copy hangs on it.
        /// tatca true: the whole voucher of line loai (its first line and the lines hanging on it)
        /// is copied as a new voucher with the next STT, with the detail rows of its lines. Returns the LOAI of the new (first) line,
        /// 0 when line loai is not found.
        /// </summary>
        public int butToanKep(int loai, bool tatca, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                DataRow goc = loadRowbyLoai(loai, conn);
                if (goc == null) return 0;
                if (!tatca)
                {
                    SqlCommand comm = new SqlCommand("UPDATE CTGHISO SET ID_REC = @LOAI WHERE LOAI = @LOAI", conn);
                    comm.Parameters.AddWithValue("@LOAI", loai);
                    comm.ExecuteNonQuery();
                    return copyRow(goc, loai, toInt(goc["STT"]), conn);
                }
                int dau = CheckID_Rec(loai, toInt(goc["ID_REC"]), conn);
                if (dau == 0) dau = loai;
                SqlCommand sel = new SqlCommand("SELECT * FROM CTGHISO WHERE (LOAI = @DAU OR ID_REC = @DAU) AND isPublic = 1 ORDER BY LOAI", conn);
                sel.Parameters.AddWithValue("@DAU", dau);
                DataTable dt = fill(sel);
                int stt = CommonFunctions.LayStt("CTGHISO", "STT", conn);
                int moi = 0;
                foreach (DataRow r in dt.Rows)
                {
                    if (moi == 0)
                    {
                        moi = copyRow(r, 0, stt, conn);
                        SqlCommand comm = new SqlCommand("UPDATE CTGHISO SET ID_REC = @LOAI WHERE LOAI = @LOAI", conn);
                        comm.Parameters.AddWithValue("@LOAI", moi);
                        comm.ExecuteNonQuery();
                        copyChitiet(toInt(r["LOAI"]), moi, conn);
                    }
                    else
                    {
                        copyChitiet(toInt(r["LOAI"]), copyRow(r, moi, stt, conn), conn);
                    }
                }
                return moi;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns line loaiCK (a copy of line loai) into its discount line: debit tkNo, credit tkCo,
        /// amount tien, own content and ID_AUTO.
        /// </summary>
        public int updateCTGS_CKhau(int loaiCK, int loai, string tkCo, string tkNo, string noidung, decimal tien, string idAuto, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE CTGHISO SET TK_NO = @TK_NO, TK_CO = @TK_CO, NOI_DUNG = @NOI_DUNG, TIEN = @TIEN, ID_AUTO = @ID_AUTO, ID_REC = @ID_REC WHERE LOAI = @LOAI", conn);
                comm.Parameters.AddWithValue("@TK_NO", tkNo);
                comm.Parameters.AddWithValue("@TK_CO", tkCo);
                comm.Parameters.AddWithValue("@NOI_DUNG", noidung);
                comm.Parameters.AddWithValue("@TIEN", tien);
                comm.Parameters.AddWithValue("@ID_AUTO", idAuto);
                comm.Parameters.AddWithValue("@ID_REC", loai);
                comm.Parameters.AddWithValue("@LOAI", loaiCK);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// isPublic 0 deletes, 1 restores. In the restore view (kieu 1) a delete removes the line
        /// for good; otherwise the line and its detail rows are only flagged.
        /// </summary>
        public int delete_CTGS(int loai, int isPublic, int kieu, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                bool xoaHan = kieu == 1 && isPublic == 0;
                foreach (string bang in bangChitiet)
                {
                    SqlCommand ct = new SqlCommand(xoaHan ? "DELETE FROM [" + bang + "] WHERE Loai = @LOAI"
                        : "UPDATE [" + bang + "] SET isPublic = @isPublic WHERE Loai = @LOAI", conn);
                    ct.Parameters.AddWithValue("@LOAI", loai);
                    ct.Parameters.AddWithValue("@isPublic", isPublic);
                    ct.ExecuteNonQuery();
                }
                SqlCommand comm = new SqlCommand(xoaHan ? "DELETE FROM CTGHISO WHERE LOAI = @LOAI"
                    : "UPDATE CTGHISO SET isPublic = @isPublic WHERE LOAI = @LOAI", conn);
                comm.Parameters.AddWithValue("@LOAI", loai);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when line loai has live detail rows in the table of template mau.
        /// </summary>
        public bool exit_chitiet(int loai, int mau, SqlConnection conn)
        {
            try
            {
                string bang = layBangChitiet(mau);
                if (bang == "") return false;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM [" + bang + "] WHERE Loai = @LOAI AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@LOAI", loai);
                return toInt(comm.ExecuteScalar()) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the detail rows of line loai from the table of template mau.
        /// </summary>
        public int drop_chitiet(int loai, int mau, SqlConnection conn)
        {
            try
            {
                string bang = layBangChitiet(mau);
                if (bang == "") return 0;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("DELETE FROM [" + bang + "] WHERE Loai = @LOAI", conn);
                comm.Parameters.AddWithValue("@LOAI", loai);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gives line loai a document number on side NOCO ("NO": SOCT for debit account tk, else
        /// SOCT2 for credit account tk) when it has none: one more than the highest numeric number
        /// of that account and side in month thang of year nam.
        /// </summary>
        public int checkAutoDS(string tk, int loai, string NOCO, int nam, int thang, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string cotSo = NOCO == "NO" ? "SOCT" : "SOCT2";
                string cotTK = NOCO == "NO" ? "TK_NO" : "TK_CO";
                SqlCommand comm = new SqlCommand("SELECT " + cotSo + " FROM CTGHISO WHERE " + cotTK + " = @TK AND NamCT = @nam AND THANG_HT = @thang AND isPublic = 1 AND LOAI <> @LOAI", conn);
                comm.Parameters.AddWithValue("@TK", tk);
                comm.Parameters.AddWithValue("@nam", nam);
                comm.Parameters.AddWithValue("@thang", thang);
                comm.Parameters.AddWithValue("@LOAI", loai);
                long so = 0, max = 0;
                foreach (DataRow r in fill(comm).Rows)
                {
                    if (long.TryParse(r[0].ToString().Trim(), out so) && so > max) max = so;
                }
                comm = new SqlCommand("UPDATE CTGHISO SET " + cotSo + " = @SO WHERE LOAI = @LOAI AND (" + cotSo + " IS NULL OR " + cotSo + " = '')", conn);
                comm.Parameters.AddWithValue("@SO", (max + 1).ToString());
                comm.Parameters.AddWithValue("@LOAI", loai);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the document numbers of line loai: kieu 0 SOCT, 1 SOCT2, 2 both. Returns 0 when
        /// there was nothing to clear.
        /// </summary>
        public int updateCTGS_SO_setNullSoCT(int loai, int kieu, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string sql;
                if (kieu == 0) sql = "UPDATE CTGHISO SET SOCT = '' WHERE LOAI = @LOAI AND SOCT <> ''";
                else if (kieu == 1) sql = "UPDATE CTGHISO SET SOCT2 = '' WHERE LOAI = @LOAI AND SOCT2 <> ''";
                else sql = "UPDATE CTGHISO SET SOCT = '', SOCT2 = '' WHERE LOAI = @LOAI AND (SOCT <> '' OR SOCT2 <> '')";
                SqlCommand comm = new SqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@LOAI", loai);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets one column of line loai (the callers' column names are fixed).
        /// </summary>
        private int capnhat(string cot, object gtri, int loai, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("UPDATE CTGHISO SET " + cot + " = @GTRI WHERE LOAI = @LOAI", conn);
            comm.Parameters.AddWithValue("@GTRI", gtri);
            comm.Parameters.AddWithValue("@LOAI", loai);
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// Mark (CTGS_SO) of one line.
        /// </summary>
        public int updateCTGS_SO(bool danhdau, int loai, SqlConnection conn)
        {
            return capnhat("CTGS_SO", danhdau, loai, conn);
        }

        /// <summary>
        /// Mark of every live line of month thang (0 = the whole year).
        /// </summary>
        public int updateCTGS_SOcheckall(bool danhdau, int thang, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE CTGHISO SET CTGS_SO = @CTGS_SO WHERE isPublic = 1" + (thang > 0 ? " AND THANG_HT = @thang" : ""), conn);
                comm.Parameters.AddWithValue("@CTGS_SO", danhdau);
                comm.Parameters.AddWithValue("@thang", thang);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int updateTien(int loai, decimal tien, SqlConnection conn)
        {
            return capnhat("TIEN", tien, loai, conn);
        }

        /// <summary>
        /// Puts account sotk on the debit side (NO_CO "TK_NO") or the credit side of line loai.
        /// </summary>
        public int updateTK(string sotk, int loai, string NO_CO, SqlConnection conn)
        {
            return capnhat(NO_CO == "TK_NO" ? "TK_NO" : "TK_CO", sotk, loai, conn);
        }

        /// <summary>
        /// True when month thang (a month number) is locked.
        /// </summary>
        public bool Mstatus(string thang, SqlConnection conn)
        {
            int t = (int)CommonFunctions.Parse(thang, DataType.intType);
            return Mstatus_Check(t, t, conn);
        }

        /// <summary>
        /// True when any month from tu to den is locked.
        /// </summary>
        public bool Mstatus_Check(int tu, int den, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM Mstatus WHERE Thang >= @tu AND Thang <= @den AND isKhoa = 1", conn);
                comm.Parameters.AddWithValue("@tu", tu);
                comm.Parameters.AddWithValue("@den", den);
                return toInt(comm.ExecuteScalar()) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Locks (khoa true) or unlocks month thang; returns the rows written.
        /// </summary>
        public int khoaDL_thang(string thang, bool khoa, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                int t = (int)CommonFunctions.Parse(thang, DataType.intType);
                SqlCommand comm = new SqlCommand("UPDATE Mstatus SET isKhoa = @isKhoa WHERE Thang = @Thang", conn);
                comm.Parameters.AddWithValue("@isKhoa", khoa);
                comm.Parameters.AddWithValue("@Thang", t);
                int rt = comm.ExecuteNonQuery();
                if (rt == 0)
                {
                    comm = new SqlCommand("INSERT INTO Mstatus(Thang, isKhoa) VALUES(@Thang, @isKhoa)", conn);
                    comm.Parameters.AddWithValue("@isKhoa", khoa);
                    comm.Parameters.AddWithValue("@Thang", t);
                    rt = comm.ExecuteNonQuery();
                }
                return rt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when user mUser may edit on form IID (rights level UR 0 to 2 in URight).
        /// </summary>
        public bool isQuyensua(string mUser, string IID, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT UR FROM URight WHERE upper(Uname) = @Uname AND IID = @IID AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@Uname", mUser.ToUpper());
                comm.Parameters.AddWithValue("@IID", IID);
                DataTable dt = fill(comm);
                return dt.Rows.Count > 0 && toInt(dt.Rows[0]["UR"]) < 3;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
