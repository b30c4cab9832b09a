/*
 * Computes ledger figures for accounting reports from SQL Server data. These are balances and
 * debit or credit movements per account, per object, per group or per period, and most are
 * obtained by running a stored procedure and reading one money value from its @SODU output
 * parameter. createTableCDFS combines the opening, movement and closing helpers for every public
 * account, then writes the results into a freshly recreated CDFS table. TINHTOAN turns a short
 * code plus an account string into a call to one of these helpers, and create_Arr lists the codes
 * it accepts. DKNO, DKCO, CKNO and CKCO first rebuild a database table named TH plus the account
 * number and then sum one of its columns, so that table is state shared between calls for the same
 * account. W_rep copies Excel cells into a database table, and check_dongbo compares row counts
 * between a source table and DSKH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Resources;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Reports;
using System.Linq;
using System.Security.Permissions;
using System.Security.Principal;


namespace MIVAVEL.utilities
{              
    /// <summary>
    /// Declares no fields and every member is static, so anything carried between calls lives in
    /// database tables and in the BienTc values read during a call (loaiQD, NgayBD, namLamViec,
    /// soHam).
    /// </summary>
    public class MIMETO_FNC
    {
        /// <summary>
        /// Returns the 19 formula codes, each of which TINHTOAN's switch accepts. The array length
        /// comes from BienTc.soHam: if it is below 19 one of the assignments throws
        /// IndexOutOfRangeException, and any slot from index 19 upward stays null.
        /// </summary>
        public static string[] create_Arr()
        {
            string[] Field_Names_R=new string[BienTc.soHam];
            Field_Names_R[0] = "CKCO";
            Field_Names_R[1] = "CKNO";
            Field_Names_R[2] = "DKCO";
            Field_Names_R[3] = "DKNO";
            Field_Names_R[4] = "DUCK";
            Field_Names_R[5] = "DUDK";
            Field_Names_R[6] = "FSCO";
            Field_Names_R[7] = "FSNC";
            Field_Names_R[8] = "FSNO";
            Field_Names_R[9] = "KTCO";
            Field_Names_R[10] = "KTNC";
            Field_Names_R[11] = "KTNO";
            Field_Names_R[12] = "LKCO";
            Field_Names_R[13] = "LKNC";
            Field_Names_R[14] = "LKNO";
            Field_Names_R[15] = "NODK";
            Field_Names_R[16] = "CODK";
            Field_Names_R[17] = "NOCK";
            Field_Names_R[18] = "COCK";
            return Field_Names_R;
        }

        /// <summary>
        /// Wraps a SQL Server identifier in square brackets and doubles every closing bracket
        /// inside it, so a]b becomes [a]]b] and null becomes []. Table and column names cannot be
        /// sent as SqlParameter values, so every place in this class that splices a name into SQL
        /// text passes it through here first.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + (name ?? String.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Builds the CDFS report table for the period tuNgay..denNgay. Rows are first computed in
        /// memory in the typed dsReport table. The database table is dropped, recreated and filled
        /// only after every account has been processed, so an exception during the computation is
        /// rethrown before the existing CDFS table is touched.
        /// </summary>
        public static void createTableCDFS(DateTime tuNgay, DateTime denNgay, int namTC, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter sqlAdap = null;

                // Only public accounts with a non-empty number are read, sorted by number.
                // TenTK_TV is aliased to Ten_tk because the insert below reads dr["Ten_tk"] while
                // writing the TenTK_TV column.
                sqlAdap = new SqlDataAdapter(@"Select So_tk,TenTK_TV as Ten_tk,isLuongtinh from Bangtk where isPublic = 1 AND LEN(So_tk) > 0 order by So_tk ", conn);

                dsReport dstable = new dsReport();
                // The query supplies only So_tk, Ten_tk and isLuongtinh. The Dk_, Fs_ and Ck_
                // columns written below must already exist in the CDFS table of dsReport,
                // otherwise the DataRow indexer throws ArgumentException.
                sqlAdap.Fill(dstable.Tables["CDFS"]);
                BangTK_BLL bangtk_bll = new BangTK_BLL();
                foreach (DataRow dr in dstable.Tables["CDFS"].Rows)
                {
                    // All six amount columns start at 0 so that the insert has a value for every
                    // one of them, including the balances that the branches below leave unset,
                    // such as those of accounts whose first digit is 5 or more.
                    dr["Dk_co"] = 0;
                    dr["Dk_no"] = 0;
                    dr["FS_CO"] = 0;
                    dr["FS_NO"] = 0;
                    dr["Ck_co"] = 0;
                    dr["Ck_no"] = 0;
                    string d = dr["so_tk"].ToString();
                    bool m = false;
                    // A value Convert.ToBoolean cannot read, DBNull included, counts as false. The
                    // normalised bool is written back so the insert stores a real bit, and m then
                    // selects two-sided handling for the opening and closing balances.
                    try
                    {
                        m = Convert.ToBoolean(dr["isLuongtinh"]);
                    }
                    catch
                    {
                        m = false;
                    }
                    dr["isLuongtinh"] = m;
                    decimal y_k = 0, x_k = 0;
                    // Balances are worked out only when the first character of the trimmed number,
                    // parsed as an int by CommonFunctions.Parse, is below 5. For 1111 the digit 1
                    // qualifies, but for 511 the digit 5 does not, so that account keeps zero
                    // opening and closing balances and gets only movements.
                    if ((int)CommonFunctions.Parse(d.Trim().Substring(0, 1),DataType.intType) < 5)
                    {
                        // Numbers of one or two characters skip the lookups and keep y_k at 0,
                        // which the sign test below stores as Dk_co = 0.
                        if (d.Length > 2)
                        {
                            // For a two-sided account the opening figure is the net of the opening
                            // debit and credit sides, each read from a freshly rebuilt TH table.
                            // Otherwise DUDK returns a single net opening balance from
                            // proc_MIMETO_DUDK.
                            if (m)
                            {
                                // so du no dau ky
                                CommonFunctions.openConn(conn);
                                decimal x_KyNo = DKNO(d, tuNgay, conn);

                                // so du co dau ky
                                CommonFunctions.openConn(conn);
                                decimal y_KyCo = DKCO(d, tuNgay, conn);
                                y_k = x_KyNo - y_KyCo;
                            }
                            else
                            {
                                CommonFunctions.openConn(conn);
                                y_k = DUDK(d, tuNgay, conn);
                            }
                            // When BienTc.loaiQD is "48" and the account is exactly 154, the net
                            // opening of account 1540 is kept in x_k and taken out of 154.
                            // Example: 154 nets 1000 and 1540 nets 300, so y_k becomes 700 and
                            // Dk_no receives 700. x_k is added back in the closing formula further
                            // down.
                            if (BienTc.loaiQD == "48" && d.Equals("154"))
                            {
                                x_k = DKNO("1540", tuNgay, conn) - DKCO("1540", tuNgay, conn);
                                y_k -= x_k;
                            }
                        }
                        // dua vao du dau ky
                        if (y_k > 0)
                        {
                            // A positive net is a debit balance. Zero or a negative net lands in
                            // Dk_co with its sign flipped, so -250 is stored as Dk_co = 250 and 0
                            // as Dk_co = 0.
                            dr["Dk_no"] = y_k;
                        }
                        else
                        {
                            dr["Dk_co"] = y_k * -1;
                        }
                    }
                    // phat sinh:
                    decimal x_fsCo, y_fsCo, x_fsNo, y_fsNo, y_FsNo, x_kyCo, y_kyCo, x_kyNo, y_kyNo;
                    // x_fsNo and x_fsCo hold the account 1540 movements to subtract in the special
                    // case. y_fsNo and y_fsCo keep the unreduced movements of the account itself
                    // for the closing formula, and y_FsNo is a scratch value reused for each call.
                    x_fsCo = 0; y_fsCo = 0; x_fsNo = 0; y_fsNo = 0; y_FsNo = 0; x_kyCo = 0; y_kyCo = 0; x_kyNo = 0; y_kyNo = 0;
                    // In the same loaiQD "48", account 154 case, the period debits and credits of
                    // account 1540 are read first so they can be taken out of 154's own figures.
                    if (BienTc.loaiQD == "48" && d.Equals("154"))
                    {
                        CommonFunctions.openConn(conn);
                        y_FsNo = FSNO("1540", tuNgay, denNgay, conn);
                        x_fsNo = y_FsNo;
                        CommonFunctions.openConn(conn);
                        y_FsNo = FSCO("1540", tuNgay, denNgay, conn);
                        x_fsCo = y_FsNo;
                    }
                    CommonFunctions.openConn(conn);
                    // Fs_no and Fs_co store the movement minus the 1540 part, which is zero
                    // outside the special case. Example: FSNO gives 500 for 154 and 200 for 1540,
                    // so Fs_no is 300 while y_fsNo still holds 500.
                    y_FsNo = FSNO(d, tuNgay, denNgay, conn);
                    dr["Fs_no"] = y_FsNo - x_fsNo;
                    y_fsNo = y_FsNo;
                    CommonFunctions.openConn(conn);
                    y_FsNo = FSCO(d, tuNgay, denNgay, conn);
                    dr["Fs_co"] = y_FsNo - x_fsCo;
                    y_fsCo = y_FsNo;

                    // ket chuyen
                    if ((int)CommonFunctions.Parse(dr["So_TK"].ToString().Trim().Substring(0, 1),DataType.intType) < 5)
                    {
                        // Two-sided accounts take both closing sides directly from the TH table
                        // rebuilt for denNgay. In the special case each side is reduced by the
                        // matching side of account 1540. No sign test is applied here, so Ck_no
                        // and Ck_co can both be non-zero.
                        if (m)
                        {
                            CommonFunctions.openConn(conn);
                            if (BienTc.loaiQD == "48" && d.Equals("154"))
                            {
                                CommonFunctions.openConn(conn);
                                y_kyNo = CKNO("1540", denNgay, conn);
                                x_kyNo = y_kyNo;
                                CommonFunctions.openConn(conn);
                                y_kyCo = CKCO("1540", denNgay, conn);
                                x_kyCo = y_kyCo;
                            }
                            // du no
                            CommonFunctions.openConn(conn);
                            dr["Ck_no"] = CKNO(d, denNgay, conn) - x_kyNo;

                            // du co
                            CommonFunctions.openConn(conn);
                            dr["Ck_co"] = CKCO(d, denNgay, conn) - x_kyCo;
                        }
                        else
                        {
                            CommonFunctions.openConn(conn);
                            if (BienTc.loaiQD == "48" && d.Equals("154"))
                            {
                                CommonFunctions.openConn(conn);
                                y_kyNo = CKNO("1540", denNgay, conn);
                                x_kyNo = y_kyNo;
                                CommonFunctions.openConn(conn);
                                y_kyCo = CKCO("1540", denNgay, conn);
                                x_kyCo = y_kyCo;
                            }
                            // Other accounts derive the closing balance from opening plus
                            // movements. The sign test uses y_k, which already has x_k removed,
                            // while the stored amount adds x_k back and subtracts account 1540's
                            // net closing balance. Outside the special case every x_ term is 0:
                            // with y_k 100, debits 50 and credits 200 the sum is -50, so Ck_co
                            // receives 50.
                            if ((y_k + y_fsNo - y_fsCo) >= 0)
                            {
                                dr["Ck_no"] = y_k + x_k + y_fsNo - x_kyNo - y_fsCo + x_kyCo;
                            }
                            else
                            {
                                dr["Ck_co"] = (y_k + x_k + y_fsNo - x_kyNo - y_fsCo + x_kyCo) * -1;
                            }
                        }
                    }
                } // foreach
                // The old CDFS table is dropped only at this point, after all rows are computed.
                // It is then recreated with an IDENTITY(1,1) ID column, so IDs start again at 1 on
                // each run.
                if (CommonFunctions.TableExisted("CDFS", conn))
                {
                    SqlCommand deltb = new SqlCommand("drop table CDFS", conn);
                    CommonFunctions.openConn(conn);
                    deltb.ExecuteNonQuery();
                }
                // The columns match the DataRow fields filled above, with amounts as decimal(28,
                // 8) and TenTK_TV taken from the Ten_tk alias.
                SqlCommand tbCDFS = new SqlCommand(@"CREATE TABLE [CDFS](
	                                [ID] [int] IDENTITY(1,1) NOT NULL,
	                                [SO_TK] [nvarchar](50) NULL,
	                                [TenTK_TV] [nvarchar](255) NULL,
	                                [Dk_no] [decimal](28, 8) NULL,
	                                [Dk_co] [decimal](28, 8) NULL,
	                                [Fs_no] [decimal](28, 8) NULL,
	                                [Fs_co] [decimal](28, 8) NULL,
	                                [Ck_no] [decimal](28, 8) NULL,
	                                [Ck_co] [decimal](28, 8) NULL,
                                    [isLuongtinh] bit null
                                ) ON [PRIMARY]
                                ", conn);
                CommonFunctions.openConn(conn);
                tbCDFS.ExecuteNonQuery();

                SqlCommand cmd = null;
                // One INSERT command runs per row, in the order the rows were read (sorted by
                // So_tk), so the identity ID follows account order. No transaction wraps the loop,
                // so a failure partway through leaves the rows inserted so far in the new table.
                foreach (DataRow dr in dstable.Tables["CDFS"].Rows)
                {
                    cmd = new SqlCommand(@"INSERT INTO [CDFS]
                                           ([SO_TK],[TenTK_TV],[Dk_no],[Dk_co],[Fs_no],[Fs_co],[Ck_no],[Ck_co],[isLuongtinh] )
                                     VALUES
                                           (@SO_TK,@TenTK_TV,@Dk_no,@Dk_co,@Fs_no,@Fs_co,@Ck_no,@Ck_co,@isLuongtinh)", conn);
                    cmd.Parameters.AddWithValue("@SO_TK", dr["So_tk"]);
                    cmd.Parameters.AddWithValue("@TenTK_TV", dr["Ten_tk"]);
                    cmd.Parameters.AddWithValue("@Dk_no", dr["Dk_no"]);
                    cmd.Parameters.AddWithValue("@Dk_co", dr["Dk_co"]);
                    cmd.Parameters.AddWithValue("@Fs_no", dr["Fs_no"]);
                    cmd.Parameters.AddWithValue("@Fs_co", dr["Fs_co"]);
                    cmd.Parameters.AddWithValue("@Ck_no", dr["Ck_no"]);
                    cmd.Parameters.AddWithValue("@Ck_co", dr["Ck_co"]);
                    cmd.Parameters.AddWithValue("@isLuongtinh", dr["isLuongtinh"]);
                    CommonFunctions.openConn(conn);
                    cmd.ExecuteNonQuery();
                }

            }
            catch (Exception exx)
            {
                // Errors are shown to the user through thongBao with NOTIFY.LOI and then rethrown
                // unchanged, so callers still receive the exception.
                CommonFunctions.thongBao(exx.Message, NOTIFY.LOI);
                throw;
            }
        }
        // FSNO
        public static decimal FSNO(string SOTK, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Returns the debit movement of SOTK between startDate and toDate for all objects, as
            // computed by proc_MIMETO_FSNO. Sending an empty @MA_DT is what separates it from
            // FSNO_DT, which sends an object code to the same procedure.
            if (SOTK != null || SOTK != "")
            {
                CommonFunctions.openConn(conn);
                SqlCommand sqlcmd = null;
                try
                {
                    sqlcmd = new SqlCommand("proc_MIMETO_FSNO", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.Parameters.AddWithValue("@SOTK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@startDate", startDate);
                    sqlcmd.Parameters.AddWithValue("@toDate", toDate);
                    sqlcmd.Parameters.AddWithValue("@MA_DT", String.Empty);

                    // @SODU is declared as Money and marked Output, and it is added before
                    // ExecuteNonQuery so the procedure can assign it. Its value is read back from
                    // the same parameter collection afterwards.
                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    // A CommandTimeout of 0 lets the procedure run without a client-side time
                    // limit.
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.ExecuteNonQuery();

                    // ToString followed by decimal.Parse uses the current culture. A DBNull output
                    // becomes an empty string, which decimal.Parse rejects with FormatException.
                    // Any exception, from the database or the parse, ends in the catch below and
                    // returns 0, so to the caller a failure looks the same as a genuine zero.
                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }

            return 0.0m;
        }

        // FSNO
        public static decimal FSNO_DT_CPSX(string SOTK, DateTime startDate, DateTime toDate, string ma_dt, string loaiCP, SqlConnection conn)
        {
            // Uses the same output-parameter pattern as FSNO, but against proc_MIMETO_FSNO_CPSX,
            // narrowed by the object code ma_dt and by loaiCP sent as @ID_CPSX.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand sqlcmd = null;
                try
                {
                    CommonFunctions.openConn(conn);
                    sqlcmd = new SqlCommand("proc_MIMETO_FSNO_CPSX", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.Parameters.AddWithValue("@SOTK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@startDate", startDate);
                    sqlcmd.Parameters.AddWithValue("@toDate", toDate);
                    sqlcmd.Parameters.AddWithValue("@MA_DT", ma_dt);
                    sqlcmd.Parameters.AddWithValue("@ID_CPSX", loaiCP);
                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }

            return 0.0m;
        }

        // FSNO_NHVT
        public static decimal FSNO_NHVT(string SOTK, string ma_nhom, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    // getTableName maps the account to the table whose ma_vt codes are filtered by
                    // Ma_nhom. A result of "1" gives 0 without running the query.
                    string table = CommonFunctions.getTableName(SOTK, conn);
                    if (table != "1")
                    {
                        CommonFunctions.openConn(conn);
                        // Sums vattu.thanh_tien for lines whose ma_vt belongs to group ma_nhom and
                        // whose posting's TK_NO starts with SOTK, so 152 also matches postings to
                        // 1521. Style 103 makes SQL Server read NGAYGS text as dd/mm/yyyy.
                        cmd = new SqlCommand(@"select Sum(vattu.thanh_tien) from vattu inner join ctghiso on vattu.loai = ctghiso.loai
                                            where ma_vt in (select ma_vt from " + QuoteName(table) + " Where Ma_nhom =@Ma_nhom) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) >= convert(datetime,@startDate,103) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) < convert(datetime,@toDate,103) \r\n                                            AND LEFT(ctghiso.TK_NO,LEN(@SOTK))=@SOTK \r\n                                            AND vattu.isPublic=1 AND ctghiso.isPublic=1", conn);
                        cmd.Parameters.AddWithValue("@SOTK", SOTK);
                        cmd.Parameters.AddWithValue("@startDate", startDate);
                        // The upper bound is the day after toDate and the comparison is strict, so
                        // the whole of toDate is included: for toDate 31/03 the filter is NGAYGS
                        // before 01/04.
                        cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                        cmd.Parameters.AddWithValue("@Ma_nhom", ma_nhom);

                        // A SUM over no matching rows comes back as DBNull, whose ToString is an
                        // empty string, and that text goes to CommonFunctions.Parse. Any exception
                        // there or in the query is turned into 0 by the catch.
                        return (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);
                    }
                    else
                        return (0.0m);
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    // The command is disposed whether the query succeeded, failed or was never
                    // built.
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            return 0.0m;
        }

        // FSCO_NHVT
        public static decimal FSCO_NHVT(string SOTK, string ma_nhom, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Credit counterpart of FSNO_NHVT: the query and date window are identical, but the
            // account prefix is matched against TK_CO instead of TK_NO.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    string table = CommonFunctions.getTableName(SOTK, conn);
                    if (table != "1")
                    {
                        CommonFunctions.openConn(conn);
                        cmd = new SqlCommand(@"select Sum(vattu.thanh_tien) from vattu inner join ctghiso on vattu.loai = ctghiso.loai
                                            where ma_vt in (select ma_vt from " + QuoteName(table) + " Where Ma_nhom =@Ma_nhom) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) >= convert(datetime,@startDate,103) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) < convert(datetime,@toDate,103) \r\n                                            AND LEFT(ctghiso.TK_CO,LEN(@SOTK))=@SOTK \r\n                                            AND vattu.isPublic=1 AND ctghiso.isPublic=1", conn);
                        cmd.Parameters.AddWithValue("@SOTK", SOTK);
                        cmd.Parameters.AddWithValue("@startDate", startDate);
                        cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                        cmd.Parameters.AddWithValue("@Ma_nhom", ma_nhom);

                        return (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);
                    }
                    else
                        return (0.0m);
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            return 0.0m;
        }

        // FSCO_HHBH
        public static decimal FSCO_HHBH(string SOTK, string ma_nhom, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Uses the same filters as FSCO_NHVT on the credit side, but sums vattu.Tien_HH
            // instead of thanh_tien.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    string table = CommonFunctions.getTableName(SOTK, conn);
                    if (table != "1")
                    {
                        CommonFunctions.openConn(conn);
                        cmd = new SqlCommand(@"select Sum(vattu.Tien_HH) from vattu inner join ctghiso on vattu.loai = ctghiso.loai
                                            where ma_vt in (select ma_vt from " + QuoteName(table) + " Where Ma_nhom =@Ma_nhom) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) >= convert(datetime,@startDate,103) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) < convert(datetime,@toDate,103) \r\n                                            AND LEFT(ctghiso.TK_CO,LEN(@SOTK))=@SOTK \r\n                                            AND vattu.isPublic=1 AND ctghiso.isPublic=1", conn);
                        cmd.Parameters.AddWithValue("@SOTK", SOTK);
                        cmd.Parameters.AddWithValue("@startDate", startDate);
                        cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                        cmd.Parameters.AddWithValue("@Ma_nhom", ma_nhom);

                        return (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);
                    }
                    else
                        return (0.0m);
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            return 0.0m;
        }

        // FSCO_NHVT voi tai khoan doi ung
        public static decimal FSCO_NHVT(string SOTK, string TK2, string ma_nhom, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Overload of FSCO_NHVT that also requires the debit account TK_NO to start with TK2.
            // Only postings with SOTK on the credit side and TK2 on the debit side are summed.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    string table = CommonFunctions.getTableName(SOTK, conn);
                    if (table != "1")
                    {
                        CommonFunctions.openConn(conn);
                        cmd = new SqlCommand(@"select Sum(vattu.thanh_tien) from vattu inner join ctghiso on vattu.loai = ctghiso.loai
                                            where ma_vt in (select ma_vt from " + QuoteName(table) + " Where Ma_nhom =@Ma_nhom) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) >= convert(datetime,@startDate,103) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) < convert(datetime,@toDate,103) \r\n                                            AND LEFT(ctghiso.TK_CO,LEN(@SOTK))=@SOTK AND LEFT(ctghiso.TK_NO,LEN(@SOTK2))=@SOTK2 \r\n                                            AND vattu.isPublic=1 AND ctghiso.isPublic=1", conn);
                        cmd.Parameters.AddWithValue("@SOTK", SOTK);
                        cmd.Parameters.AddWithValue("@SOTK2", TK2);
                        cmd.Parameters.AddWithValue("@startDate", startDate);
                        cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                        cmd.Parameters.AddWithValue("@Ma_nhom", ma_nhom);

                        return (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);
                    }
                    else
                        return (0.0m);
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            return 0.0m;
        }

        // FSCO_CPVT
        public static decimal FSCO_CPVT(String colname, string SOTK, string ma_nhom, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    string table = CommonFunctions.getTableName(SOTK, conn);
                    if (table != "1")
                    {
                        CommonFunctions.openConn(conn);
                        // Generalises FSCO_NHVT to any vattu column. colname is quoted and spliced
                        // into the SUM, so it must name an existing numeric column of vattu;
                        // otherwise the query fails and the catch returns 0.
                        cmd = new SqlCommand("select Sum(vattu." + QuoteName(colname) + ") from vattu inner join ctghiso on vattu.loai = ctghiso.loai\r\n                                            where ma_vt in (select ma_vt from " + QuoteName(table) + " Where Ma_nhom =@Ma_nhom) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) >= convert(datetime,@startDate,103) \r\n                                            AND convert(datetime,ctghiso.NGAYGS,103) < convert(datetime,@toDate,103) \r\n                                            AND LEFT(ctghiso.TK_CO,LEN(@SOTK))=@SOTK \r\n                                            AND vattu.isPublic=1 AND ctghiso.isPublic=1", conn);
                        cmd.Parameters.AddWithValue("@SOTK", SOTK);
                        cmd.Parameters.AddWithValue("@startDate", startDate);
                        cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                        cmd.Parameters.AddWithValue("@Ma_nhom", ma_nhom);

                        return (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);
                    }
                    else
                        return (0.0m);
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    if (cmd != null)
                        cmd.Dispose();
                }
            }
            return 0.0m;
        }

        // FSNO_NHDT
        public static decimal FSNO_NHDT(string SOTK, string ma_nhom, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Sums CTGHISO.Tien for debit postings whose account starts with SOTK and whose debit
            // object MA_CTNO is a public member of group ma_nhom in the table returned by
            // getTableName. The date range startDate..toDate is inclusive at both ends.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    string table = CommonFunctions.getTableName(SOTK, conn);
                    if (table != "1")
                    {
                        CommonFunctions.openConn(conn);
                        cmd = new SqlCommand(@"SELECT SUM(Tien) FROM CTGHISO WHERE convert(datetime,NGAYGS,103) >= convert(datetime,@startDate,103) 
                                                AND convert(datetime,NGAYGS,103) < convert(datetime,@toDate,103) AND LEFT(TK_NO,LEN(@SOTK))=@SOTK 
                                                AND MA_CTNO in (Select Ma_DT From " + QuoteName(table) + " Where Ma_Nhom=@Ma_nhom AND isPublic=1) AND isPublic=1", conn);
                        cmd.Parameters.AddWithValue("@SOTK", SOTK);
                        cmd.Parameters.AddWithValue("@startDate", startDate);
                        cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                        cmd.Parameters.AddWithValue("@Ma_nhom", ma_nhom);

                        return (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);
                    }
                    else
                        return (0.0m);
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }
            else
                return (0.0m);
        }

        // FSCO_NHDT
        public static decimal FSCO_NHDT(string SOTK, string ma_nhom, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Credit counterpart of FSNO_NHDT, matching TK_CO and the credit object MA_CTCO
            // against the group table.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    string table = CommonFunctions.getTableName(SOTK, conn);
                    if (table != "1")
                    {
                        CommonFunctions.openConn(conn);
                        cmd = new SqlCommand(@"SELECT SUM(Tien) FROM CTGHISO WHERE convert(datetime,NGAYGS,103) >= convert(datetime,@startDate,103) 
                                            AND convert(datetime,NGAYGS,103) < convert(datetime,@toDate,103) AND LEFT(TK_CO,LEN(@SOTK))=@SOTK 
                                            AND MA_CTCO in (Select Ma_DT From " + QuoteName(table) + " Where Ma_Nhom=@Ma_nhom AND isPublic=1) AND isPublic=1", conn);
                        cmd.Parameters.AddWithValue("@SOTK", SOTK);
                        cmd.Parameters.AddWithValue("@startDate", startDate);
                        cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                        cmd.Parameters.AddWithValue("@Ma_nhom", ma_nhom);
                        return (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);
                    }
                    else
                        return (0.0m);
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }
            else
                return (0.0m);
        }

        /// <summary>
        /// Closing balance of one account for one object and one Ma_ct value as of toDate, built
        /// from four signed queries. It takes opening debit entries from CHITIET_NTE (NOCO 'DU_NO')
        /// minus opening credit entries ('DU_CO'), then adds CTGHISO debit postings and subtracts
        /// credit postings up to and including toDate. Example: 500 - 100 + 300 - 200 = 500.
        /// Account and object match exactly, not by prefix, and CTGHISO.isCN is compared with
        /// Ma_ct.
        /// </summary>
        public static decimal DUCK_DT_CTrinh(string SOTK, string Ma_dt, string Ma_ct, DateTime toDate, SqlConnection conn)
        {
            decimal result = 0;
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    // The CHITIET_NTE queries carry no date filter, so every matching opening
                    // entry counts whatever toDate is. If any of the four queries throws, the
                    // catch returns 0 and discards the partial total.
                    CommonFunctions.openConn(conn);
                    cmd = new SqlCommand(@"SELECT SUM(isNull(Thanh_Tien,0)) FROM CHITIET_NTE WHERE SO_TK=@SO_TK AND Ma_dt =@Ma_dt 
                                               AND NOCO ='DU_NO' AND isPublic =1 AND Ma_CT=@Ma_CT", conn);
                    cmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    cmd.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                    cmd.Parameters.AddWithValue("@Ma_CT", Ma_ct);
                    result += (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);

                    CommonFunctions.openConn(conn);
                    cmd = new SqlCommand(@"SELECT SUM(isNull(Thanh_Tien,0)) FROM CHITIET_NTE WHERE SO_TK=@SO_TK AND Ma_dt =@Ma_dt 
                                               AND NOCO ='DU_CO' AND isPublic =1 AND Ma_CT=@Ma_CT", conn);
                    cmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    cmd.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                    cmd.Parameters.AddWithValue("@Ma_CT", Ma_ct);
                    result -= (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);

                    CommonFunctions.openConn(conn);
                    cmd = new SqlCommand(@"SELECT SUM(isNull(Tien,0)) FROM CTGHISO WHERE TK_NO=@SO_TK AND MA_CTNO =@Ma_dt 
                                               AND convert(datetime,NgayGS,103) < convert(datetime,@toDate,103) AND isPublic =1 
                                               AND isCN=@Ma_CT", conn);
                    cmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    cmd.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                    cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                    cmd.Parameters.AddWithValue("@Ma_CT", Ma_ct);
                    result += (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);

                    CommonFunctions.openConn(conn);
                    cmd = new SqlCommand(@"SELECT SUM(isNull(Tien,0)) FROM CTGHISO WHERE TK_CO=@SO_TK AND MA_CTCO =@Ma_dt 
                                               AND convert(datetime,NgayGS,103) < convert(datetime,@toDate,103) AND isPublic =1 
                                               AND isCN=@Ma_CT", conn);
                    cmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    cmd.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                    cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                    cmd.Parameters.AddWithValue("@Ma_CT", Ma_ct);
                    result -= (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);

                    return result;
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }
            else
                return (0.0m);

        }

        /// <summary>
        /// Returns debit postings of SOTK for object Ma_dt with isCN equal to Ma_ct, from fromDate
        /// through the whole of toDate; the bound is toDate plus one day, compared strictly. result
        /// starts at 0, so the single query's value is returned as it is.
        /// </summary>
        public static decimal FSNO_DT_CTrinh(string SOTK,
                                                   string Ma_dt, string Ma_ct,
                                                   DateTime fromDate,
                                                   DateTime toDate,
                                                   SqlConnection conn)
        {
            decimal result = 0;
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    CommonFunctions.openConn(conn);
                    cmd = new SqlCommand(@"SELECT SUM(isNull(Tien,0)) FROM CTGHISO WHERE TK_NO=@SO_TK AND MA_CTNO =@Ma_dt 
                                               AND convert(datetime,NgayGS,103) >= convert(datetime,@fromDate,103) 
                                               AND convert(datetime,NgayGS,103) < convert(datetime,@toDate,103) AND isPublic =1 
                                               AND isCN=@Ma_CT", conn);
                    cmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    cmd.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                    cmd.Parameters.AddWithValue("@fromDate", fromDate);
                    cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                    cmd.Parameters.AddWithValue("@Ma_CT", Ma_ct);
                    result += (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);

                    return result;
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }
            else
                return (0.0m);

        }

        /// <summary>
        /// Credit counterpart of FSNO_DT_CTrinh, matching TK_CO and MA_CTCO instead of the debit
        /// columns.
        /// </summary>
        public static decimal FSCO_DT_CTrinh(string SOTK,
                                                    string Ma_dt, string Ma_ct,
                                                    DateTime fromDate,
                                                    DateTime toDate,
                                                    SqlConnection conn)
        {
            decimal result = 0;
            if (SOTK != null || SOTK != "")
            {
                SqlCommand cmd = null;
                try
                {
                    CommonFunctions.openConn(conn);

                    cmd = new SqlCommand(@"SELECT SUM(isNull(Tien,0)) FROM CTGHISO WHERE TK_CO=@SO_TK AND MA_CTCO =@Ma_dt 
                                               AND convert(datetime,NgayGS,103) >= convert(datetime,@fromDate,103) 
                                               AND convert(datetime,NgayGS,103) < convert(datetime,@toDate,103) AND isPublic =1 
                                               AND isCN=@Ma_CT", conn);
                    cmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    cmd.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                    cmd.Parameters.AddWithValue("@fromDate", fromDate);
                    cmd.Parameters.AddWithValue("@toDate", toDate.AddDays(1));
                    cmd.Parameters.AddWithValue("@Ma_CT", Ma_ct);
                    result += (decimal)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(),DataType.decimalType);

                    return result;
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }
            else
                return (0.0m);

        }

        public static decimal FSNO_DT(string SOTK, DateTime startDate, DateTime toDate, string ma_dt, SqlConnection conn)
        {
            if (SOTK != null || SOTK != "")
            {
                SqlCommand sqlcmd = null;
                try
                {
                    CommonFunctions.openConn(conn);
                    sqlcmd = new SqlCommand("proc_MIMETO_FSNO", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.Parameters.AddWithValue("@SOTK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@startDate", startDate);
                    sqlcmd.Parameters.AddWithValue("@toDate", toDate);
                    sqlcmd.Parameters.AddWithValue("@MA_DT", ma_dt);

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    sqlcmd.Dispose();
                }
            }

            return 0.0m;
        }
         

        // Ngoai te dau ky
        public static DataTable NTDK_NGAY(string so_tk, string NgoaiTe, DateTime ngay, SqlConnection conn)
        {
            // Returns the rows produced by proc_NTDK_Ngay for account so_tk, currency code NgoaiTe
            // and date ngay as a DataTable. Unlike the scalar helpers, it rethrows errors instead
            // of turning them into 0.
            CommonFunctions.openConn(conn);
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter("proc_NTDK_Ngay", conn);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                adapter.SelectCommand.Parameters.AddWithValue("@NT", NgoaiTe);
                adapter.SelectCommand.Parameters.AddWithValue("@Ngay", ngay);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        // Lay so du No theo doi tuong va so hoa don
        public static decimal FSNO_HD(string SOTK, DateTime startDate, DateTime toDate, string Ma_DT, string SO_HD, SqlConnection conn)
        {
            // Returns the movement for one object and one invoice number from proc_MIMETO_FS_DT.
            // The object parameter here is named @MADT, not @MA_DT as in the other procedures.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand sqlcmd = null;
                try
                {
                    CommonFunctions.openConn(conn);
                    sqlcmd = new SqlCommand("proc_MIMETO_FS_DT", conn);
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.Parameters.AddWithValue("@SOTK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@startDate", startDate);
                    sqlcmd.Parameters.AddWithValue("@toDate", toDate);
                    sqlcmd.Parameters.AddWithValue("@MADT", Ma_DT);
                    sqlcmd.Parameters.AddWithValue("@SO_HD", SO_HD);

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    sqlcmd.Dispose();
                }
            }

            return 0.0m;
        }

        // FSCO
        public static decimal FSCO(string SOTK, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Returns the credit movement of SOTK over startDate..toDate for all objects from
            // proc_MIMETO_FSCO, returning 0 on any error as FSNO does.
            if (SOTK != null || SOTK != "")
            {
                CommonFunctions.openConn(conn);
                SqlCommand sqlcmd = null;
                try
                {
                    sqlcmd = new SqlCommand("proc_MIMETO_FSCO", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.Parameters.AddWithValue("@SOTK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@startDate", startDate);
                    sqlcmd.Parameters.AddWithValue("@toDate", toDate);
                    sqlcmd.Parameters.AddWithValue("@MA_DT", String.Empty);

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }

            return 0.0m;
        }

        // FSCO
        public static decimal FSCO_DT(string SOTK, DateTime startDate, DateTime toDate, string Mavt, SqlConnection conn)
        {
            if (SOTK != null || SOTK != "")
            {
                SqlCommand sqlcmd = null;
                try
                {
                    CommonFunctions.openConn(conn);

                    sqlcmd = new SqlCommand("proc_MIMETO_FSCO", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.Parameters.AddWithValue("@SOTK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@startDate", startDate);
                    sqlcmd.Parameters.AddWithValue("@toDate", toDate);
                    // The Mavt argument is sent as @MA_DT, so proc_MIMETO_FSCO receives it in the
                    // same slot that FSNO_DT uses for an object code.
                    sqlcmd.Parameters.AddWithValue("@MA_DT", Mavt);

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    sqlcmd.Dispose();
                }
            }

            return 0.0m;
        }

        // Lay so tai khoan
        public static string getSOTK(string chuoi, string excl_TK)
        {
            // Given a pair "a;b", returns the member that is not excl_TK, or "" if neither equals
            // it. If both equal it, the first branch wins and the first member is returned.
            string result = "";
            // Only the whole string is trimmed, so spaces next to ';' remain part of a member and
            // take part in the comparison. A string without ';' throws IndexOutOfRangeException at
            // the second Split.
            string admin_tk = chuoi.Trim().Split(';')[0].ToString();
            string tk2 = chuoi.Trim().Split(';')[1].ToString();

            if (tk2 == excl_TK) // 6428; 3333 -> SOTK = 6428
            {
                result = admin_tk;
            }
            else if (admin_tk == excl_TK) // 3333; 6428 -> SOTK = 6428
            {
                result = tk2;
            }
            return result;
        }

        // FS NO - CO (Tu TK-nay den TK-khac) FSNC
        public static decimal FSNC(string chuoi, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            if (chuoi != null || chuoi != "")
            {
                // chuoi must hold two members separated by ';'. The split happens before the try,
                // so a string without ';' throws IndexOutOfRangeException to the caller instead of
                // returning 0.
                string sotk_No = chuoi.Trim().Split(';')[0].ToString();
                string sotk_Co = chuoi.Trim().Split(';')[1].ToString();

                CommonFunctions.openConn(conn);
                SqlCommand sqlcmd = null;
                try
                {
                    // The first member goes to @TK_NO and the second to @TK_CO, so the order
                    // inside chuoi decides which side each account is matched on.
                    sqlcmd = new SqlCommand("proc_MIMETO_FSNC", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.Parameters.AddWithValue("@TK_NO", sotk_No);
                    sqlcmd.Parameters.AddWithValue("@TK_CO", sotk_Co);
                    sqlcmd.Parameters.AddWithValue("@startDate", startDate);
                    sqlcmd.Parameters.AddWithValue("@toDate", toDate);

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    sqlcmd.Dispose();
                }
            }
            return 0.0m;
        }


        // ma_dt la ma doi tuong
        // mau: 'KH' khach hang 'NCC' nha cung cap
        public static decimal DUDK_DT_Chung(string SOTK, DateTime Thang, string MA_DT, string mau, SqlConnection conn)
        {
            // Returns the opening balance of SOTK at Thang from proc_MIMETO_DUDK, for object MA_DT
            // and code mau. DUDK sends an empty object code, and both DUDK and DUDK_DT look mau up
            // before calling here.
            if (SOTK != null || SOTK != "")
            {
                CommonFunctions.openConn(conn);
                SqlCommand sqlcmd = null;
                try
                {
                    sqlcmd = new SqlCommand("proc_MIMETO_DUDK", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;

                    sqlcmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@tu", Thang);
                    sqlcmd.Parameters.AddWithValue("@MA_DT", MA_DT);
                    sqlcmd.Parameters.AddWithValue("@MAU", mau);

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }

            return 0.0m;
        }

        // ma_dt la ma doi tuong
        // mau: 'KH' khach hang 'NCC' nha cung cap
        public static decimal DUCK_DT_Chung(string SOTK, DateTime Thang, string MA_DT, string mau, SqlConnection conn)
        {
            // Closing-balance counterpart of DUDK_DT_Chung, using proc_MIMETO_DUCK with the same
            // four inputs. DUCK_DT calls it after looking mau up.
            if (SOTK != null || SOTK != "")
            {
                CommonFunctions.openConn(conn);
                SqlCommand sqlcmd = null;
                try
                {
                    sqlcmd = new SqlCommand("proc_MIMETO_DUCK", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;

                    sqlcmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@tu", Thang);
                    sqlcmd.Parameters.AddWithValue("@MA_DT", MA_DT);
                    sqlcmd.Parameters.AddWithValue("@MAU", mau);

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString()); ;
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
                finally
                {
                    sqlcmd.Dispose();
                }
            }

            return 0.0m;
        }

        // Lay Du no Dau Ky - So du dau ky
        public static decimal DUDK_DT_CPSX(string SOTK, DateTime Thang, string MA_DT, string loaiCP, string mau, SqlConnection conn)
        {
            // Returns the opening balance for object MA_DT and the loaiCP value sent as @ID_CPSX,
            // read from proc_MIMETO_DUDK_CPSX.
            if (SOTK != null || SOTK != "")
            {
                // Unlike the other helpers, this one calls openConn only when the connection
                // reports Closed.
                if (conn.State == ConnectionState.Closed)
                {
                    CommonFunctions.openConn(conn);
                }
                SqlCommand sqlcmd = null;
                try
                {
                    sqlcmd = new SqlCommand("proc_MIMETO_DUDK_CPSX", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;

                    sqlcmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@tu", Thang);
                    sqlcmd.Parameters.AddWithValue("@MA_DT", MA_DT);
                    sqlcmd.Parameters.AddWithValue("@ID_CPSX", loaiCP);
                    sqlcmd.Parameters.AddWithValue("@MAU", mau);

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    return 0.0m;
                }
            }

            return 0.0m;
        }

        // So du No Dau Ky
        // tinh luon theo doi tuong
        public static decimal DUDK(string SOTK, DateTime Thang, SqlConnection conn)
        {
            // Looks up the account's mau through BangTK_BLL, then asks DUDK_DT_Chung for the
            // all-object opening balance. SOTK must not be null, since StartsWith is called on it.
            BangTK_BLL bangtkBLL = new BangTK_BLL();
            string mau = bangtkBLL.laymaubySotk(SOTK, conn);
            // Accounts starting with 214, and accounts whose mau comes back as "1", are sent with
            // an empty mau. @MAU then receives the same empty string that DUCK sends.
            if (SOTK.StartsWith("214"))
            {
                mau = "";
            }
            if (mau == "1")
            {
                mau = "";
            }
            if (SOTK != "" || SOTK != null)
            {
                return DUDK_DT_Chung(SOTK, Thang, "", mau, conn);
            }
            return 0.0m;
        }

        // Lay so du No Noi ben trong cua tai khoan
        public static decimal DUDN_NC(string SOTK, string NC, SqlConnection conn)
        {
            // Returns the SUM of DU_NO when NC is "NO", or of DU_CO for any other NC, over the
            // account's public Bangtk rows, with no date filter.
            SqlCommand sqlcmd = null;
            try
            {
                CommonFunctions.openConn(conn);
                if (NC == "NO")
                {
                    sqlcmd = new SqlCommand("Select SUM(DU_NO) as so_du From Bangtk where isPublic =1 and SO_TK =@so_tk", conn);
                }
                else
                {
                    sqlcmd = new SqlCommand("Select SUM(DU_CO) as so_du From Bangtk where isPublic =1 and SO_TK =@so_tk", conn);
                }
                sqlcmd.Parameters.AddWithValue("@SO_TK", SOTK);

                return (decimal)CommonFunctions.Parse(sqlcmd.ExecuteScalar().ToString(),DataType.decimalType);
            }
            catch (Exception ex)
            {
                return 0.0m;
            }
            finally
            {
                sqlcmd.Dispose();
            }
        }

        /// <summary>
        /// Works like DUDK but for a single object Ma_DT, and without DUDK's 214 and "1"
        /// adjustments: mau is passed exactly as laymaubySotk returns it.
        /// </summary>
        public static decimal DUDK_DT(string SOTK, DateTime Thang, string Ma_DT, SqlConnection conn)
        {
            BangTK_BLL bangtkBLL = new BangTK_BLL();
            string mau = bangtkBLL.laymaubySotk(SOTK, conn);
            if (SOTK != "" || SOTK != null)
            {
                return DUDK_DT_Chung(SOTK, Thang, Ma_DT, mau, conn);
            }
            return 0.0m;
        }

        // Lay du no cuoi ky
        public static decimal DUCK_DT(string SOTK, DateTime Thang, string Ma_DT, SqlConnection conn)
        {
            // Returns the closing balance for object Ma_DT through DUCK_DT_Chung, passing the
            // account's mau unchanged.
            BangTK_BLL bangtkBLL = new BangTK_BLL();
            string mau = bangtkBLL.laymaubySotk(SOTK, conn);
            if (SOTK != "" || SOTK != null)
            {
                return DUCK_DT_Chung(SOTK, Thang, Ma_DT, mau, conn);
            }
            return 0.0m;
        }


        // Lay So du dau quy
        public static decimal DUDQ_DT_Chung(string SOTK, string mau, DateTime startMonth, DateTime toMonth, string MA_DT, SqlConnection conn)
        {
            // Returns the opening balance for a span of months from proc_MIMETO_DUDQ. Only the
            // month numbers reach the procedure, so for 15/04 and 30/06 it receives 4 and 6, and
            // the years and days are not sent.
            SqlCommand sqlcmd = null;
            try
            {
                CommonFunctions.openConn(conn);
                sqlcmd = new SqlCommand("proc_MIMETO_DUDQ", conn);
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.CommandTimeout = 0;

                sqlcmd.Parameters.AddWithValue("@SO_TK", SOTK);
                sqlcmd.Parameters.AddWithValue("@startMonth", startMonth.Month);
                sqlcmd.Parameters.AddWithValue("@toMonth", toMonth.Month);
                sqlcmd.Parameters.AddWithValue("@MA_DT", MA_DT);
                sqlcmd.Parameters.AddWithValue("@MAU", mau);

                SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                orparam.Direction = ParameterDirection.Output;
                sqlcmd.Parameters.Add(orparam);
                sqlcmd.ExecuteNonQuery();

                return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
            }
            catch (Exception ex)
            {
                return 0.0m;
            }
            finally
            {
                sqlcmd.Dispose();
            }
        }

        // Purpose: To get opening balance
        public static decimal DUDK_DQ(string SOTK, string mau, DateTime startMonth, DateTime toMonth, SqlConnection conn)
        {
            // All-object form of the month-span opening balance: forwards to DUDQ_DT_Chung with an
            // empty object code.
            if (SOTK != "" || SOTK != null)
            {
                return DUDQ_DT_Chung(SOTK, mau, startMonth, toMonth, "", conn);
            }
            return 0.0m;
        }

        // Purpose: To get opening balance
        public static decimal DUDK_DQ_DT(string SOTK, string mau, string Ma_DT, DateTime startMonth, DateTime toMonth, SqlConnection conn)
        {
            // Object-specific form: forwards Ma_DT to DUDQ_DT_Chung. In this signature Ma_DT comes
            // before the months, while DUDQ_DT_Chung takes it after them.
            if (SOTK != "" || SOTK != null)
            {
                return DUDQ_DT_Chung(SOTK, mau, startMonth, toMonth, Ma_DT, conn);
            }
            return 0.0m;
        }

        // Purpose: To calculate Closing Amount
        public static decimal DUCK(string SOTK, DateTime Thang, SqlConnection conn)
        {
            // Returns the closing balance of SOTK at Thang for all objects from proc_MIMETO_DUCK,
            // with @MA_DT and @MAU both empty. Unlike DUDK, no mau lookup takes place.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand sqlcmd = null;
                try
                {
                    CommonFunctions.openConn(conn);
                    sqlcmd = new SqlCommand("proc_MIMETO_DUCK", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;

                    sqlcmd.Parameters.AddWithValue("@SO_TK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@tu", Thang);
                    sqlcmd.Parameters.AddWithValue("@MA_DT", "");
                    sqlcmd.Parameters.AddWithValue("@MAU", "");

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
                }
                catch (Exception ex)
                {
                    // The only helper here that records its failure through Config.Errlog before
                    // returning 0.
                    Config.Errlog("DUCK: ", ex.Message + " " + ex.Source);
                    return 0.0m;
                }
                finally
                {
                    sqlcmd.Dispose();
                }
            }

            return 0.0m;
        }

        // Purpose: Calculate So du No Dau Ky
        // 1. Call Function Tao_LgTinh
        // 2. Call Function GetSumTH
        public static decimal DKNO(string SOTK, DateTime Ngay, SqlConnection conn)
        {
            // Returns the opening debit balance from the TH table, and the steps must run in this
            // order. Tao_LgTinh first drops and refills TH plus SOTK for the single day Ngay, then
            // GetSumTH sums its DUDK_NO column. Errors while building the table propagate, while
            // errors while summing give 0.
            if (SOTK != null || SOTK != "")
            {
                // The table name comes from the account, so account 131 uses TH131. Every DKNO,
                // DKCO, CKNO and CKCO call for the same account rebuilds that one table before
                // reading it.
                string table = "TH" + SOTK;
                Tao_LgTinh(table, SOTK, Ngay, Ngay, conn);
                return GetSumTH(table, "DUDK_NO", conn);
            }
            return (0.0m);
        }

        // Purpose: Calculate So du Co Dau Ky
        // 1. Call Function Tao_LgTinh
        // 2. Call Function GetSumTH
        public static decimal DKCO(string SOTK, DateTime Ngay, SqlConnection conn)
        {
            // Credit side of DKNO: the same rebuild of TH plus SOTK, followed by the sum of
            // DUDK_CO. createTableCDFS calls it right after DKNO, so the table is built twice for
            // the same date.
            if (SOTK != null || SOTK != "")
            {
                string table = "TH" + SOTK;
                Tao_LgTinh(table, SOTK, Ngay, Ngay, conn);
                return GetSumTH(table, "DUDK_CO", conn);
            }
            return (0.0m);
        }


        // LK NC
        public static decimal LKNC(string Chuoi, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Returns the cumulative movement of a "debit;credit" pair through FSNC, over a range
            // that starts at BienTc.NgayBD rather than at startDate and ends at toDate.
            if (Chuoi != null || Chuoi != "")
            {
                return FSNC(Chuoi, BienTc.NgayBD, toDate, conn);
            }
            return (0.0m);
        }

        // KT No
        public static decimal KTNO(string SOTK, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Returns the debit movement over dates produced by CommonFunctions.xuLyNgay. Only the
            // Month properties are compared, so January of one year and January of another count
            // as the same month.
            if (SOTK != null || SOTK != "")
            {
                // In the same-month case both ends come from startDate with third argument 1.
                // Otherwise startDate and toDate each pass through xuLyNgay with 3.
                if (startDate.Month == toDate.Month)
                {
                    return FSNO(SOTK, CommonFunctions.xuLyNgay(startDate, 1, 1), CommonFunctions.xuLyNgay(startDate, 1, 1), conn);
                }
                else
                {
                    return FSNO(SOTK, CommonFunctions.xuLyNgay(startDate, 1, 3), CommonFunctions.xuLyNgay(toDate, 1, 3), conn);
                }
            }
            return (0.0m);
        }

        // KT co
        public static decimal KTCO(string SOTK, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Credit counterpart of KTNO, with the same month comparison and xuLyNgay arguments,
            // calling FSCO.
            if (SOTK != null || SOTK != "")
            {
                if (startDate.Month == toDate.Month)
                {
                    return FSCO(SOTK, CommonFunctions.xuLyNgay(startDate, 1, 1), CommonFunctions.xuLyNgay(startDate, 1, 1), conn);
                }
                else
                {
                    return FSCO(SOTK, CommonFunctions.xuLyNgay(startDate, 1, 3), CommonFunctions.xuLyNgay(toDate, 1, 3), conn);
                }
            }
            return (0.0m);
        }

        // KTNC
        public static decimal KTNC(string chuoi, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Returns 0 whenever startDate falls in January. Otherwise it passes the
            // "debit;credit" pair to FSNC, and unlike KTNO its same-month branch uses both
            // startDate and toDate.
            if (startDate.Month == 1)
            {
                return (0.0m);
            }
            else
            {
                if (chuoi != null || chuoi != "")
                {
                    if (startDate.Month == toDate.Month)
                    {
                        return FSNC(chuoi, CommonFunctions.xuLyNgay(startDate, 1, 1), CommonFunctions.xuLyNgay(toDate, 1, 1), conn);
                    }
                    else
                    {
                        return FSNC(chuoi, CommonFunctions.xuLyNgay(startDate, 1, 3), CommonFunctions.xuLyNgay(toDate, 1, 3), conn);

                    }
                }
            }
            return (0.0m);
        }

        // Purpose: Calculate Closing Debit Amount
        // 1. Call Function Tao_LgTinh
        // 2. Call Function GetSumTH
        public static decimal CKNO(string SOTK, DateTime Ngay, SqlConnection conn)
        {
            // Returns the closing debit balance by rebuilding TH plus SOTK for Ngay and summing
            // DUCK_NO, in the same order and with the same error handling as DKNO.
            if (SOTK != null || SOTK != "")
            {
                string table = "TH" + SOTK;
                Tao_LgTinh(table, SOTK, Ngay, Ngay, conn);
                return GetSumTH(table, "DUCK_NO", conn);
            }
            return (0.0m);
        }

        // Purpose: Calculate Closing Credit Amount
        // 1. Call Function Tao_LgTinh
        // 2. Call Function GetSumTH
        public static decimal CKCO(string SOTK, DateTime Ngay, SqlConnection conn)
        {
            // Returns the closing credit balance from the DUCK_CO column after the same rebuild.
            if (SOTK != null || SOTK != "")
            {
                string table = "TH" + SOTK;
                Tao_LgTinh(table, SOTK, Ngay, Ngay, conn);
                return GetSumTH(table, "DUCK_CO", conn);
            }
            return (0.0m);
        }

        // Purpose:  Calculate So du dau ky
        public static decimal NCDK(string SOTK, string Kieu, DateTime Ngay, SqlConnection conn)
        {
            // Returns the balance of kind Kieu at Ngay from proc_MIMETO_NCDK. This method does not
            // call openConn, so conn must already be open. Ngay is sent unchanged, whereas NOCK
            // and COCK add one day.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand sqlcmd = null;
                try
                {
                    sqlcmd = new SqlCommand("proc_MIMETO_NCDK", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.Parameters.AddWithValue("@SOTK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@den", Ngay);
                    sqlcmd.Parameters.AddWithValue("@NOCO", Kieu);

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return (decimal)CommonFunctions.Parse(sqlcmd.Parameters["@SODU"].Value.ToString(),DataType.decimalType);
                }
                catch
                {
                    return (0.0m);
                }
            }
            return (0.0m);
        }

        // Purpose: Check incurred No or Co of Account in Dictionary
        // NC is "Tien_No" or "Tien_Co"
        public static decimal getFS(string SOTK, DateTime Ngay, string NC, SqlConnection conn)
        {
            // Sums CTGHISO.Tien up to and including Ngay for postings whose NC column starts with
            // the trimmed SOTK. NC is a column name and is quoted and spliced in. The prefix
            // length is written into the SQL as a number, so for 331 the filter is LEFT(col,3) =
            // '331', which matches 3311 and 3312. No try surrounds this, so database errors reach
            // the caller.
            decimal tong = 0;
            if (SOTK != null || SOTK != "")
            {
                DataTable table = new DataTable();
                SqlDataAdapter myCommand = new SqlDataAdapter(@"SELECT ISNULL(SUM(Tien),0) FROM CTGHISO WHERE LEFT(" + QuoteName(NC) + ","
                                        + SOTK.Trim().Length + @") =@sotk AND convert(datetime,CTGHISO.NgayGS,103) < convert(datetime,@den,103) AND CTGHISO.isPublic=1", conn);
                myCommand.SelectCommand.Parameters.AddWithValue("@sotk", SOTK.Trim());
                myCommand.SelectCommand.Parameters.AddWithValue("@den", Ngay.AddDays(1));
                myCommand.Fill(table);
                foreach (DataRow dr in table.Rows)
                {
                    // The aggregate yields exactly one row, so the loop runs once, and ISNULL
                    // turns an empty match into 0 before parsing.
                    tong = (decimal)CommonFunctions.Parse(dr[0].ToString(),DataType.decimalType);
                }
                return tong;
            }
            return (0.0m);
        }

        // So du Co Cuoi Ky
        public static decimal COCK(string SOTK, DateTime Ngay, SqlConnection conn)
        {
            // Returns the credit balance from proc_MIMETO_NCCK with @NOCO set to "CO". Like NCDK,
            // it needs an already open connection.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand sqlcmd = null;
                try
                {
                    sqlcmd = new SqlCommand("proc_MIMETO_NCCK", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.Parameters.AddWithValue("@SOTK", SOTK);
                    // The day after Ngay is sent as @den. TINHTOAN's CODK and NODK pass startDate
                    // minus one day, so for startDate 01/04 the procedure receives 01/04.
                    sqlcmd.Parameters.AddWithValue("@den", Ngay.AddDays(1));
                    sqlcmd.Parameters.AddWithValue("@NOCO", "CO");

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    decimal soDu = (decimal)CommonFunctions.Parse(sqlcmd.Parameters["@SODU"].Value.ToString(), DataType.decimalType);
                    return soDu;
                }
                catch
                {
                    return (0.0m);
                }
            }
            return (0.0m);

        }

        // So du No Cuoi Ky
        public static decimal NOCK(string SOTK, DateTime Ngay, SqlConnection conn)
        {
            // Debit counterpart of COCK, sending "NO" as @NOCO with the same one-day shift.
            if (SOTK != null || SOTK != "")
            {
                SqlCommand sqlcmd = null;
                try
                {
                    sqlcmd = new SqlCommand("proc_MIMETO_NCCK", conn);
                    sqlcmd.CommandType = CommandType.StoredProcedure;
                    sqlcmd.CommandTimeout = 0;
                    sqlcmd.Parameters.AddWithValue("@SOTK", SOTK);
                    sqlcmd.Parameters.AddWithValue("@den", Ngay.AddDays(1));
                    sqlcmd.Parameters.AddWithValue("@NOCO", "NO");

                    SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                    orparam.Direction = ParameterDirection.Output;
                    sqlcmd.Parameters.Add(orparam);
                    sqlcmd.ExecuteNonQuery();

                    return (decimal)CommonFunctions.Parse(sqlcmd.Parameters["@SODU"].Value.ToString(), DataType.decimalType);
                }
                catch
                {
                    return (0.0m);
                }
            }
            return (0.0m);
        }


        /// <summary>
        /// Lay So du Co Luy Ke
        /// </summary>
        /// <param name="SOTK"></param>
        /// <param name="startDate"></param>
        /// <param name="toDate"></param>
        public static decimal LKCO(string SOTK, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Returns the cumulative credit movement over a range that starts at BienTc.NgayBD
            // rather than at startDate and ends at toDate.
            if (SOTK != null || SOTK != "")
            {
                return FSCO(SOTK, BienTc.NgayBD, toDate, conn);
            }
            return (0.0m);
        }

        /// <summary>
        /// Lay So du No Luy Ke
        /// </summary>
        /// <param name="SOTK"></param>
        /// <param name="startDate"></param>
        /// <param name="toDate"></param>
        public static decimal LKNO(string SOTK, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Returns the cumulative debit movement over a range that starts at BienTc.NgayBD
            // rather than at startDate and ends at toDate.
            if (SOTK != null || SOTK != "")
            {
                return FSNO(SOTK, BienTc.NgayBD, toDate, conn);
            }
            return (0.0m);
        }


        /// <summary>
        /// Evaluates one formula term laid out as a four-character code, one separator character,
        /// the account text and one closing character. Example: "FSNO(1111)" has ten characters, so
        /// the code is "FSNO" and Substring(5, 4) gives "1111". For FSNC, LKNC and KTNC the account
        /// text is a "debit;credit" pair.
        /// </summary>
        public static decimal TINHTOAN(string chuoi, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            string SOTK = String.Empty;
            string Loai_TK = String.Empty;
            chuoi = chuoi.Trim();
            // Substring(5, ...) needs at least six characters, so shorter input throws
            // ArgumentOutOfRangeException in one of these two calls.
            Loai_TK = chuoi.Substring(0, 4);
            SOTK = chuoi.Substring(5, chuoi.Length - 6).ToString().Trim();

            // Each code uses different period ends. DUCK, CKNO, CKCO, NOCK and COCK use toDate;
            // DUDK, DKNO and DKCO use startDate; NODK and CODK use the day before startDate;
            // movement codes use both. Unknown codes give 0.
            switch (Loai_TK)
            {
                case "":
                    return (0.0m);
                case "DUCK":
                    return DUCK(SOTK, toDate, conn);
                case "DUDK":
                    return DUDK(SOTK, startDate, conn);
                case "FSNO":
                    return FSNO(SOTK, startDate, toDate, conn);
                case "FSCO":
                    return FSCO(SOTK, startDate, toDate, conn);
                case "FSNC":
                    return FSNC(SOTK, startDate, toDate, conn);
                case "KTNO":
                    return KTNO(SOTK, startDate, toDate, conn);
                case "LKNO":
                    return LKNO(SOTK, startDate, toDate, conn);
                case "LKCO":
                    return LKCO(SOTK, startDate, toDate, conn);
                case "KTCO":
                    return KTCO(SOTK, startDate, toDate, conn);
                case "LKNC":
                    return LKNC(SOTK, startDate, toDate, conn);
                case "DKNO":
                    return DKNO(SOTK, startDate, conn);
                case "DKCO":
                    return DKCO(SOTK, startDate, conn);
                // NODK and CODK reuse the closing-balance procedure for the day before the period.
                // NOCK and COCK shift that date forward again, so @den ends up equal to startDate.
                case "NODK":
                    return NOCK(SOTK, startDate.AddDays(-1), conn);
                case "CODK":
                    return COCK(SOTK, startDate.AddDays(-1), conn);
                case "CKNO":
                    return CKNO(SOTK, toDate, conn);
                case "CKCO":
                    return CKCO(SOTK, toDate, conn);
                case "NOCK":
                    return NOCK(SOTK, toDate, conn);
                case "COCK":
                    return COCK(SOTK, toDate, conn);
                case "KTNC":
                    return KTNC(SOTK, startDate, toDate, conn);
                default:
                    return (0.0m);
            }
        }

        // Purpose: Call procedure [proc_TaoBangTH] to create table
        public static void Tao_BangTH(string tablename, SqlConnection conn)
        {
            // create table name for temp: TH
            string bangTH = tablename;
            // Drops tablename if it exists, then asks proc_TaoBangTH to create it again under the
            // same name, so rows from an earlier call are lost. The existence check and the
            // deletion run before the try, and errors in any step propagate.
            SqlCommand sqlcmd = null;
            CommonFunctions.openConn(conn);
            if (CommonFunctions.TableExisted(tablename, conn))
            {
                CommonFunctions.deleteTable(tablename, conn);
            }
            try
            {

                sqlcmd = new SqlCommand("proc_TaoBangTH", conn);
                sqlcmd.CommandTimeout = 0;
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@bangTH", bangTH);
                sqlcmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                sqlcmd.Dispose();
            }
        }

        // Purpose: Creates Table "THxxx" and fills it via proc_TaoLgTinh
        // INSERT INTO dataset (bangTH) proc
        public static void Tao_LgTinh(string tablename, string TK, DateTime startDate, DateTime toDate, SqlConnection conn)
        {
            // Recreates the TH table through Tao_BangTH, then fills it with proc_TaoLgTinh for
            // account TK (sent as @TK_CHA) over startDate..toDate. DKNO, DKCO, CKNO and CKCO pass
            // the same date for both ends. Errors in either step propagate to the caller.
            string table = String.Empty;
            string Admin_TK = TK;

            table = tablename;

            //create table
            Tao_BangTH(table, conn);
            // Insert into bangTH
            CommonFunctions.openConn(conn);
            SqlCommand sqlcmd = null;
            try
            {
                // The table name goes as @bangTH, so proc_TaoLgTinh receives the same name that
                // Tao_BangTH has just recreated.
                sqlcmd = new SqlCommand("proc_TaoLgTinh", conn);
                sqlcmd.CommandTimeout = 0;
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@bangTH", table);
                sqlcmd.Parameters.AddWithValue("@TK_CHA", Admin_TK);
                sqlcmd.Parameters.AddWithValue("@tu", startDate);
                sqlcmd.Parameters.AddWithValue("@den", toDate);
                sqlcmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        // Purpose: Get total amount in THxxx table
        public static decimal GetSumTH(string table, string column, SqlConnection conn)
        {
            // Asks proc_GetSumTH for the sum of column in table and returns it from @SODU. table
            // and column are sent as ordinary parameters, not spliced into SQL text here. Any
            // exception returns 0.
            SqlCommand sqlcmd = null;
            try
            {
                CommonFunctions.openConn(conn);
                sqlcmd = new SqlCommand("proc_GetSumTH", conn);
                sqlcmd.CommandTimeout = 0;
                sqlcmd.CommandType = CommandType.StoredProcedure;
                sqlcmd.Parameters.AddWithValue("@table", table);
                sqlcmd.Parameters.AddWithValue("@column", column);

                SqlParameter orparam = new SqlParameter("@SODU", SqlDbType.Money);
                orparam.Direction = ParameterDirection.Output;
                sqlcmd.Parameters.Add(orparam);
                sqlcmd.ExecuteNonQuery();

                return decimal.Parse(sqlcmd.Parameters["@SODU"].Value.ToString());
            }
            catch (Exception ex)
            {
                return 0.0m;
            }
        }

        /// <summary>
        /// For each j from Hang_BD to Hang_KT, reads the cell whose address is
        /// convertColumnToString(j) followed by Cot_R. It stores that cell in table Bang under Cot
        /// = Cot_W and Hang = j for the working year BienTc.namLamViec. Any exception is caught and
        /// dropped without notice, and rows already written stay in place.
        /// </summary>
        public static void W_rep(Microsoft.Office.Interop.Excel.Worksheet xlSheet, int Cot_R, int Cot_W, int Hang_BD, int Hang_KT, string Bang, string Cot_G, SqlConnection conn)
        {
            ElrorexExcel acmanexC = new ElrorexExcel();
            try
            {
                CommonFunctions.openConn(conn);
                // The table is created only when missing, with NamTC, Cot, Hang, Cell_V and Cell_P
                // columns and an IDENTITY primary key named PK_ plus Bang.
                if (!(CommonFunctions.TableExisted(Bang, conn)))
                {
                    SqlCommand sqlcmdc;
                    sqlcmdc = new SqlCommand("CREATE TABLE [dbo]." + QuoteName(Bang) +
                          "([ID] [int] IDENTITY(1,1) NOT NULL," +
                          "[NamTC] [int] NULL," +
                          "[Cot] [real] NULL," +
                          "[Hang] [real] NULL," +
                          "[Cell_V] [nvarchar](150) NULL," +
                          "[Cell_P] [nvarchar](150) NULL," +
                          "CONSTRAINT " + QuoteName("PK_" + Bang) + " PRIMARY KEY CLUSTERED " +
                          "([ID] ASC)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]" +
                          ") ON [PRIMARY]", conn);
                    sqlcmdc.ExecuteNonQuery();
                }
                // Each j costs one select and one write, with no transaction around the loop.
                for (int j = Hang_BD; j <= Hang_KT; j++)
                {
                    // The existence check matches on Cot, Hang and NamTC equal to the working
                    // year, the same keys the update below uses, so a row from another year
                    // leads to a new row for the working year.
                    SqlCommand sqlcmd = new SqlCommand("select * from " + QuoteName(Bang) + " where Cot = @cot and Hang = @Hang and NamTC = @nam", conn);
                    sqlcmd.Parameters.AddWithValue("@cot", Cot_W);
                    sqlcmd.Parameters.AddWithValue("@Hang", j);
                    sqlcmd.Parameters.AddWithValue("@nam", BienTc.namLamViec);

                    SqlDataAdapter adap = new SqlDataAdapter(sqlcmd);
                    DataTable table = new DataTable();
                    adap.Fill(table);
                    bool Ton = false;

                    if (table.Rows.Count > 0)
                    {
                        Ton = true;
                    }
                    if (Ton == true)
                    {
                        string Pos;
                        Pos = acmanexC.convertColumnToString(j) + Cot_R;

                        // A cell whose formula starts with =SUM( stores its computed Value2, and
                        // any other cell stores its formula text. Both updates write to the column
                        // named by Cot_G, which must be one of the table's columns such as Cell_V
                        // or Cell_P, or the update throws and the loop ends.
                        if (xlSheet.get_Range(Pos, Pos).Formula.ToString().ToUpper().Trim().StartsWith("=SUM("))
                        {
                            sqlcmd = new SqlCommand("Update " + QuoteName(Bang) + " set  " + QuoteName(Cot_G) + "  = @cot_g where Cot = @cot and Hang = @Hang and NamTC = @nam", conn);
                            sqlcmd.Parameters.AddWithValue("@cot_g", xlSheet.get_Range(Pos, Pos).Value2);
                            sqlcmd.Parameters.AddWithValue("@cot", Cot_W);
                            sqlcmd.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                            sqlcmd.Parameters.AddWithValue("@Hang", j);
                            sqlcmd.ExecuteNonQuery();
                        }
                        else
                        {
                            sqlcmd = new SqlCommand("Update " + QuoteName(Bang) + " set  " + QuoteName(Cot_G) + "  = @cot_g where Cot = @cot and Hang = @Hang and NamTC = @nam", conn);
                            sqlcmd.Parameters.AddWithValue("@cot_g", xlSheet.get_Range(Pos, Pos).Formula);
                            sqlcmd.Parameters.AddWithValue("@cot", Cot_W);
                            sqlcmd.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                            sqlcmd.Parameters.AddWithValue("@Hang", j);
                            sqlcmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        string Pos;
                        Pos = acmanexC.convertColumnToString(j) + Cot_R;

                        // New rows store the formula text in Cell_V whatever Cot_G names, even for
                        // =SUM( cells. A later call on the same cell and year takes the update
                        // path instead.
                        sqlcmd = new SqlCommand("insert into " + QuoteName(Bang) + "(Cot,Hang,Cell_V,NamTC)  values(@Cot,@Hang,@Cell_V,@nam)", conn);
                        sqlcmd.Parameters.AddWithValue("@Cot", Cot_W);
                        sqlcmd.Parameters.AddWithValue("@nam", BienTc.namLamViec);
                        sqlcmd.Parameters.AddWithValue("@Hang", j);
                        sqlcmd.Parameters.AddWithValue("@Cell_V", (xlSheet.get_Range(Pos, Pos).Formula));
                        sqlcmd.ExecuteNonQuery();

                    }
                }
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// For accounts that check_AutoTK marks, compares the row count of table_Nguon (filtered by
        /// DK_nguon) with the count of DSKH rows of the matching LoaiNhom. It returns 0 when the
        /// counts match, when the account has no AutoTK code or on any error; 1 when the source has
        /// more rows; and 2 when DSKH has more. For example, 12 against 10 gives 1.
        /// </summary>
        public static int check_dongbo(string TK, string table_Nguon, string DK_nguon, SqlConnection conn)
        {
            int kq = 0;
            int dem_Nguon = 0;
            int dem_khach = 0;
            try
            {
                string dk_loai = "";
                object obj = null;
                CommonFunctions.openConn(conn);
                string auto_tk = check_AutoTK(TK, conn);
                if (auto_tk != "")
                {
                    // KH selects LoaiNhom 0 and NCC selects LoaiNhom 1. Any other non-empty code
                    // leaves dk_loai empty, so every DSKH row is counted, public or not.
                    if (auto_tk == "KH")
                    {
                        dk_loai = " Where LoaiNhom =0 and ispublic =1";
                    }
                    else if (auto_tk == "NCC")
                    {
                        dk_loai = " Where LoaiNhom =1 and ispublic =1";
                    }
                    // DK_nguon is appended verbatim after the quoted table name, so it must be
                    // empty or a complete clause such as a WHERE condition.
                    obj = CommonFunctions.ExecuteScalar("Select Count(*) From " + QuoteName(table_Nguon) + " " + DK_nguon, conn);
                    // A null result from ExecuteScalar leaves the count at 0.
                    if (obj != null)
                    {
                        dem_Nguon = (int)CommonFunctions.Parse(obj.ToString(), DataType.intType);

                    }
                    obj = CommonFunctions.ExecuteScalar("Select Count(*) From [DSKH] " + dk_loai, conn);
                    if (obj != null)
                    {
                        dem_khach = (int)CommonFunctions.Parse(obj.ToString(), DataType.intType);
                    }
                    if (dem_Nguon == dem_khach)
                    {
                        kq = 0;
                    }
                    else if (dem_Nguon > dem_khach)
                    {
                        kq = 1;
                    }
                    else if (dem_Nguon < dem_khach)
                    {
                        kq = 2;
                    }


                }
                else
                {
                    kq = 0;
                }
                return kq;
            }
            catch (Exception ex)
            {
                return 0;

            }
        }

        /// <summary>
        /// Returns the CTiet code of the public AutoTK row for sotk, excluding rows whose code is
        /// DA. An account with no such row, or any error, gives "". Single quotes in sotk are
        /// doubled because the value is embedded in an N'' literal rather than sent as a parameter,
        /// and a null sotk yields N''.
        /// </summary>
        public static string check_AutoTK(string sotk, SqlConnection conn)
        {
            string kq = "";
            try
            {
                object obj = null;
                CommonFunctions.openConn(conn);
                obj = CommonFunctions.ExecuteScalar("Select CTiet From AutoTK Where isPublic =1 and SO_TK=N'" + (sotk == null ? sotk : sotk.Replace("'", "''")) + "' AND Ctiet <> 'DA'", conn);
                if (obj != null)
                {
                    kq = obj.ToString();
                }

                return kq;
            }
            catch (Exception ex)
            {
                return "";

            }
        }
    }
}
