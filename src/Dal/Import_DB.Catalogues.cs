/*
 * Copies catalogue rows from a source database into SQL Server destination tables, with one public
 * method per kind of table. Each method loads the source rows, either with open_oleTable over an
 * OleDbConnection or with a SELECT on a second SqlConnection filtered by BienTc.namLamViec. It
 * then prepares the destination table through createtable_bll and inserts one parameterised row
 * per source row, building each command in the shared comm member. Most methods drop and recreate
 * the destination first, so a call replaces its contents; lam_DSKH_SQL, and lam_HDKT when
 * lanchuyen is true, keep the existing table. Apart from lam_DSKH_SQL's per-row SqlException
 * handling, any exception ends the method and is reported through CommonFunctions.thongBao instead
 * of being rethrown.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    partial class Import_DB
    {
        #region
        /// <summary>
        /// Appends rows from a SQL Server source into table_dich, creating it only when it is
        /// missing. A row whose prefixed code already exists is skipped. Unlike the other methods,
        /// a SqlException on one row is reported and the loop moves on to the next row. Any other
        /// exception leaves through the outer catch and stops the import. No transaction is opened
        /// here, so rows inserted before a failure are not rolled back by this method.
        /// </summary>
        public void lam_DSKH_SQL(String table_nguon, String table_dich, int LoaiNhom, String KH, SqlConnection conn, SqlConnection conn_goc)
        {
            String sql;
            try
            {
                // The working year is concatenated straight into the filter, so the query matches
                // NAMTC against BienTc.namLamViec's string form. Ordering by MA_VT makes rows
                // insert in code order.
                sql = "select NHOM,MA_VT,TEN_VT,DIACHI,TEL,FAX,EMAIL,LIENHE,TKSO,NHANG,MST,GHICHU from [" + table_nguon + "] Where NAMTC =" + BienTc.namLamViec + " Order by MA_VT,NAMTC";
                DataTable dt = CommonFunctions.load_DataTable(sql, conn_goc);
                // The destination is only created when it is absent and is never dropped. Repeated
                // calls therefore add to earlier imports, and the existence check further down is
                // what keeps them from duplicating codes.
                if (!CommonFunctions.TableExisted(table_dich, conn))
                    createtable_bll.createtbl_DSKH(table_dich, conn);
                // These are declared outside the loop so the SqlException handler inside the loop
                // can still read Ma_dt and Ten_dt when it builds its message.
                String Ma_Nhom = "", Ma_dt = "", Ten_dt = "", DCP = "", DCTTP = "", TEL = "", Fax = "", Email = "", Lienhe = "", TKSo = "", NHang = "", MST = "", Ghichu = "";
                if (dt != null && dt.Rows.Count > 0)
                {
                    sql = "INSERT INTO [" + table_dich + "]([Ma_Nhom],[Ma_dt],[Ten_dt],[DCP],[DCTTP],[TEL],[Fax],[Email],[Lienhe],[TKSo],[NHang],[MST],[Ghichu],[LoaiNhom],[isPublic]) VALUES (@Ma_Nhom,@Ma_dt,@Ten_dt,@DCP,@DCTTP,@TEL,@Fax,@Email,@Lienhe,@TKSo,@NHang,@MST,@Ghichu,@LoaiNhom,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Resetting every field before reading a row means an error message cannot
                        // show values carried over from the previous row when a read part-way
                        // through fails.
                        Ma_Nhom = "";
                        Ma_dt = "";
                        Ten_dt = "";
                        DCP = "";
                        DCTTP = "";
                        TEL = "";
                        Fax = "";
                        Email = "";
                        Lienhe = "";
                        TKSo = "";
                        NHang = "";
                        MST = "";
                        Ghichu = "";
                        try
                        {
                            Ma_Nhom = dr["NHOM"].ToString();
                            Ma_dt = dr["MA_VT"].ToString();
                            Ten_dt = dr["TEN_VT"].ToString();
                            DCP = dr["DIACHI"].ToString();
                            // DCTTP has no source column in the query and is always inserted as an
                            // empty string.
                            DCTTP = "";
                            TEL = dr["TEL"].ToString();
                            Fax = dr["FAX"].ToString();
                            Email = dr["EMAIL"].ToString();
                            Lienhe = dr["LIENHE"].ToString();
                            TKSo = dr["TKSO"].ToString();
                            NHang = dr["NHANG"].ToString();
                            MST = dr["MST"].ToString();
                            Ghichu = dr["GHICHU"].ToString();
                            // Looks up the ID of a row whose Ma_dt equals the prefixed code, and
                            // inserts only when the lookup returns 0. Single quotes are doubled
                            // for the inline literal. For example, KH "A" and MA_VT "O'K" give the
                            // filter Ma_dt =N'AO''K'.
                            if (CommonFunctions.checkExistID("DSKH", "Where Ma_dt =N'" + (KH + Ma_dt).Replace("'", "''") + "'", "ID", conn) == 0)
                            {
                                comm = new SqlCommand(sql, conn);
                                comm.Parameters.AddWithValue("@Ma_Nhom", Ma_Nhom);
                                // The stored code is KH followed by the source code, so KH "A"
                                // with MA_VT "001" is stored as "A001". This is the same value the
                                // existence check looked for.
                                comm.Parameters.AddWithValue("@Ma_dt", KH + Ma_dt);
                                comm.Parameters.AddWithValue("@Ten_dt", Ten_dt);
                                comm.Parameters.AddWithValue("@DCP", DCP);
                                comm.Parameters.AddWithValue("@DCTTP", DCTTP);
                                comm.Parameters.AddWithValue("@DCQH", "");
                                comm.Parameters.AddWithValue("@TEL", TEL);
                                comm.Parameters.AddWithValue("@Fax", Fax);
                                comm.Parameters.AddWithValue("@Email", Email);
                                comm.Parameters.AddWithValue("@Lienhe", Lienhe);
                                comm.Parameters.AddWithValue("@TKSo", TKSo);
                                comm.Parameters.AddWithValue("@NHang", NHang);
                                comm.Parameters.AddWithValue("@MST", MST);
                                comm.Parameters.AddWithValue("@Ghichu", Ghichu);
                                comm.Parameters.AddWithValue("@LoaiNhom", LoaiNhom);
                                // A CommandTimeout of 0 lets each insert wait with no time limit.
                                comm.CommandTimeout = 0;
                                // Runs before each execute, right before conn is used, because
                                // ExecuteNonQuery needs an open connection.
                                CommonFunctions.openConn(conn);
                                comm.ExecuteNonQuery();
                            }
                        }
                        catch (SqlException ex)
                        {
                            // The message names the source table and the failing row's code and
                            // name. The second resource suffix is picked by comparing the error
                            // code with this fixed constant, and the code itself is appended to
                            // the message in both cases.
                            if (ex.ErrorCode == -2146232060)
                                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("gcTenDT") + Ma_dt + ", " + Ten_dt + BienTc.rm.GetString("importDB_loi2") + ex.ErrorCode, NOTIFY.LOI);
                            else
                                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("gcTenDT") + Ma_dt + ", " + Ten_dt + BienTc.rm.GetString("importDB_loi1") + ex.ErrorCode, NOTIFY.LOI);
                        }
                    }
                }
            }
            catch
            {
                // Reached for failures outside the per-row SqlException handler, for example
                // loading the source or creating the table. The import stops and no rethrow
                // occurs.
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Rebuilds table_dich from a SQL Server source and tags every row with LoaiHD. The
        /// destination is dropped and recreated on every call, so its previous contents are
        /// replaced. The first exception from any row stops the remaining rows.
        /// </summary>
        public void lam_HDKT_SQL(String table_nguon, String table_dich, bool LoaiHD, SqlConnection conn, SqlConnection conn_goc, bool lanchuyen)
        {
            String sql;
            try
            {
                // The source table name is fixed here. table_nguon reaches only the error message,
                // and rows are filtered by NAMTC equal to the working year.
                sql = "Select * from HDKT_MuaBan Where NAMTC =" + BienTc.namLamViec;
                DataTable dt = CommonFunctions.load_DataTable(sql, conn_goc);
                if (CommonFunctions.TableExisted(table_dich, conn))
                {
                    // The drop happens only when the table exists, and createtbl_HDKT below then
                    // always runs, so the insert always targets a freshly built table.
                    createtable_bll.dropBangCT(table_dich, conn);
                }
                createtable_bll.createtbl_HDKT(table_dich, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Ma, Ma_dt, Ten_dt, Noidung, TK, Ma_Nhom;
                    Decimal Thanhtien, DaTToan, GTQToan;
                    DateTime NgayHD, NgayTT;
                    sql = "INSERT INTO [" + table_dich + "]([Ma],[NgayHD],[Noidung],[Ma_dt],[Ten_dt],[TK],[Thanhtien],[DaTToan],[GTQToan],[NgayTL],[Ma_Nhom],[Lido],[TThai],[NgayTT],[LoaiHD],[isPublic]) VALUES (@Ma,@NgayHD,@Noidung,@Ma_dt,@Ten_dt,@TK,@Thanhtien,@DaTToan,@GTQToan,@NgayTL,@Ma_Nhom,@Lido,@TThai,@NgayTT,@LoaiHD,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        Ma = dr["MA_HD"].ToString();
                        // The cast needs Parse to return a DateTime for this text. Any other
                        // result throws, and the outer catch then ends the whole import.
                        NgayHD = (DateTime)CommonFunctions.Parse(dr["NGAYHD"].ToString(), CommonFunctions.IS_DATE);
                        Noidung = dr["NOIDUNG"].ToString();
                        Ma_dt = dr["MA_VT"].ToString();
                        Ten_dt = dr["TEN_VT"].ToString();
                        TK = dr["TK"].ToString();
                        // The three money columns are parsed from their text form with
                        // DataType.decimalType and cast to Decimal. A value Parse cannot turn into
                        // a decimal stops the import the same way.
                        Thanhtien = (Decimal)CommonFunctions.Parse(dr["GIATRIHD"].ToString(), DataType.decimalType);
                        DaTToan = (Decimal)CommonFunctions.Parse(dr["TT_KYTRUOC"].ToString(), DataType.decimalType);
                        GTQToan = (Decimal)CommonFunctions.Parse(dr["GTQUYETTOAN"].ToString(), DataType.decimalType);
                        Ma_Nhom = dr["NHOM"].ToString();
                        NgayTT = (DateTime)CommonFunctions.Parse(dr["NGAYTT"].ToString(), CommonFunctions.IS_DATE);
                        comm = new SqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@Ma", Ma);
                        comm.Parameters.AddWithValue("@NgayHD", NgayHD);
                        comm.Parameters.AddWithValue("@Noidung", Noidung);
                        comm.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                        comm.Parameters.AddWithValue("@Ten_dt", Ten_dt);
                        comm.Parameters.AddWithValue("@TK", TK);
                        comm.Parameters.AddWithValue("@Thanhtien", Thanhtien);
                        comm.Parameters.AddWithValue("@DaTToan", DaTToan);
                        comm.Parameters.AddWithValue("@GTQToan", GTQToan);
                        // This source has nothing to fill NgayTL, Lido and TThai, so they are sent
                        // as DBNull and stored as NULL.
                        comm.Parameters.AddWithValue("@NgayTL", DBNull.Value);
                        comm.Parameters.AddWithValue("@Ma_Nhom", Ma_Nhom);
                        comm.Parameters.AddWithValue("@Lido", DBNull.Value);
                        comm.Parameters.AddWithValue("@TThai", DBNull.Value);
                        comm.Parameters.AddWithValue("@NgayTT", NgayTT);
                        // LoaiHD comes from the caller and is the same for every row, which lets
                        // one table hold contracts of both kinds.
                        comm.Parameters.AddWithValue("@LoaiHD", LoaiHD);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Same destination layout as lam_HDKT_SQL, but the source is read through OleDb and the
        /// column names differ (Note, Ma_DT, TenDT, Nhom). NgayTL, Lido and TThai are filled here
        /// instead of left NULL.
        /// </summary>
        public void lam_HDKT(String table_nguon, String table_dich, bool LoaiHD, SqlConnection conn, OleDbConnection objConnect, bool lanchuyen)
        {
            String sql;
            try
            {
                // open_oleTable loads table_nguon through objConnect into a DataTable. A null
                // result or zero rows skips the insert loop and still leaves the prepared
                // destination.
                DataTable dt = open_oleTable(table_nguon, objConnect);
                // When lanchuyen is true, the destination is neither dropped nor created and rows
                // are appended to whatever table_dich already holds. That path needs the table to
                // exist already, or the first insert fails into the outer catch.
                if (!lanchuyen)
                {
                    if (CommonFunctions.TableExisted(table_dich, conn))
                    {
                        createtable_bll.dropBangCT(table_dich, conn);
                    }
                    createtable_bll.createtbl_HDKT(table_dich, conn);
                }
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Ma, Ma_dt, Ten_dt, Noidung, TK, Ma_Nhom, Lido;
                    bool TThai;
                    Decimal Thanhtien, DaTToan, GTQToan;
                    DateTime NgayHD, NgayTL, NgayTT;
                    // Noidung, Ten_dt and Lido pass through dbo.CFont_2Uni inside the INSERT, so
                    // those values are transformed by that database function on the server rather
                    // than in C#.
                    sql = "INSERT INTO [" + table_dich + "]([Ma],[NgayHD],[Noidung],[Ma_dt],[Ten_dt],[TK],[Thanhtien],[DaTToan],[GTQToan],[NgayTL],[Ma_Nhom],[Lido],[TThai],[NgayTT],[LoaiHD],[isPublic]) VALUES (@Ma,@NgayHD,dbo.CFont_2Uni(@Noidung),@Ma_dt,dbo.CFont_2Uni(@Ten_dt),@TK,@Thanhtien,@DaTToan,@GTQToan,@NgayTL,@Ma_Nhom,dbo.CFont_2Uni(@Lido),@TThai,@NgayTT,@LoaiHD,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        Ma = dr["Ma"].ToString();
                        NgayHD = (DateTime)CommonFunctions.Parse(dr["NgayHD"].ToString(), CommonFunctions.IS_DATE);
                        Noidung = dr["Note"].ToString();
                        Ma_dt = dr["Ma_DT"].ToString();
                        Ten_dt = dr["TenDT"].ToString();
                        TK = dr["TK"].ToString();
                        Thanhtien = (Decimal)CommonFunctions.Parse(dr["Thanhtien"].ToString(), DataType.decimalType);
                        DaTToan = (Decimal)CommonFunctions.Parse(dr["DaTToan"].ToString(), DataType.decimalType);
                        GTQToan = (Decimal)CommonFunctions.Parse(dr["GTQToan"].ToString(), DataType.decimalType);
                        // Unlike the other dates, NgayTL is required here. A value that does not
                        // parse stops the import.
                        NgayTL = (DateTime)CommonFunctions.Parse(dr["NgayTL"].ToString(), CommonFunctions.IS_DATE);
                        Ma_Nhom = dr["Nhom"].ToString();
                        Lido = dr["Lido"].ToString();
                        // Convert.ToBoolean on a string accepts only "True" or "False", ignoring
                        // case and surrounding spaces. An empty or numeric value such as "1"
                        // throws and ends the import, since there is no fallback here.
                        TThai = Convert.ToBoolean(dr["TThai"].ToString());
                        NgayTT = (DateTime)CommonFunctions.Parse(dr["NgayTT"].ToString(), CommonFunctions.IS_DATE);
                        comm = new SqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@Ma", Ma);
                        comm.Parameters.AddWithValue("@NgayHD", NgayHD);
                        comm.Parameters.AddWithValue("@Noidung", Noidung);
                        comm.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                        comm.Parameters.AddWithValue("@Ten_dt", Ten_dt);
                        comm.Parameters.AddWithValue("@TK", TK);
                        comm.Parameters.AddWithValue("@Thanhtien", Thanhtien);
                        comm.Parameters.AddWithValue("@DaTToan", DaTToan);
                        comm.Parameters.AddWithValue("@GTQToan", GTQToan);
                        comm.Parameters.AddWithValue("@NgayTL", NgayTL);
                        comm.Parameters.AddWithValue("@Ma_Nhom", Ma_Nhom);
                        comm.Parameters.AddWithValue("@Lido", Lido);
                        comm.Parameters.AddWithValue("@TThai", TThai);
                        comm.Parameters.AddWithValue("@NgayTT", NgayTT);
                        comm.Parameters.AddWithValue("@LoaiHD", LoaiHD);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Replaces table_dich with the OleDb source rows. Every inserted row gets idCha 0 and the
        /// current working year, and Ten_Nhom and Quanly pass through dbo.CFont_2Uni.
        /// </summary>
        public void lam_NhomBanPV(String table_nguon, String table_dich, SqlConnection conn, OleDbConnection objConnect)
        {
            String sql;
            try
            {
                DataTable dt = open_oleTable(table_nguon, objConnect);
                if (CommonFunctions.TableExisted(table_dich, conn))
                {
                    createtable_bll.dropBangCT(table_dich, conn);
                }
                createtable_bll.createtbl_NhomBanPV(table_dich, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Ma_Nhom, Ten_Nhom, Quanly, BG;
                    // Nhom is read into Ma_Nhom but bound as @Nhom. idCha is fixed at 0, so every
                    // imported row is stored without a parent id.
                    sql = "INSERT INTO [" + table_dich + "]([Ma_Nhom],[Ten_Nhom],[Quanly],[BG],[idCha],[Nam],[isPublic]) VALUES (@Nhom,dbo.CFont_2Uni(@Ten_Nhom),dbo.CFont_2Uni(@Quanly),@BG,0,@nam,1)";
                    foreach (DataRow dr in dt.Rows)
                    {

                        Ma_Nhom = dr["Nhom"].ToString();
                        Ten_Nhom = dr["Ten_Nhom"].ToString();
                        Quanly = dr["Quanly"].ToString();
                        BG = dr["BG"].ToString();
                        comm = new SqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@Nhom", Ma_Nhom);
                        comm.Parameters.AddWithValue("@Ten_Nhom", Ten_Nhom);
                        comm.Parameters.AddWithValue("@Quanly", Quanly);
                        comm.Parameters.AddWithValue("@BG", BG);
                        // Nam is taken from BienTc.namLamViec at import time, not from the source
                        // row.
                        comm.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Replaces table_dich with report configuration rows from the OleDb source. The source
        /// fields are copied as text, and only Rp_name passes through dbo.CFont_2Uni.
        /// </summary>
        public void lam_PRIV_RP_CFG(String table_nguon, String table_dich, SqlConnection conn, OleDbConnection objConnect)
        {
            String sql;
            try
            {
                DataTable dt = open_oleTable(table_nguon, objConnect);
                if (CommonFunctions.TableExisted(table_dich, conn))
                {
                    createtable_bll.dropBangCT(table_dich, conn);
                }
                createtable_bll.createtbl_PRIV_RP_CFG(table_dich, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Rp_name, Path, Start_Cell, End_Cell, Title_Cell;
                    sql = "INSERT INTO [" + table_dich + "]([Rp_name],[Path],[Start_Cell],[End_Cell],[Title_Cell],[Loai],[isPublic]) VALUES (dbo.CFont_2Uni(@Rp_name),@Path,@Start_Cell,@End_Cell,@Title_Cell,@Loai,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        Rp_name = dr["Rp_name"].ToString();
                        Path = dr["Path"].ToString();
                        Start_Cell = dr["Start_Cell"].ToString();
                        End_Cell = dr["End_Cell"].ToString();
                        Title_Cell = dr["Title_Cell"].ToString();
                        comm = new SqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@Rp_name", Rp_name);
                        comm.Parameters.AddWithValue("@Path", Path);
                        comm.Parameters.AddWithValue("@Start_Cell", Start_Cell);
                        comm.Parameters.AddWithValue("@End_Cell", End_Cell);
                        comm.Parameters.AddWithValue("@Title_Cell", Title_Cell);
                        // Loai is always 1 for imported rows. The source has no such column.
                        comm.Parameters.AddWithValue("@Loai", 1);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Replaces table_dich with the OleDb source rows, keeping each Ma_ts, its Nguonvon and the
        /// amount.
        /// </summary>
        public void lam_NguonVon(String table_nguon, String table_dich, SqlConnection conn, OleDbConnection objConnect)
        {
            String sql;
            try
            {
                DataTable dt = open_oleTable(table_nguon, objConnect);
                if (CommonFunctions.TableExisted(table_dich, conn))
                {
                    createtable_bll.dropBangCT(table_dich, conn);
                }
                createtable_bll.createtbl_NguonVon(table_dich, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Ma_ts, Nguonvon;
                    Decimal Thanhtien;
                    sql = "INSERT INTO [" + table_dich + "]([Ma_ts],[Nguonvon],[Thanhtien],[isPublic]) VALUES (@Ma_ts,@Nguonvon,@Thanhtien,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        Ma_ts = dr["Ma_ts"].ToString();
                        Nguonvon = dr["Nguonvon"].ToString();
                        // The source column is Thanh_tien with an underscore, while the
                        // destination column is Thanhtien. The text must parse as a decimal or the
                        // import stops.
                        Thanhtien = (Decimal)CommonFunctions.Parse(dr["Thanh_tien"].ToString(), DataType.decimalType);
                        comm = new SqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@Ma_ts", Ma_ts);
                        comm.Parameters.AddWithValue("@Nguonvon", Nguonvon);
                        comm.Parameters.AddWithValue("@Thanhtien", Thanhtien);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }
        #endregion

        #region
        /// <summary>
        /// Replaces table_dich with staff rows from the OleDb source. Unlike most fields,
        /// unparsable dates and flags fall back to defaults instead of stopping the import. Name,
        /// home town, address and position pass through dbo.CFont_2Uni on insert.
        /// </summary>
        public void lam_DMNhanvien(String table_nguon, String table_dich, SqlConnection conn, OleDbConnection objConnect)
        {
            String sql;
            try
            {
                DataTable dt = open_oleTable(table_nguon, objConnect);
                if (CommonFunctions.TableExisted(table_dich, conn))
                {
                    createtable_bll.dropBangCT(table_dich, conn);
                }
                createtable_bll.createtbl_DMNhanvien(table_dich, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Nhom, Ma_dt, Ten_dt, Que_quan, Dia_chi, Dien_thoai, Trinh_do, Chuc_vu;
                    DateTime Ngaysinh, NgayLV;
                    Boolean Gioi_tinh, Trang_thai, BHXH;
                    Decimal LuongCB, LuongTN, Phucap, LuongBH;
                    sql = "INSERT INTO [" + table_dich + "](Nhom,Ma_dt,Ten_dt,Ngay_sinh,Que_quan,Dia_chi,Dien_thoai,Trinh_do,Ngay_LV,Chuc_vu,Email,Gioi_tinh,Trang_thai,BHXH,LuongCB, LuongTN, Phucap, LuongBH,[isPublic]) VALUES (@Nhom,@Ma_dt,dbo.CFont_2Uni(@Ten_dt),@Ngay_sinh,dbo.CFont_2Uni(@Que_quan),dbo.CFont_2Uni(@Dia_chi),@Dien_thoai,@Trinh_do,@Ngay_LV,dbo.CFont_2Uni(@Chuc_vu),@Email,@Gioi_tinh,@Trang_thai,@BHXH,@LuongCB,@LuongTN,@Phucap,@LuongBH,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        Nhom = dr["Nhom"].ToString();
                        Ma_dt = dr["Ma_dt"].ToString();
                        Ten_dt = dr["Ten_dt"].ToString();
                        // If the birth date does not parse, for example an empty cell,
                        // CommonFunctions.toNgay() is stored instead and the row is still
                        // imported.
                        try
                        {
                            Ngaysinh = (DateTime)CommonFunctions.Parse(dr["Ngaysinh"].ToString(), CommonFunctions.IS_DATE);
                        }
                        catch
                        {
                            Ngaysinh = CommonFunctions.toNgay();
                        }
                        Que_quan = dr["Quequan"].ToString();
                        Dia_chi = dr["Diachi"].ToString();
                        Dien_thoai = dr["Dienthoai"].ToString();
                        // NgayLV follows the same fallback as Ngaysinh.
                        try
                        {
                            NgayLV = (DateTime)CommonFunctions.Parse(dr["NgayLV"].ToString(), CommonFunctions.IS_DATE);
                        }
                        catch
                        {
                            NgayLV = CommonFunctions.toNgay();
                        }
                        Chuc_vu = dr["Chucvu"].ToString();
                        Trinh_do = dr["Trinhdo"].ToString();
                        // The three flags default differently when Convert.ToBoolean throws. An
                        // empty or "1" SEX gives true, a bad BHXH gives false, and a bad Trangthai
                        // gives true. "false" in any case parses normally.
                        try
                        {
                            Gioi_tinh = Convert.ToBoolean(dr["SEX"].ToString());
                        }
                        catch
                        {
                            Gioi_tinh = true;
                        }
                        try
                        {
                            BHXH = Convert.ToBoolean(dr["BHXH"].ToString());
                        }
                        catch
                        {
                            BHXH = false;
                        }
                        try
                        {
                            Trang_thai = Convert.ToBoolean(dr["Trangthai"].ToString());
                        }
                        catch
                        {
                            Trang_thai = true;
                        }
                        // The salary amounts have no fallback. A value that does not parse as a
                        // decimal ends the import, and rows after it are not inserted.
                        LuongCB = (Decimal)CommonFunctions.Parse(dr["LuongCB"].ToString(), DataType.decimalType);
                        LuongTN = (Decimal)CommonFunctions.Parse(dr["LuongTN"].ToString(), DataType.decimalType);
                        Phucap = (Decimal)CommonFunctions.Parse(dr["Phucap"].ToString(), DataType.decimalType);
                        LuongBH = (Decimal)CommonFunctions.Parse(dr["LuongBH"].ToString(), DataType.decimalType);
                        comm = new SqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@Nhom", Nhom);
                        comm.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                        comm.Parameters.AddWithValue("@Ten_dt", Ten_dt);
                        comm.Parameters.AddWithValue("@Ngay_sinh", Ngaysinh);
                        comm.Parameters.AddWithValue("@Que_quan", Que_quan);
                        comm.Parameters.AddWithValue("@Dia_chi", Dia_chi);
                        comm.Parameters.AddWithValue("@Dien_thoai", Dien_thoai);
                        comm.Parameters.AddWithValue("@Trinh_do", Trinh_do);
                        comm.Parameters.AddWithValue("@Ngay_LV", NgayLV);
                        comm.Parameters.AddWithValue("@Chuc_vu", Chuc_vu);
                        // The source is not read for an email here, so every row stores an empty
                        // string.
                        comm.Parameters.AddWithValue("@Email", string.Empty);
                        comm.Parameters.AddWithValue("@Gioi_tinh", Gioi_tinh);
                        comm.Parameters.AddWithValue("@Trang_thai", Trang_thai);
                        comm.Parameters.AddWithValue("@BHXH", BHXH);
                        comm.Parameters.AddWithValue("@LuongCB", LuongCB);
                        comm.Parameters.AddWithValue("@LuongTN", LuongTN);
                        comm.Parameters.AddWithValue("@Phucap", Phucap);
                        comm.Parameters.AddWithValue("@LuongBH", LuongBH);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Rebuilds table_dich from the DS_NhanVien table of a SQL Server source for the working
        /// year, filtering on NAM_TC. Fewer columns are filled than in lam_DMNhanvien, with no
        /// flags or salaries. Text is inserted without dbo.CFont_2Uni. Rows whose Ma_dt is already
        /// present are skipped.
        /// </summary>
        public void lam_DMNhanvien_SQL(String table_nguon, String table_dich, SqlConnection conn, SqlConnection conn_goc)
        {
            String sql;
            try
            {
                // table_nguon is not part of this query and is used only in the error message.
                // Ordering by the filter column keeps the source's own order within the one year
                // selected.
                sql = "Select * from DS_NhanVien Where NAM_TC =" + BienTc.namLamViec + " Order by NAM_TC";
                DataTable dt = CommonFunctions.load_DataTable(sql, conn_goc);
                if (CommonFunctions.TableExisted(table_dich, conn))
                {
                    // The destination is always dropped and recreated first. Because of that, the
                    // existence check further down can only match codes inserted earlier in this
                    // same run.
                    createtable_bll.dropBangCT(table_dich, conn);
                }
                createtable_bll.createtbl_DMNhanvien(table_dich, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Nhom, Ma_dt, Ten_dt, Que_quan, Dia_chi, Dien_thoai, Chuc_vu, Email;
                    DateTime Ngaysinh;
                    sql = "INSERT INTO [" + table_dich + "](NHOM,Ma_dt,Ten_dt,Ngay_sinh,Que_quan,Dia_chi,Dien_thoai,Chuc_vu,Email,[isPublic]) VALUES (@Nhom,@Ma_dt,@Ten_dt,@Ngay_sinh,@Que_quan,@Dia_chi,@Dien_thoai,@Chuc_vu,@Email,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        Nhom = dr["NHOM"].ToString();
                        Ma_dt = dr["MA_VT"].ToString();
                        Ten_dt = dr["TEN_VT"].ToString();
                        // A database NULL birth date goes straight to the toNgay() fallback, and a
                        // non-null value that fails to parse falls back the same way.
                        if (dr["NGAYSINH"] != DBNull.Value)
                        {
                            try
                            {
                                Ngaysinh = (DateTime)CommonFunctions.Parse(dr["NGAYSINH"].ToString(), CommonFunctions.IS_DATE);
                            }
                            catch
                            {
                                Ngaysinh = CommonFunctions.toNgay();
                            }
                        }
                        else
                            Ngaysinh = CommonFunctions.toNgay();
                        Que_quan = dr["HOKHAU"].ToString();
                        Dia_chi = dr["DIACHI"].ToString();
                        Dien_thoai = dr["TEL"].ToString();
                        Email = dr["EMAIL"].ToString();
                        Chuc_vu = dr["CHUCVU"].ToString();
                        // The lookup runs against table_dich with quotes doubled for the inline
                        // literal. When the source holds the same MA_VT twice, the first row is
                        // kept and the later ones are skipped.
                        if (CommonFunctions.checkExistID(table_dich, "Where Ma_dt =N'" + Ma_dt.Replace("'", "''") + "'", "ID", conn) == 0)
                        {
                            comm = new SqlCommand(sql, conn);
                            comm.Parameters.AddWithValue("@Nhom", Nhom);
                            comm.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                            comm.Parameters.AddWithValue("@Ten_dt", Ten_dt);
                            comm.Parameters.AddWithValue("@Ngay_sinh", Ngaysinh);
                            comm.Parameters.AddWithValue("@Que_quan", Que_quan);
                            comm.Parameters.AddWithValue("@Dia_chi", Dia_chi);
                            comm.Parameters.AddWithValue("@Dien_thoai", Dien_thoai);
                            comm.Parameters.AddWithValue("@Chuc_vu", Chuc_vu);
                            comm.Parameters.AddWithValue("@Email", Email);
                            comm.CommandTimeout = 0;
                            CommonFunctions.openConn(conn);
                            comm.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }
        #endregion
        #region Thue
        /// <summary>
        /// Replaces table_dich with rows from the OleDb source. Both dates must parse, and four of
        /// the text columns pass through dbo.CFont_2Uni on insert.
        /// </summary>
        public void lam_QDHoaDon(String table_nguon, String table_dich, SqlConnection conn, OleDbConnection objConnect)
        {
            String sql;
            try
            {
                DataTable dt = open_oleTable(table_nguon, objConnect);
                if (CommonFunctions.TableExisted(table_dich, conn))
                {
                    createtable_bll.dropBangCT(table_dich, conn);
                }
                createtable_bll.createtbl_QDHoadon(table_dich, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    String TenCTy, GiamDoc, SoQD, Bophan, CQThue, DKKD;
                    DateTime NgayQD, NgayHL;
                    // DKKD and SoQD are stored as given, while TenCTy, GiamDoc, Bophan and CQThue
                    // are passed through the database function.
                    sql = "INSERT INTO [" + table_dich + "](TenCTy, GiamDoc, DKKD, Bophan, CQThue, SoQD,NgayQD, NgayHL,[isPublic]) VALUES (dbo.CFont_2Uni(@TenCTy),dbo.CFont_2Uni(@GiamDoc),@DKKD,dbo.CFont_2Uni(@Bophan),dbo.CFont_2Uni(@CQThue),@SoQD,@NgayQD,@NgayHL,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        TenCTy = dr["TenCTy"].ToString();
                        GiamDoc = dr["GiamDoc"].ToString();
                        DKKD = dr["DKKD"].ToString();
                        // Neither date has a fallback. A row with an unparsable NgayQD or NgayHL
                        // stops the import at that row.
                        NgayQD = (DateTime)CommonFunctions.Parse(dr["NgayQD"].ToString(), CommonFunctions.IS_DATE);
                        NgayHL = (DateTime)CommonFunctions.Parse(dr["NgayHL"].ToString(), CommonFunctions.IS_DATE);
                        CQThue = dr["CQThue"].ToString();
                        SoQD = dr["SoQD"].ToString();
                        Bophan = dr["Bophan"].ToString();
                        
                        // SqlCommand binds parameters by name, so the order in which they are
                        // added does not have to match the VALUES list.
                        comm = new SqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@TenCTy", TenCTy);
                        comm.Parameters.AddWithValue("@GiamDoc", GiamDoc);
                        comm.Parameters.AddWithValue("@NgayQD", NgayQD);
                        comm.Parameters.AddWithValue("@NgayHL", NgayHL);
                        comm.Parameters.AddWithValue("@CQThue", CQThue);
                        comm.Parameters.AddWithValue("@DKKD", DKKD);
                        comm.Parameters.AddWithValue("@SoQD", SoQD);
                        
                        comm.Parameters.AddWithValue("@Bophan", Bophan);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }
        
        /// <summary>
        /// Fills a table built by createtbl_LuongCFG from a source whose amount column is TienPhat.
        /// The table is dropped and recreated on each call. lam_LuongCFG_Phi does the same from a
        /// Phi column, and the two differ only in that one source column.
        /// </summary>
        public void lam_LuongCFG_phat(String table_nguon, String table_dich, SqlConnection conn, OleDbConnection objConnect)
        {
            String sql;
            try
            {
                DataTable dt = open_oleTable(table_nguon, objConnect);
                if (CommonFunctions.TableExisted(table_dich, conn))
                {
                    createtable_bll.dropBangCT(table_dich, conn);
                }
                createtable_bll.createtbl_LuongCFG(table_dich, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Muc, Ma;
                    Decimal TienPhat;
                    // Muc passes through dbo.CFont_2Uni. Tien receives the parsed amount, and Ma
                    // receives the source ID.
                    sql = "INSERT INTO [" + table_dich + "](Muc, Tien, Ma,[isPublic]) VALUES (dbo.CFont_2Uni(@Muc),@Tien,@Ma,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        Muc = dr["Muc"].ToString();
                        TienPhat = (Decimal)CommonFunctions.Parse(dr["TienPhat"].ToString(), DataType.decimalType);
                        // The source ID is stored as its string form, so a numeric ID 3 becomes
                        // the text "3".
                        Ma = dr["ID"].ToString();
                        comm = new SqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@Muc", Muc);
                        comm.Parameters.AddWithValue("@Tien", TienPhat);
                        comm.Parameters.AddWithValue("@Ma", Ma);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Builds the same table layout as lam_LuongCFG_phat. If both are pointed at the same
        /// table_dich, the later call drops the earlier call's rows.
        /// </summary>
        public void lam_LuongCFG_Phi(String table_nguon, String table_dich, SqlConnection conn, OleDbConnection objConnect)
        {
            String sql;
            try
            {
                DataTable dt = open_oleTable(table_nguon, objConnect);
                if (CommonFunctions.TableExisted(table_dich, conn))
                {
                    createtable_bll.dropBangCT(table_dich, conn);
                }
                createtable_bll.createtbl_LuongCFG(table_dich, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    String Muc, Ma;
                    Decimal TienPhat;
                    sql = "INSERT INTO [" + table_dich + "](Muc, Tien, Ma,[isPublic]) VALUES (dbo.CFont_2Uni(@Muc),@Tien,@Ma,1)";
                    foreach (DataRow dr in dt.Rows)
                    {
                        Muc = dr["Muc"].ToString();
                        // The amount comes from the Phi column but is stored in the same Tien
                        // column, and it must parse as a decimal or the import stops.
                        TienPhat = (Decimal)CommonFunctions.Parse(dr["Phi"].ToString(), DataType.decimalType);
                        Ma = dr["ID"].ToString();
                        comm = new SqlCommand(sql, conn);
                        comm.Parameters.AddWithValue("@Muc", Muc);
                        comm.Parameters.AddWithValue("@Tien", TienPhat);
                        comm.Parameters.AddWithValue("@Ma", Ma);
                        comm.CommandTimeout = 0;
                        CommonFunctions.openConn(conn);
                        comm.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("importDB_loi") + table_nguon + BienTc.rm.GetString("importDB_loi1"), NOTIFY.LOI);
            }
        }
        #endregion
    }
}
