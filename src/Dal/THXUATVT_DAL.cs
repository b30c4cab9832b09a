/*
 * Builds report data for material issues and per-object cost summaries by running SQL on a
 * caller-supplied SqlConnection and filling tables of a dsReport, mostly rptCTXUAT and rptDMCHUNG.
 * Each query method first calls CommonFunctions.openConn on that connection, binds account codes,
 * object codes and a date range as parameters, and lets a SqlDataAdapter add rows to the target
 * table. The summary and detail methods share a work table named BienTc.pcName plus "Public": the
 * detail methods empty and refill it, and the summary methods update the rows already in it. Both
 * kinds then select from it into rptDMCHUNG. Totals leave through static BienTc fields, so callers
 * read them after the call returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.utilities;
using MIVAVEL.Reports;
using MIVAVEL.Bean;


namespace MIVAVEL.Dal
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls; all state lives in the
    /// connection, the work table and the static BienTc values.
    /// </summary>
    public class THXUATVT_DAL
    {
        /// <summary>
        /// Returns every public row of a table named by the caller: type 1 reads tableName itself,
        /// and type 2 reads the group table formed by prefixing NhomVT, so tableName "X" reads
        /// [NhomVTX]. Only type 1 and type 2 build a command.
        /// </summary>
        public DataTable loaddt(String tableName, int type,SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = null;
            if (type==1)
            {
                // quoteName brackets the name, so a name containing spaces or a closing bracket
                // still forms a single identifier. The isPublic=1 test keeps only rows flagged
                // public, as in every query in this class.
                comm = new SqlCommand("Select * From " + quoteName(tableName) + " Where isPublic=1", conn);
            }
            if (type == 2)
            {
                comm = new SqlCommand("Select * From " + quoteName("NhomVT" + tableName) + " Where isPublic=1", conn);
            }
            // Because openConn has already run, Fill finds the connection open and leaves it open
            // afterwards, so the caller keeps control of it.
            SqlDataAdapter adap = new SqlDataAdapter(comm);
            
            try
            {
                DataTable dt = new DataTable();
                adap.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Disposing the command in finally does not close the shared connection.
                comm.Dispose();
            }
        }

        /// <summary>
        /// Turns a raw name into a bracket-quoted SQL Server identifier and doubles each closing
        /// bracket, so the bracket cannot end the quote early: "ab]c" becomes "[ab]]c]". Table
        /// names cannot be sent as parameters, so the table names in loaddt and in the material
        /// queries go through here.
        /// </summary>
        private static string quoteName(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Reads the Mau value of the first public Bangtk row that passes the SO_tk and Mau prefix
        /// tests below. ExecuteScalar returns only the first column of the first row, so when
        /// several rows match, the one returned depends on the order in which the server returns
        /// them. When no row matches, the null result makes ToString throw, and the catch turns
        /// that, like any other error, into an empty string.
        /// </summary>
        public string getTableName(SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = null;
            comm = new SqlCommand("Select Mau From Bangtk Where (Left(SO_tk,3) = '154' OR Left(SO_tk,3) = '24') And Left(Mau,1) = '2' And isPublic=1", conn);
           
            try
            {
                return comm.ExecuteScalar().ToString();
            }
            catch
            {
                return "";
            }
            finally
            {
                comm.Dispose();
            }
        }

        /// <summary>
        /// Returns material issued from account sotk (the credit side) to object madt within the
        /// period. It gives one row per posting month, debit account, item and unit price, with
        /// quantity and amount summed. The VATTU.isPublic=1 test also removes ledger rows that
        /// found no VATTU match through the LEFT JOIN.
        /// </summary>
        public DataTable loadCTGS1(String sotk, String madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = null;
            // CTGHISO and VATTU are linked on LOAI. Dates are compared through CONVERT with style
            // 103, which reads a character value as dd/mm/yyyy. The period is half-open: from
            // tuNgay up to, but not including, @denNgay.
            comm = new SqlCommand("SELECT (CTGHISO.THANG_HT)\r\n            As [Thang], CTGHISO.TK_NO As [TKNO], CTGHISO.Ma_CTNO\r\n            As [MANO], CTGHISO.TK_CO As [TKCO], VATTU.MA_VT,  VATTU.DON_GIA as [Don_gia] , VATTU.TEN_VT As [Tenvt], VATTU.DV_TINH As [DV],\r\n            SUM(VATTU.SO_LUONG) As [SoLg], SUM(VATTU.THANH_TIEN) As [TT] FROM CTGHISO LEFT JOIN VATTU ON (CTGHISO.LOAI = VATTU.LOAI) \r\n            Where  CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND CTGHISO.TK_CO = @sotk And CTGHISO.Ma_CTNO = @madt \r\n            And (Convert(datetime,CTGHISO.NGAYGS,103) >= Convert(datetime,@tuNgay,103) And Convert(Datetime,CTGHISO.NGAYGS,103) < Convert(datetime,@denNgay,103))\r\n            GROUP BY VATTU.MA_VT , VATTU.LOAI,CTGHISO.TK_NO,CTGHISO.Ma_CTNO,CTGHISO.TK_CO,VATTU.DON_GIA,VATTU.TEN_VT,\r\n            VATTU.DV_TINH,CTGHISO.THANG_HT ORDER BY VATTU.MA_VT ", conn);

            comm.Parameters.AddWithValue("@sotk", sotk);
            comm.Parameters.AddWithValue("@madt", madt);
            comm.Parameters.AddWithValue("@tuNgay", tuNgay);
            // Sending the day after denNgay with a strict < keeps the whole last day. For tuNgay 1
            // March and denNgay 31 March the filter becomes NGAYGS >= 1 March and < 1 April, so
            // entries stamped at any time on 31 March still count.
            comm.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
            SqlDataAdapter adap = new SqlDataAdapter(comm);

            DataTable dt = new DataTable();
            // The query runs when Fill is called, and any error it raises reaches the caller from
            // here.
            adap.Fill(dt);
            try
            {
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                comm.Dispose();
            }
        }

        /// <summary>
        /// Adds to ds.Tables["rptCTXUAT"] the materials issued from stock account sotk to object
        /// madt within the period, one row per item and unit price, each labelled with its group.
        /// The debit account must be one whose Mau equals the Mau of sotk_cp, so every account
        /// sharing that template counts, not only sotk_cp itself. Fill adds to what the table
        /// already holds rather than replacing it.
        /// </summary>
        public dsReport loadCTGS_THXVT(dsReport ds, String sotk, String sotk_cp, String madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = null;
            // The name returned here is used as the table that links each MA_VT to a MA_NHOM. The
            // group names themselves are read from the table named NhomVT plus sotk, so sotk "X"
            // uses [NhomVTX].
            string tableName = CommonFunctions.getTableName(sotk, conn);
                // NHOM joins code and name as "code - name". Under SQL Server's default null
                // handling, a missing code or name makes the whole NHOM null. The group tables are
                // reached through two LEFT JOINs, so an item with no group entry still appears.
                comm = new SqlCommand(@"SELECT VATTU.Ma_VT,  VATTU.DON_GIA as [Don_gia] , VATTU.Ten_VT, VATTU.DV_TINH As [Dv],
            SUM(VATTU.SO_LUONG) As [So_lg], SUM(VATTU.THANH_TIEN) As [Tien],
            " + quoteName("NhomVT" + sotk) + @".MA_NHOM + ' - ' + " + quoteName("NhomVT" + sotk) + @".TEN_NHOM as NHOM
            FROM CTGHISO LEFT JOIN VATTU ON (CTGHISO.LOAI = VATTU.LOAI) 
            LEFT JOIN " + quoteName(tableName) + @" ON " + quoteName(tableName) + @".MA_VT = VATTU.MA_VT
            LEFT JOIN " + quoteName("NhomVT" + sotk) + @" ON " + quoteName(tableName) + @".MA_NHOM = " + quoteName("NhomVT" + sotk) + @".MA_NHOM
            Where CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND CTGHISO.TK_CO = @sotk AND CTGHISO.TK_NO in (Select SO_TK from bangtk where isPublic=1 AND Mau in (Select Mau From Bangtk Where SO_TK =@sotk_cp AND isPublic=1)) And CTGHISO.Ma_CTNO = @madt 
            And (convert(Datetime,CTGHISO.NGAYGS,103) >= convert(datetime,@tungay,103) And convert(Datetime,CTGHISO.NGAYGS,103) < convert(datetime,@denngay,103))
            GROUP BY VATTU.MA_VT,VATTU.DON_GIA,VATTU.TEN_VT,VATTU.DV_TINH," + quoteName("NhomVT" + sotk) + @".MA_NHOM," + quoteName("NhomVT" + sotk) + @".TEN_NHOM
            ORDER BY VATTU.MA_VT ", conn);

            comm.Parameters.AddWithValue("@sotk_cp", sotk_cp);
            comm.Parameters.AddWithValue("@sotk", sotk);
            comm.Parameters.AddWithValue("@madt", madt);
            comm.Parameters.AddWithValue("@tungay", tuNgay);
            // As in loadCTGS1, the day after denNgay is sent, so all of denNgay falls inside the
            // half-open range.
            comm.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
            SqlDataAdapter adap = new SqlDataAdapter(comm);
            DataTable dt = new DataTable();
            adap.Fill(dt);
            try
            {
                // The rows are added to the typed report table, with columns matched by name. An
                // alias that differs from rptCTXUAT's columns would therefore land in a newly
                // added column rather than a report column.
                adap.Fill(ds.Tables["rptCTXUAT"]);
                return ds;
            }
            catch
            {
                throw;
            }
            finally
            {
                comm.Dispose();
            }
        }

        /// <summary>
        /// Uses the same filters and joins as loadCTGS_THXVT, but unit price is neither selected
        /// nor grouped on, so lines for one item at different prices merge. For example, 2 units at
        /// 10 (THANH_TIEN 20) and 3 units at 12 (THANH_TIEN 36) give one row with So_lg 5 and Tien
        /// 56 instead of two rows.
        /// </summary>
        public dsReport loadCTGS_THXVT_Gop(dsReport ds, String sotk, String sotk_cp, String madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = null;
            string tableName = CommonFunctions.getTableName(sotk, conn);
                comm = new SqlCommand(@"SELECT VATTU.Ma_VT, VATTU.Ten_VT, VATTU.DV_TINH As [Dv],
            SUM(VATTU.SO_LUONG) As [So_lg], SUM(VATTU.THANH_TIEN) As [Tien],
            " + quoteName("NhomVT" + sotk) + @".MA_NHOM + ' - ' + " + quoteName("NhomVT" + sotk) + @".TEN_NHOM as NHOM
            FROM CTGHISO LEFT JOIN VATTU ON (CTGHISO.LOAI = VATTU.LOAI) 
            LEFT JOIN " + quoteName(tableName) + @" ON " + quoteName(tableName) + @".MA_VT = VATTU.MA_VT
            LEFT JOIN " + quoteName("NhomVT" + sotk) + @" ON " + quoteName(tableName) + @".MA_NHOM = " + quoteName("NhomVT" + sotk) + @".MA_NHOM
            Where CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND CTGHISO.TK_CO = @sotk AND CTGHISO.TK_NO in (Select SO_TK from bangtk where isPublic=1 AND Mau in (Select Mau From Bangtk Where SO_TK =@sotk_cp AND isPublic=1)) And CTGHISO.Ma_CTNO = @madt 
            And (convert(Datetime,CTGHISO.NGAYGS,103) >= convert(datetime,@tungay,103) And convert(Datetime,CTGHISO.NGAYGS,103) < convert(datetime,@denngay,103))
            GROUP BY VATTU.MA_VT,VATTU.TEN_VT,VATTU.DV_TINH," + quoteName("NhomVT" + sotk) + @".MA_NHOM," + quoteName("NhomVT" + sotk) + @".TEN_NHOM
            ORDER BY VATTU.MA_VT ", conn);

            comm.Parameters.AddWithValue("@sotk_cp", sotk_cp);
            comm.Parameters.AddWithValue("@sotk", sotk);
            comm.Parameters.AddWithValue("@madt", madt);
            comm.Parameters.AddWithValue("@tungay", tuNgay);
            // Same inclusive-last-day handling as the other period queries.
            comm.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
            SqlDataAdapter adap = new SqlDataAdapter(comm);
            DataTable dt = new DataTable();
            adap.Fill(dt);
            try
            {
                adap.Fill(ds.Tables["rptCTXUAT"]);
                return ds;
            }
            catch
            {
                throw;
            }
            finally
            {
                comm.Dispose();
            }
        }

        /// <summary>
        /// Lists material issues from sotk to madt at document-date level, grouped by date,
        /// accounts, item, price and group, and ordered by date then item. Unlike loadCTGS_THXVT,
        /// it does not restrict the debit account, so issues to any account are included. Grouping
        /// also on VATTU.LOAI keeps lines with different LOAI values apart, even for the same item
        /// on the same date.
        /// </summary>
        public dsReport loadCTGS(dsReport ds, String sotk, String madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = null;
            string tableName = CommonFunctions.getTableName(sotk, conn);


                // The debit and credit account and object code are selected as TKNO, TKCO and
                // MANO, so each output row shows where the material went.
                comm = new SqlCommand(@"SELECT CTGHISO.Ngayct, CTGHISO.TK_NO As [TKNO], CTGHISO.Ma_CTNO
            As [MANO], CTGHISO.TK_CO As [TKCO], VATTU.Ma_VT,  VATTU.DON_GIA as [Don_gia] , VATTU.Ten_VT, VATTU.DV_TINH As [Dv],
            SUM(VATTU.SO_LUONG) As [So_lg], SUM(VATTU.THANH_TIEN) As [Tien],
            " + quoteName("NhomVT" + sotk) + @".MA_NHOM + ' - ' + " + quoteName("NhomVT" + sotk) + @".TEN_NHOM as NHOM
            FROM CTGHISO LEFT JOIN VATTU ON (CTGHISO.LOAI = VATTU.LOAI) 
            LEFT JOIN " + quoteName(tableName) + @" ON " + quoteName(tableName) + @".MA_VT = VATTU.MA_VT
            LEFT JOIN " + quoteName("NhomVT" + sotk) + @" ON " + quoteName(tableName) + @".MA_NHOM = " + quoteName("NhomVT" + sotk) + @".MA_NHOM
            Where CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND CTGHISO.TK_CO = @sotk And CTGHISO.Ma_CTNO = @madt 
            And (convert(Datetime,CTGHISO.NGAYGS,103) >= convert(datetime,@tungay,103) And convert(Datetime,CTGHISO.NGAYGS,103) < convert(datetime,@denngay,103))
            GROUP BY VATTU.MA_VT , VATTU.LOAI,CTGHISO.TK_NO,CTGHISO.Ma_CTNO,CTGHISO.TK_CO,VATTU.DON_GIA,VATTU.TEN_VT,
            VATTU.DV_TINH,CTGHISO.Ngayct," + quoteName("NhomVT" + sotk) + @".MA_NHOM," + quoteName("NhomVT" + sotk) + @".TEN_NHOM
            ORDER BY CTGHISO.Ngayct,VATTU.MA_VT ", conn);
            comm.Parameters.AddWithValue("@sotk", sotk);
            comm.Parameters.AddWithValue("@madt", madt);
            comm.Parameters.AddWithValue("@tungay", tuNgay);
            comm.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
            SqlDataAdapter adap = new SqlDataAdapter(comm);
            DataTable dt = new DataTable();
            adap.Fill(dt);
            try
            {
                // Appends to rptCTXUAT; rows from earlier calls on the same dataset remain.
                adap.Fill(ds.Tables["rptCTXUAT"]);
                return ds;
            }
            catch
            {
                throw;
            }
            finally
            {
                comm.Dispose();
            }
        }
        /// <summary>
        /// Supplies the material part of the detail cost report. It gives the same date-level issue
        /// lines as loadCTGS, restricts the debit account to those sharing sotk_cp's Mau as
        /// loadCTGS_THXVT does, and tags each line with a CP label beginning '1.' plus the object's
        /// code and name. Its rows share rptCTXUAT with those of loadCTXUAT_CT_CPK, whose CP label
        /// begins '2.', so the CP value tells the two parts apart.
        /// </summary>
        public dsReport loadCTXUAT_CT(dsReport ds, String sotk, string sotk_cp, string madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = null;
            string tableName = CommonFunctions.getTableName(sotk, conn);
                // Ma_dt is produced twice: once from the @madt parameter and once from
                // CTGHISO.Ma_CTNO. The WHERE clause makes both equal madt. Ten_CTNO is added to
                // the GROUP BY so that the object name can be selected.
                comm = new SqlCommand(@"SELECT @madt as Ma_dt,N'1. VẬT TƯ' as CP,CTGHISO.Ngayct, CTGHISO.TK_NO As [TKNO], CTGHISO.Ma_CTNO
            As [MANO], CTGHISO.TK_CO As [TKCO], VATTU.Ma_VT,  VATTU.DON_GIA as [Don_gia] , VATTU.Ten_VT, VATTU.DV_TINH As [Dv],
            SUM(VATTU.SO_LUONG) As [So_lg], SUM(VATTU.THANH_TIEN) As [Tien],CTGHISO.Ma_CTNO as Ma_dt,CTGHISO.Ten_CTNO as Ten_dt,
            " + quoteName("NhomVT" + sotk) + @".MA_NHOM + ' - ' + " + quoteName("NhomVT" + sotk) + @".TEN_NHOM as NHOM
            FROM CTGHISO LEFT JOIN VATTU ON (CTGHISO.LOAI = VATTU.LOAI) 
            LEFT JOIN " + quoteName(tableName) + @" ON " + quoteName(tableName) + @".MA_VT = VATTU.MA_VT
            LEFT JOIN " + quoteName("NhomVT" + sotk) + @" ON " + quoteName(tableName) + @".MA_NHOM = " + quoteName("NhomVT" + sotk) + @".MA_NHOM
            Where CTGHISO.isPublic=1 AND VATTU.isPublic=1 AND CTGHISO.TK_CO = @sotk 
            AND CTGHISO.TK_NO in (Select SO_TK from bangtk where isPublic=1 AND Mau in (Select Mau From Bangtk Where SO_TK =@sotk_cp AND isPublic=1))
            AND CTGHISO.Ma_CTNO = @madt 
            And (convert(Datetime,CTGHISO.NGAYGS,103) >= convert(datetime,@tungay,103) And convert(Datetime,CTGHISO.NGAYGS,103) < convert(datetime,@denngay,103))
            GROUP BY VATTU.MA_VT , VATTU.LOAI,CTGHISO.TK_NO,CTGHISO.Ma_CTNO,CTGHISO.TK_CO,VATTU.DON_GIA,VATTU.TEN_VT,
            VATTU.DV_TINH,CTGHISO.Ngayct,CTGHISO.Ten_CTNO," + quoteName("NhomVT" + sotk) + @".MA_NHOM," + quoteName("NhomVT" + sotk) + @".TEN_NHOM
            ORDER BY CTGHISO.Ngayct,VATTU.MA_VT ", conn);

            // Parameters are bound by name, so the order of these calls does not have to match
            // their order in the SQL text.
            comm.Parameters.AddWithValue("@sotk", sotk);
            comm.Parameters.AddWithValue("@sotk_cp", sotk_cp);
            comm.Parameters.AddWithValue("@madt", madt);
            comm.Parameters.AddWithValue("@tungay", tuNgay);
            comm.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
            SqlDataAdapter adap = new SqlDataAdapter(comm);
            DataTable dt = new DataTable();
            adap.Fill(dt);
            try
            {
                // Fill adds the result to the rows already in rptCTXUAT.
                adap.Fill(ds.Tables["rptCTXUAT"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        /// <summary>
        /// Adds the other-costs part to rptCTXUAT. Each qualifying ledger entry becomes its own
        /// row, with nothing summed, and is labelled with a CP value beginning '2.'. Entries
        /// credited to the stock account sotk_Kho are left out; loadCTXUAT_CT lists those.
        /// </summary>
        public dsReport loadCTXUAT_CT_CPK(dsReport ds, String sotk_Kho, string sotk_cp, string madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = null;
            // BienTc.loaiQD selects the layout. For "48", the debit account must equal sotk_cp,
            // and each entry is filed under its cost item from DMChiphiSX, with Ma_VT carrying
            // ID_CPSX. Otherwise any account sharing sotk_cp's Mau qualifies, and the item code
            // and group name come from the debit account's BangTK row.
            if (BienTc.loaiQD == "48")
            {
                // Testing DMChiphiSX.isPublic=1 in the WHERE clause also drops entries whose
                // ID_CPSX has no DMChiphiSX row. Rows are ordered by cost item, then date.
                comm = new SqlCommand(@"SELECT N'2. CHI PHÍ KHÁC' as CP,CTGHISO.Ngayct, CTGHISO.TK_NO As [TKNO],CTGHISO.NOI_DUNG as Ten_VT,CTGHISO.ID_CPSX as Ma_VT,
                                DMChiphiSX.TEN_DT as NHOM, CTGHISO.TIEN as Tien,CTGHISO.Ma_CTNO as Ma_dt,CTGHISO.Ten_CTNO as Ten_dt
                                FROM CTGHISO LEFT JOIN DMChiphiSX ON (CTGHISO.ID_CPSX = DMChiphiSX.MA_DT) 
                                Where CTGHISO.isPublic=1 AND CTGHISO.TK_CO <> @sotk AND CTGHISO.TK_NO = @sotk_cp And CTGHISO.Ma_CTNO = @madt
                                AND DMChiphiSX.isPublic=1
                                And (convert(Datetime,CTGHISO.NGAYGS,103) >= convert(datetime,@tungay,103) 
                                And convert(Datetime,CTGHISO.NGAYGS,103) < convert(datetime,@denngay,103))  
                                ORDER BY CTGHISO.ID_CPSX,CTGHISO.Ngayct ", conn);
                comm.Parameters.AddWithValue("@sotk", sotk_Kho);
                comm.Parameters.AddWithValue("@sotk_cp", sotk_cp);
                comm.Parameters.AddWithValue("@madt", madt);
                comm.Parameters.AddWithValue("@tungay", tuNgay);
                comm.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
            }
            else
            {
                // Likewise, BangTK.isPublic=1 in the WHERE clause drops entries whose debit
                // account has no BangTK row. Rows are ordered by debit account, then date.
                comm = new SqlCommand(@"SELECT N'2. CHI PHÍ KHÁC' as CP,CTGHISO.Ngayct, CTGHISO.TK_NO As [TKNO],CTGHISO.NOI_DUNG as Ten_VT,BangTK.SO_TK as Ma_VT,
                                BangTK.TenTK_TV as NHOM, CTGHISO.TIEN as Tien,CTGHISO.Ma_CTNO as Ma_dt,CTGHISO.Ten_CTNO as Ten_dt
                                FROM CTGHISO 
                                LEFT JOIN BangTK ON CTGHISO.TK_NO = BangTK.SO_TK
                                Where CTGHISO.isPublic=1 AND CTGHISO.TK_CO <> @sotk
                                AND CTGHISO.TK_NO in (Select SO_TK from bangtk where isPublic=1 AND Mau in (Select Mau From Bangtk Where SO_TK =@sotk_cp AND isPublic=1)) 
                                And CTGHISO.Ma_CTNO = @madt
                                AND BangTK.isPublic=1
                                And (convert(Datetime,CTGHISO.NGAYGS,103) >= convert(datetime,@tungay,103) 
                                And convert(Datetime,CTGHISO.NGAYGS,103) < convert(datetime,@denngay,103))  
                                ORDER BY CTGHISO.TK_NO,CTGHISO.Ngayct ", conn);
                comm.Parameters.AddWithValue("@sotk", sotk_Kho);
                comm.Parameters.AddWithValue("@sotk_cp", sotk_cp);
                comm.Parameters.AddWithValue("@madt", madt);
                comm.Parameters.AddWithValue("@tungay", tuNgay);
                comm.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
            }
            // Both branches bind the same five parameter names, so one adapter serves either
            // query.
            SqlDataAdapter adap = new SqlDataAdapter(comm);
            DataTable dt = new DataTable();
            adap.Fill(dt);
            try
            {
                adap.Fill(ds.Tables["rptCTXUAT"]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
          /// <summary>
          /// Tells whether table tenBang has a column named tenCot by counting matches in
          /// INFORMATION_SCHEMA.COLUMNS, with the IF turning the count into 1 or 0. Only a result
          /// whose text is exactly "1" yields true. A null name is sent as DBNull, which equals
          /// nothing in SQL, so it gives false. The match is by table name alone, across every
          /// schema the connection can see. The summary and detail methods call this for each
          /// account, so it is their most frequent query.
          /// </summary>
          private bool isCot(string tenCot, string tenBang, SqlConnection conn)
          {
              CommonFunctions.openConn(conn);
              string sql;
              sql="IF((SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE column_name =@tenCot AND table_name =@tenBang)>0)" ;
		
		sql +="  SELECT 1 ELSE SELECT 0";
              object obj;
              SqlCommand comm = new SqlCommand(sql, conn);
              comm.Parameters.AddWithValue("@tenCot", (object)tenCot ?? DBNull.Value);
              comm.Parameters.AddWithValue("@tenBang", (object)tenBang ?? DBNull.Value);
              try
              {
                  obj = comm.ExecuteScalar();
              }
              finally
              {
                  comm.Dispose();
              }
              // A null result is turned into an empty string, so the comparison below returns
              // false instead of throwing.
              string val = (obj == null) ? "" : obj.ToString();
              if (val.Equals("1"))
              {
                  return true;
              }
              else
              {
                  return false;
              }
          }

          /// <summary>
          /// Fills the per-object summary. For each row already in the work table (each carrying ID
          /// and Ma_DT) and each account in data's Rp_name column, it stores the period's debit and
          /// credit totals in that account's FSNO_ and FSCO_ columns, where the work table has
          /// them. It also sums opening and closing balances over those accounts into the row's
          /// DUDK and DUCK. Finally it selects the columns named by data's Cot_Value into
          /// rptDMCHUNG.
          /// </summary>
          public dsReport loadTHDMChung(dsReport ds, DataTable data, DateTime tuNgay, DateTime denNgay, string RP_ID, SqlConnection conn)
          {
              string SQL = "";
              BangTK_BLL bangtkbll = new BangTK_BLL();
              // The work table's name is built from BienTc.pcName, so each pcName value has its
              // own table.
              string tabPub = BienTc.pcName + "Public";
              try
              {
                  DataTable dt = new DataTable();

                  SQL = "SELECT * FROM [" + tabPub + "]";
                  SqlDataAdapter adapter = new SqlDataAdapter(SQL, conn);
                  // The SqlCommandBuilder lets adapter.Update generate commands from the SELECT *
                  // above. For updates it needs the table to have a primary key or a unique
                  // column.
                  SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
                  SQL = string.Empty;

                  #region Decimal
                  adapter.Fill(dt);
                  // The outer loop makes one pass per work-table row. dd and dc restart at zero,
                  // so each row gets only its own object's balances.
                  foreach (DataRow dr in dt.Rows)
                  {
                      decimal dd = 0;
                      decimal dc = 0;
                      // The inner loop makes one pass per report account. Each pass runs two isCot
                      // lookups, so 20 work rows and 10 accounts mean 400 schema lookups, besides
                      // the sum queries and updates.
                      foreach (DataRow dr2 in data.Rows)
                      {
                          decimal fs_no = 0, fs_co = 0;
                          string ma_tk = dr2["Rp_name"].ToString();
                          string nameCOT = "FSNO_" + ma_tk;
                          bool IsSoTKNo = isCot(nameCOT, tabPub, conn);
                          string nameCOTCO = "FSCO_" + ma_tk;
                          bool IsSoTKCo = isCot(nameCOTCO, tabPub, conn);
                          string ma_dt = dr["Ma_DT"].ToString();
                          // Balances are added only for accounts that existedSOTK accepts. DUDK_DT
                          // receives tuNgay and DUCK_DT receives denNgay. The results accumulate
                          // across all accounts of this row: two accounts with openings of 100 and
                          // 50 give DUDK 150.
                          if (bangtkbll.existedSOTK(ma_tk, conn))
                          {
                              dd = dd + MIMETO_FNC.DUDK_DT(ma_tk, tuNgay, ma_dt, conn);
                              dc = dc + MIMETO_FNC.DUCK_DT(ma_tk, denNgay, ma_dt, conn);
                          }
                          // The debit total covers entries posted to ma_tk on the debit side for
                          // this object (Ma_ctno) within the period. The credit query below
                          // mirrors it with Tk_co and Ma_ctco, so an entry between two listed
                          // accounts counts once on each side.
                          SQL = @"SELECT SUM(Tien) AS [Tien_NO] FROM CTGHISO WHERE Tk_no = @TK AND Ma_ctno = @CDT AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103) AND isPublic =1";
                          
                          CommonFunctions.openConn(conn);
                          SqlCommand comm = new SqlCommand(SQL, conn);
                          comm.Parameters.AddWithValue("@TK", ma_tk);
                          comm.Parameters.AddWithValue("@CDT", ma_dt);
                          comm.Parameters.AddWithValue("@TuNgay", tuNgay);
                          comm.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));

                          object objno = comm.ExecuteScalar();
                          if (objno != null)
                          {
                              fs_no = (decimal)CommonFunctions.Parse(objno.ToString(), DataType.decimalType);
                          }

                          SQL = @"SELECT SUM(Tien) AS [Tien_CO] FROM CTGHISO WHERE Tk_co = @TK AND Ma_ctco = @CDT AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103) AND isPublic =1";
                          
                          CommonFunctions.openConn(conn);
                          comm = new SqlCommand(SQL, conn);
                          comm.Parameters.AddWithValue("@TK", ma_tk);
                          comm.Parameters.AddWithValue("@CDT", ma_dt);
                          comm.Parameters.AddWithValue("@TuNgay", tuNgay);
                          comm.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));

                          object objco = comm.ExecuteScalar();
                          if (objco != null)
                          {
                              fs_co = (decimal)CommonFunctions.Parse(objco.ToString(), DataType.decimalType);
                          }

                          // The sums are written only to columns that exist. An account with
                          // neither column still has its balances counted, but writes nothing to
                          // this row.
                          if (IsSoTKNo)
                          {
                              dr[nameCOT] = fs_no;
                          }
                          if (IsSoTKCo)
                          {
                              dr[nameCOTCO] = fs_co;
                          }
                          fs_co = 0;
                          fs_no = 0;
                          // The FSNO_ and FSCO_ values reach the database through the UPDATE
                          // statements below, keyed on the row's ID.
                          dt.AcceptChanges();
                          adapter.Update(dt);
                          // The three cases write both columns, only the credit one, or only the
                          // debit one, so the SET list never names a column the table lacks.
                          if (IsSoTKCo && IsSoTKNo)
                          {
                              SQL = "UPDATE [" + tabPub + "] SET " + nameCOT + "=@val1  , " + nameCOTCO + "=@val2  WHERE ID=" + dr["ID"].ToString();
                              comm = new SqlCommand(SQL, conn);
                              comm.Parameters.AddWithValue("@val1", dr[nameCOT]);
                              comm.Parameters.AddWithValue("@val2", dr[nameCOTCO]);
                              CommonFunctions.openConn(conn);
                              comm.ExecuteNonQuery();
                          }
                          else if (IsSoTKCo)
                          {
                              SQL = "UPDATE [" + tabPub + "] SET " + nameCOTCO + "=@val2  WHERE ID=" + dr["ID"].ToString();
                              comm = new SqlCommand(SQL, conn);
                              comm.Parameters.AddWithValue("@val2", dr[nameCOTCO]);
                              CommonFunctions.openConn(conn);
                              comm.ExecuteNonQuery();
                          }
                          else if (IsSoTKNo)
                          {
                              SQL = "UPDATE [" + tabPub + "] SET " + nameCOT + "=@val1  WHERE ID=" + dr["ID"].ToString();
                              comm = new SqlCommand(SQL, conn);
                              comm.Parameters.AddWithValue("@val1", dr[nameCOT]);
                              CommonFunctions.openConn(conn);
                              comm.ExecuteNonQuery();
                          }
                      }
                      // Once all accounts are done, the row's summed opening and closing balances
                      // are written in one UPDATE.
                      SQL = "UPDATE [" + tabPub + "] SET DUDK=@val1,DUCK=@val2  WHERE ID=" + dr["ID"].ToString();
                      SqlCommand cm = new SqlCommand(SQL, conn);
                      cm.Parameters.AddWithValue("@val1", dd);
                      cm.Parameters.AddWithValue("@val2", dc);
                      CommonFunctions.openConn(conn);
                      cm.ExecuteNonQuery();
                  }

                  #endregion

                  // The in-memory copy is cleared; the report reads the updated values directly
                  // from the work table.
                  dt.Clear();
                  SQL = " SELECT Ma_dt,Ten_dt,DUDK ";
                  #region string SQL
                  int i = 0;
                  foreach (DataRow dr3 in data.Rows)
                  {
                      // Each data row's Cot_Value is inserted as a column expression and aliased
                      // COL0, COL1 and so on, in data's order. Three data rows therefore yield
                      // COL0 to COL2 between DUDK and DUCK, and a column's number always follows
                      // its row's position in data.
                      SQL += ", " + dr3["Cot_Value"].ToString() + " as [COL" + i.ToString() + "] ";
                      i++;
                  };
                  // Rows come out ordered by Ma_Nhom, then object code, then SO_TK.
                  SQL += ",DUCK,SO_TK,Ma_Nhom FROM [" + tabPub + "] Order By Ma_Nhom,Ma_DT,SO_TK ";
                  #endregion

                  #region FILL
                  SqlDataAdapter Adap = new SqlDataAdapter(SQL, conn);
                  // The result is added to rptDMCHUNG, with columns matched by name.
                  Adap.Fill(ds.Tables["rptDMCHUNG"]);

                  #endregion
              }
              catch (Exception)
              {
                  throw;
              }
              return ds;
          }
          /// <summary>
          /// Variant of loadTHDMChung for data rows that carry SO_TK, Mau and LoaiDT. The debit
          /// column is named after the cost item in Mau (FSNO_ plus Mau), and its sum counts only
          /// entries whose ID_CPSX equals Mau; the credit column stays keyed on SO_TK. Only opening
          /// balances are gathered. The final select adds one computed balance column after the
          /// listed ones.
          /// </summary>
          public dsReport loadTHDMChung_DB48(dsReport ds, DataTable data, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
          {

              string SQL = "";
              BangTK_BLL bangtkbll = new BangTK_BLL();
              string tabPub = BienTc.pcName + "Public";
              try
              {
                  DataTable dt = new DataTable();

                  SQL = "SELECT * FROM [" + tabPub + "] ";
                  SqlDataAdapter adapter = new SqlDataAdapter(SQL, conn);
                  SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
                  SQL = string.Empty;

                  #region Decimal
                  adapter.Fill(dt);
                  foreach (DataRow dr in dt.Rows)
                  {
                      decimal dd = 0;
                      // tkDK records which accounts have already had their opening balance added
                      // for the current work row; it is rebuilt for each row.
                      HashSet<string> tkDK = new HashSet<string>();
                      foreach (DataRow dr2 in data.Rows)
                      {
                          decimal fs_no = 0, fs_co = 0;
                          string ma_tk = dr2["SO_TK"].ToString();
                          string TK_CP = dr2["Mau"].ToString();
                          // For example, a data row with SO_TK "A" and Mau "M" puts its debit sum
                          // in FSNO_M and its credit sum in FSCO_A.
                          string nameCOT = "FSNO_" + TK_CP;
                          bool IsSoTKNo = isCot(nameCOT, tabPub, conn);
                          string nameCOTCO = "FSCO_" + ma_tk;
                          bool IsSoTKCo = isCot(nameCOTCO, tabPub, conn);
                          string ma_dt = dr["Ma_DT"].ToString();
                          // The debit sum is narrowed by ID_CPSX = Mau, so an account split across
                          // several cost items yields one sum per item.
                          SQL = @"SELECT SUM(Tien) AS [Tien_NO] FROM CTGHISO WHERE ID_CPSX= @ID_CPSX AND Tk_no = @TK AND Ma_ctno = @CDT AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103) AND isPublic =1";
                          
                          CommonFunctions.openConn(conn);
                          SqlCommand comm = new SqlCommand(SQL, conn);
                          comm.Parameters.AddWithValue("@TK", ma_tk);
                          comm.Parameters.AddWithValue("@CDT", ma_dt);
                          comm.Parameters.AddWithValue("@ID_CPSX", TK_CP);
                          comm.Parameters.AddWithValue("@TuNgay", tuNgay);
                          comm.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));

                          object objno = comm.ExecuteScalar();
                          if (objno != null)
                          {
                              fs_no = (decimal)CommonFunctions.Parse(objno.ToString(), DataType.decimalType);
                          }

                          // The credit query has no ID_CPSX filter, so the same account total is
                          // written again into FSCO_ on each data row that repeats this SO_TK.
                          SQL = @"SELECT SUM(Tien) AS [Tien_CO] FROM CTGHISO WHERE Tk_co = @TK AND Ma_ctco = @CDT AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103) AND isPublic =1";
                          
                          CommonFunctions.openConn(conn);
                          comm = new SqlCommand(SQL, conn);
                          comm.Parameters.AddWithValue("@TK", ma_tk);
                          comm.Parameters.AddWithValue("@CDT", ma_dt);
                          comm.Parameters.AddWithValue("@TuNgay", tuNgay);
                          comm.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));

                          object objco = comm.ExecuteScalar();
                          if (objco != null)
                          {
                              fs_co = (decimal)CommonFunctions.Parse(objco.ToString(), DataType.decimalType);
                          }

                          if (IsSoTKNo)
                          {
                              dr[nameCOT] = fs_no;
                          }
                          if (IsSoTKCo)
                          {
                              dr[nameCOTCO] = fs_co;
                          }
                          fs_co = 0;
                          fs_no = 0;

                          dt.AcceptChanges();
                          adapter.Update(dt);
                          // The opening balance is added once for each account that has a debit
                          // or a credit column, though the account repeats for each cost item.
                          if ((IsSoTKNo || IsSoTKCo) && !tkDK.Contains(ma_tk) && bangtkbll.existedSOTK(ma_tk, conn))
                          {
                              tkDK.Add(ma_tk);
                              dd = dd + MIMETO_FNC.DUDK_DT(ma_tk, tuNgay, ma_dt, conn);
                          }
                          // IsSoTKNo != false is simply IsSoTKNo; the three branches match those
                          // in loadTHDMChung.
                          if (IsSoTKCo && IsSoTKNo != false)
                          {
                              SQL = "UPDATE [" + tabPub + "] SET " + nameCOT + "=@val1  , " + nameCOTCO + "=@val2  WHERE ID=" + dr["ID"].ToString();
                              comm = new SqlCommand(SQL, conn);
                              comm.Parameters.AddWithValue("@val1", dr[nameCOT]);
                              comm.Parameters.AddWithValue("@val2", dr[nameCOTCO]);
                              CommonFunctions.openConn(conn);
                              comm.ExecuteNonQuery();
                          }
                          else if (IsSoTKCo)
                          {
                              SQL = "UPDATE [" + tabPub + "] SET " + nameCOTCO + "=@val2  WHERE ID=" + dr["ID"].ToString();
                              comm = new SqlCommand(SQL, conn);
                              comm.Parameters.AddWithValue("@val2", dr[nameCOTCO]);
                              CommonFunctions.openConn(conn);
                              comm.ExecuteNonQuery();
                          }
                          else if (IsSoTKNo)
                          {
                              SQL = "UPDATE [" + tabPub + "] SET " + nameCOT + "=@val1  WHERE ID=" + dr["ID"].ToString();
                              comm = new SqlCommand(SQL, conn);
                              comm.Parameters.AddWithValue("@val1", dr[nameCOT]);
                              CommonFunctions.openConn(conn);
                              comm.ExecuteNonQuery();
                          }
                      }
                      // Only DUDK is written here; this method does not touch DUCK.
                      SQL = "UPDATE [" + tabPub + "] SET DUDK=@val1  WHERE ID=" + dr["ID"].ToString();
                      SqlCommand cm = new SqlCommand(SQL, conn);
                      cm.Parameters.AddWithValue("@val1", dd);
                      CommonFunctions.openConn(conn);
                      cm.ExecuteNonQuery();
                  }

                  #endregion

                  dt.Clear();
                  SQL = " SELECT Ma_dt,Ten_dt,DUDK  ";

                  #region string SQL
                  int i = 0;
                  // COT_CON builds one extra expression from the same data rows. The first term
                  // opens a parenthesis and carries no sign, later credit columns are added, later
                  // debit columns are subtracted, and DUDK is subtracted at the end.
                  string COT_CON = "";
                  foreach (DataRow dr3 in data.Rows)
                  {
                      // LoaiDT 0 selects the credit column of SO_TK, and any other value selects
                      // the debit column of Mau, matching how the update loop named them.
                      int LOAIDT = (int)CommonFunctions.Parse(dr3["LoaiDT"].ToString(), DataType.intType);
                      if (LOAIDT == 0)
                      {

                          SQL += ", [FSCO_" + dr3["SO_TK"].ToString() + "] as [COL" + i.ToString() + "] ";
                          if (COT_CON == "")
                          {
                              COT_CON = COT_CON + " ,([FSCO_" + dr3["SO_TK"].ToString() + "]";
                          }
                          else
                          {
                              COT_CON = COT_CON + " +[FSCO_" + dr3["SO_TK"].ToString() + "]";
                          }
                      }
                      else
                      {
                          if (COT_CON == "")
                          {
                              COT_CON = COT_CON + " ,([FSNO_" + dr3["Mau"].ToString() + "]";
                          }
                          else
                          {
                              COT_CON = COT_CON + " - [FSNO_" + dr3["Mau"].ToString() + "]";
                          }
                          SQL += ", [FSNO_" + dr3["Mau"].ToString() + "] as [COL" + i.ToString() + "] ";
                      }

                      i++;
                  }
                  // For data rows ordered debit M1, debit M2, credit A, the tail is ,([FSNO_M1] -
                  // [FSNO_M2] +[FSCO_A] - DUDK) as [COL3]. The first column is therefore always
                  // added, whatever its side, and the computed column takes the next index after
                  // the listed ones.
                  COT_CON = COT_CON + " - DUDK) as [COL" + i.ToString() + "]";
                  SQL += COT_CON + ",DUCK,SO_TK,Ma_Nhom FROM [" + tabPub + "] Order By Ma_Nhom,Ma_DT,SO_TK ";


                  #endregion

                  #region FILL
                  SqlDataAdapter Adap = new SqlDataAdapter(SQL, conn);
                  Adap.Fill(ds.Tables["rptDMCHUNG"]);

                  #endregion
              }
              catch (Exception ex)
              {
                  throw ex;
              }
              return ds;
          }
          /// <summary>
          /// Builds the per-entry detail for one object, Ma_DT. It empties the work table and
          /// copies each qualifying ledger entry into it as one row, with the amount in its
          /// account's FSNO_ or FSCO_ column. It then selects the Cot_Value columns into
          /// rptDMCHUNG. The debit and credit totals of the copied entries, and the opening and
          /// closing balances of the report's debit-column accounts, are left in BienTc.DUNO, DUCO,
          /// DUDK and DUCK.
          /// </summary>
          public dsReport loadCTDMCHung(dsReport ds, DataTable data, DateTime tuNgay, DateTime denNgay, string RP_ID, string Ma_DT, SqlConnection conn)
          {
              BangTK_BLL bangtkbll = new BangTK_BLL();
              string SQL = "";
              string tabPub = BienTc.pcName + "Public";
              try
              {
                  decimal DUDK = 0;
                  decimal DUCK = 0;

                  #region khoi taoPUBLIC
                  SqlDataAdapter dt = null;
                  // This wipes whatever a summary method left in the same work table, so the
                  // detail rows start from an empty table.
                  SQL = "Delete FROM [" + tabPub + "]";
                  SqlCommand comm = new SqlCommand(SQL, conn);
                  CommonFunctions.openConn(conn);
                  comm.ExecuteNonQuery();
                  string TKNO = "", MATK = "";
                  string NOCO = "";

                  SQL = "SELECT * FROM [" + tabPub + "]";
                  string SQLNO = "";
                  #endregion

                  // The first half takes entries debited to a report account of RP_ID (X=1) for
                  // this object, numbered by SOCT. The second half takes credited entries,
                  // numbered by SOCT2, with the accounts swapped. TK is thus always the report
                  // account and TK_DU the other one, and NOCO records which half each row came
                  // from. UNION, unlike UNION ALL, also drops rows that are equal in every column.
                  SQL = @"SELECT  STT,LOAI,SOCT as SO,NGAYGS,NGAYCT,NOI_DUNG,TK_NO as TK,TK_CO as TK_DU,TIEN,'NO' as NOCO FROM CTGHISO WHERE 
                                TK_NO IN (Select RP_Name FROM CM_RP WHere RP_ID =@Rp_ID AND isPublic=1 AND X=1)
                                AND MA_CTNO = @CDT
                                AND isPublic =1  AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103)                                
                                UNION
                        SELECT STT,LOAI, SOCT2 as SO,NGAYGS,NGAYCT,NOI_DUNG,TK_CO as TK,TK_NO as TK_DU,TIEN,'CO' as NOCO FROM CTGHISO WHERE 
                                TK_CO IN (Select RP_Name FROM CM_RP WHere RP_ID =@Rp_ID AND isPublic=1 AND X=1)
                                AND MA_CTCO = @CDT 
                                AND isPublic =1 AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103)
                                Order BY STT,SO,NGAYGS,NGAYCT,NOI_DUNG,TK,TIEN";
                  

                  CommonFunctions.openConn(conn);
                  comm = new SqlCommand(SQL, conn);
                  comm.Parameters.AddWithValue("@Rp_ID", RP_ID);
                  comm.Parameters.AddWithValue("@CDT", Ma_DT);
                  comm.Parameters.AddWithValue("@TuNgay", tuNgay);
                  // Same inclusive-last-day handling as the other period queries.
                  comm.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                  dt = new SqlDataAdapter(comm);
                  

                  DataTable SQLTOAN = new DataTable();
                  dt.Fill(SQLTOAN);

                  decimal DUNO = 0, DUCO =0;
                  bool IsSoTKNo = false, IsSoTKCo = false;
                  string NAMECOT;
                  string NAMECOTCO;
                  foreach (DataRow dr in SQLTOAN.Rows)
                  {
                      // MATK is reset for every entry, so both isCot lookups run for each row
                      // whose TK is not empty. An empty TK leaves both flags false, and the entry
                      // is skipped.
                      IsSoTKNo = false;
                      IsSoTKCo = false;
                      MATK = "";
                      TKNO = dr["TK"].ToString();
                      
                      
                      NAMECOT = "FSNO_" + TKNO;
                      NAMECOTCO = "FSCO_" + TKNO;
                      NOCO = dr["NOCO"].ToString();
                      if (MATK != TKNO)
                      {
                          IsSoTKNo = isCot(NAMECOT, tabPub, conn);
                          IsSoTKCo = isCot(NAMECOTCO, tabPub, conn);

                          MATK = TKNO;
                      }


                      // An entry goes into its account's debit column only if it came from the
                      // debit half and that column exists; the credit case below works the same
                      // way. The two checks are separate ifs, but NOCO can match only one of them.
                      if (IsSoTKNo && NOCO=="NO")
                      {
                          // DUNO counts only amounts actually inserted, so it matches the sum of
                          // the FSNO_ values written: entries of 100 and 250 give 350.
                          DUNO = DUNO + (decimal)CommonFunctions.Parse(dr["TIEN"].ToString(), DataType.decimalType);
                          // Each INSERT fills the voucher fields and one amount column. Columns
                          // not listed take the table's default, or null.
                          SQLNO = "INSERT INTO [" + BienTc.pcName + @"Public] (LOAI,SOCT,NGAYCT,NOI_DUNG,TK_DU," + NAMECOT + ") VALUES (@LOAI,@SOCT,@NGAYCT,@NOI_DUNG,@TK_DU,@val)";
                          comm = new SqlCommand(SQLNO, conn);
                          comm.Parameters.AddWithValue("@LOAI", dr["LOAI"]);
                          comm.Parameters.AddWithValue("@SOCT", dr["SO"]);
                          comm.Parameters.AddWithValue("@NGAYCT", dr["NGAYCT"]);
                          comm.Parameters.AddWithValue("@NOI_DUNG", dr["NOI_DUNG"]);
                          comm.Parameters.AddWithValue("@TK_DU", dr["TK_DU"]);
                          comm.Parameters.AddWithValue("@val", dr["TIEN"]);
                          comm.ExecuteNonQuery();
                          
                      }
                      if (IsSoTKCo && NOCO == "CO")
                      {
                          DUCO = DUCO + (decimal)CommonFunctions.Parse(dr["TIEN"].ToString(), DataType.decimalType);
                          SQLNO = "INSERT INTO [" + BienTc.pcName + @"Public] (LOAI,SOCT,NGAYCT,NOI_DUNG,TK_DU," + NAMECOTCO + ") VALUES (@LOAI,@SOCT,@NGAYCT,@NOI_DUNG,@TK_DU,@val)";
                          comm = new SqlCommand(SQLNO, conn);
                          comm.Parameters.AddWithValue("@LOAI", dr["LOAI"]);
                          comm.Parameters.AddWithValue("@SOCT", dr["SO"]);
                          comm.Parameters.AddWithValue("@NGAYCT", dr["NGAYCT"]);
                          comm.Parameters.AddWithValue("@NOI_DUNG", dr["NOI_DUNG"]);
                          comm.Parameters.AddWithValue("@TK_DU", dr["TK_DU"]);
                          comm.Parameters.AddWithValue("@val", dr["TIEN"]);
                          comm.ExecuteNonQuery();
                      }
                  }
                  
                  #region string SQL
                 // The select reads the voucher fields and then each Cot_Value expression as COL0,
                 // COL1 and so on, numbered by position in data as in loadTHDMChung.
                 SQL = " SELECT SOCT,NGAYCT,NOI_DUNG,TK_DU ";

                  
                  int i = 0;
                  foreach (DataRow dr3 in data.Rows)
                  {
                      SQL += ", " + dr3["Cot_Value"].ToString() + " as [COL"+i.ToString()+"] ";
                      i++;
                  };
                  SQL += ",DUCK,SO_TK,Ma_Nhom FROM [" + tabPub + "] Order By Ma_Nhom,Ma_DT,SO_TK ";
                  #endregion

                  #region FILL
                  dt = new SqlDataAdapter(SQL, conn);
                  dt.Fill(ds.Tables["rptDMCHUNG"]);
                 

                  // Balances come only from report accounts that exist in bangTK and whose
                  // Cot_Value starts with FSNO_.
                  dt = new SqlDataAdapter("Select Rp_name,Cot_Value FROM CM_RP WHere RP_ID =@RP_ID AND  isPublic=1 AND X=1 AND Rp_name in (Select So_TK from bangTK Where isPublic=1)", conn);
                  
                  DataTable DT = new DataTable();
                  // The parameter is added to the adapter's SelectCommand before Fill runs.
                  dt.SelectCommand.Parameters.AddWithValue("@RP_ID", RP_ID);
                  dt.Fill(DT);
                  
                  foreach (DataRow dr in DT.Rows)
                  {
                      string ma_tk = dr["Rp_name"].ToString();
                      string Tk_value = dr["Cot_Value"].ToString();
                      if (bangtkbll.existedSOTK(ma_tk, conn) && Tk_value.StartsWith("FSNO_"))
                      {
                          DUDK = DUDK + MIMETO_FNC.DUDK_DT(ma_tk, tuNgay, Ma_DT, conn);
                          DUCK = DUCK + MIMETO_FNC.DUCK_DT(ma_tk, denNgay, Ma_DT, conn);
                      }
                  }

                  // The totals are returned through static BienTc fields, so each call overwrites
                  // the values left by the previous one.
                  BienTc.DUNO = DUNO;
                  BienTc.DUCO = DUCO;
                  BienTc.DUDK = DUDK;
                  BienTc.DUCK = DUCK;
                  #endregion
              }
              catch (Exception)
              {
                  throw;
              }
              return ds;
          }
          /// <summary>
          /// Detail counterpart of loadTHDMChung_DB48. The accounts come from AutoTK rows with
          /// CTiet 'DMC', and debit entries must also carry a cost item (ID_CPSX) listed there with
          /// LoaiDT above 0. Each debit amount goes into FSNO_ plus that cost item, and each credit
          /// amount into FSCO_ plus the account. The rest follows loadCTDMCHung, except that
          /// balances come from the report id written into the CM_RP query.
          /// </summary>
          public dsReport loadCTDMCHung_QD48(dsReport ds, DataTable data, DateTime tuNgay, DateTime denNgay, string Ma_DT, SqlConnection conn)
          {
              BangTK_BLL bangtkbll = new BangTK_BLL();
              string SQL = "";
              string tabPub = BienTc.pcName + "Public";
              try
              {
                  decimal DUDK = 0;
                  decimal DUCK = 0;

                  #region khoi taoPUBLIC
                  SqlDataAdapter dt = null;
                  SQL = "Delete FROM [" + tabPub + "]";
                  SqlCommand comm = new SqlCommand(SQL, conn);
                  CommonFunctions.openConn(conn);
                  comm.ExecuteNonQuery();
                  string TKCP = "";
                  string TK = "";
                  string MATK = "";

                  SQL = "SELECT * FROM [" + tabPub + "]";
                  string SQLNO = "";
                  #endregion



                  // Only the debit half filters on ID_CPSX; a credited entry needs only its
                  // account to be listed in AutoTK.
                  SQL = @"SELECT STT,LOAI,SOCT as SO,NGAYGS,NGAYCT,NOI_DUNG,TK_NO as TK,TK_CO as TK_DU,TIEN, ID_CPSX, 'NO' as NOCO FROM CTGHISO WHERE 
                        TK_NO IN (Select SO_TK from AutoTK Where CTiet='DMC' and isPublic =1)
                        AND ID_CPSX IN (Select Mau from AutoTK Where CTiet='DMC' and isPublic =1 AND LoaiDT > 0)
                        AND Ma_ctNo = @CDT
                        AND isPublic =1  
                        AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) 
                        AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103)                               
                        UNION
                        SELECT STT,LOAI, SOCT2 as SO,NGAYGS,NGAYCT,NOI_DUNG,TK_CO as TK,TK_NO as TK_DU,TIEN, ID_CPSX, 'CO' as NOCO FROM CTGHISO WHERE 
                        TK_CO IN (Select SO_TK from AutoTK Where CTiet='DMC' and isPublic =1)
                        AND Ma_ctco = @CDT
                        AND isPublic =1 
                        AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) 
                        AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103)
                        Order BY STT,SO,NGAYGS,NGAYCT,NOI_DUNG,TK,TIEN";


                  CommonFunctions.openConn(conn);
                  comm = new SqlCommand(SQL, conn);
                  comm.Parameters.AddWithValue("@CDT", Ma_DT);
                  comm.Parameters.AddWithValue("@TuNgay", tuNgay);
                  comm.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                  dt = new SqlDataAdapter(comm);


                  DataTable SQLTOAN = new DataTable();
                  dt.Fill(SQLTOAN);

                  decimal DUNO = 0, DUCO = 0;
                  bool IsSoTKNo = false, IsSoTKCo = false;
                  string NAMECOT;
                  string NAMECOTCO;
                  foreach (DataRow dr in SQLTOAN.Rows)
                  {
                      TKCP = dr["ID_CPSX"].ToString();
                      TK = dr["TK"].ToString();
                      // For example, an entry debited to account A with ID_CPSX M goes to FSNO_M,
                      // while an entry credited to A goes to FSCO_A.
                      NAMECOT = "FSNO_" + TKCP;
                      NAMECOTCO = "FSCO_" + TK;
                      // The column lookup is skipped while consecutive rows share the same TK and
                      // ID_CPSX, since the debit column name depends on ID_CPSX.
                      if (MATK != TK + "|" + TKCP)
                      {
                          IsSoTKNo = isCot(NAMECOT, tabPub, conn);
                          IsSoTKCo = isCot(NAMECOTCO, tabPub, conn);
                          MATK = TK + "|" + TKCP;
                      }

                      // As in loadCTDMCHung, a row goes to the column of its own side when that
                      // column exists.
                      if (IsSoTKNo && dr["NOCO"].ToString() == "NO")
                      {
                          // DUNO accumulates only the amounts inserted into debit columns.
                          DUNO = DUNO + (decimal)CommonFunctions.Parse(dr["TIEN"].ToString(), DataType.decimalType);
                          SQLNO = "INSERT INTO [" + BienTc.pcName + @"Public] (LOAI,SOCT,NGAYCT,NOI_DUNG,TK_DU," + NAMECOT + ") VALUES (@LOAI,@SOCT,@NGAYCT,@NOI_DUNG,@TK_DU,@val)";
                          comm = new SqlCommand(SQLNO, conn);
                          comm.Parameters.AddWithValue("@SOCT", dr["SO"]);
                          comm.Parameters.AddWithValue("@NGAYCT", dr["NGAYCT"]);
                          comm.Parameters.AddWithValue("@NOI_DUNG", dr["NOI_DUNG"]);
                          comm.Parameters.AddWithValue("@TK_DU", dr["TK_DU"]);
                          comm.Parameters.AddWithValue("@val", dr["TIEN"]);
                          comm.Parameters.AddWithValue("@LOAI", dr["LOAI"]);
                          comm.ExecuteNonQuery();

                      }
                      else if (IsSoTKCo && dr["NOCO"].ToString() == "CO")
                      {
                          // Because this is an else-if, a row tagged NO whose debit column is
                          // missing is never tried on the credit side.
                          DUCO = DUCO + (decimal)CommonFunctions.Parse(dr["TIEN"].ToString(), DataType.decimalType);
                          SQLNO = "INSERT INTO [" + BienTc.pcName + @"Public] (LOAI,SOCT,NGAYCT,NOI_DUNG,TK_DU," + NAMECOTCO + ") VALUES (@LOAI,@SOCT,@NGAYCT,@NOI_DUNG,@TK_DU,@val)";
                          comm = new SqlCommand(SQLNO, conn);
                          comm.Parameters.AddWithValue("@LOAI", dr["LOAI"]);
                          comm.Parameters.AddWithValue("@SOCT", dr["SO"]);
                          comm.Parameters.AddWithValue("@NGAYCT", dr["NGAYCT"]);
                          comm.Parameters.AddWithValue("@NOI_DUNG", dr["NOI_DUNG"]);
                          comm.Parameters.AddWithValue("@TK_DU", dr["TK_DU"]);
                          comm.Parameters.AddWithValue("@val", dr["TIEN"]);
                          comm.ExecuteNonQuery();
                      }         
                  }
                  #region string SQL
                  SQL = " SELECT SOCT,NGAYCT,NOI_DUNG,TK_DU  ";

                  int i = 0;
                  foreach (DataRow dr3 in data.Rows)
                  {
                      // The column choice for each data row mirrors loadTHDMChung_DB48, without
                      // the computed balance column.
                      int LOAIDT = (int)CommonFunctions.Parse(dr3["LoaiDT"].ToString(), DataType.intType);
                      if (LOAIDT == 0)
                      {
                          SQL += ", [FSCO_" + dr3["SO_TK"].ToString() + "] as [COL" + i.ToString() + "] ";
                      }
                      else
                      {
                          SQL += ", [FSNO_" + dr3["Mau"].ToString() + "] as [COL" + i.ToString() + "] ";
                      }
                      i++;
                  }
                  SQL += ",DUCK,SO_TK,Ma_Nhom FROM [" + tabPub + "] Order By Ma_Nhom,Ma_DT,SO_TK ";
                  #endregion

                  #region FILL
                  dt = new SqlDataAdapter(SQL, conn);
                  dt.Fill(ds.Tables["rptDMCHUNG"]);


                  // The report id is written into the query text here rather than passed in.
                  dt = new SqlDataAdapter("Select Rp_name,Cot_Value FROM CM_RP WHere RP_ID =163 AND  isPublic=1 AND X=1 AND Rp_name in (Select So_TK from bangTK Where isPublic=1)", conn);
                  DataTable DT = new DataTable();
                  dt.Fill(DT);
                  foreach (DataRow dr in DT.Rows)
                  {
                      string ma_tk = dr["Rp_name"].ToString();
                      string Tk_value = dr["Cot_Value"].ToString();
                      // Only accounts that existedSOTK accepts and whose Cot_Value starts with
                      // FSNO_ add their balances.
                      if (bangtkbll.existedSOTK(ma_tk, conn) && Tk_value.StartsWith("FSNO_"))
                      {
                          DUDK = DUDK + MIMETO_FNC.DUDK_DT(ma_tk, tuNgay, Ma_DT, conn);
                          DUCK = DUCK + MIMETO_FNC.DUCK_DT(ma_tk, denNgay, Ma_DT, conn);
                      }
                  }

                  BienTc.DUNO = DUNO;
                  BienTc.DUCO = DUCO;
                  BienTc.DUDK = DUDK;
                  BienTc.DUCK = DUCK;
                  #endregion
              }
              catch (Exception)
              {
                  throw;
              }
              return ds;
          }
          /// <summary>
          /// Runs the same ledger query as loadCTDMCHung_QD48 for object Ma_DT, but without the
          /// NO/CO tag and without touching the work table, then loads rows into rptDMCHUNG. It
          /// makes no per-entry inserts and gathers no balances.
          /// </summary>
          public dsReport loadCTCPSX(dsReport ds, string sotk, DateTime tuNgay, DateTime denNgay, string Ma_DT, SqlConnection conn)
          {
              BangTK_BLL bangtkbll = new BangTK_BLL();
              string SQL = "";
              try
              {
                  decimal DUDK = 0;
                  decimal DUCK = 0;

                  SqlDataAdapter dt = null;
                  CommonFunctions.openConn(conn);
                  // The filters are the same as in loadCTDMCHung_QD48: debited entries need both a
                  // listed account and a listed cost item, while credited ones need only the
                  // account.
                  SQL = @"SELECT STT,LOAI,SOCT as SO,NGAYGS,NGAYCT,NOI_DUNG,TK_NO as TK,TK_CO as TK_DU,TIEN, ID_CPSX FROM CTGHISO WHERE 
                        TK_NO IN (Select SO_TK from AutoTK Where CTiet='DMC' and isPublic =1)
                        AND ID_CPSX IN (Select Mau from AutoTK Where CTiet='DMC' and isPublic =1 AND LoaiDT > 0)
                        AND Ma_ctNo = @CDT
                        AND isPublic =1  
                        AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) 
                        AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103)                               
                        UNION
                        SELECT STT,LOAI, SOCT2 as SO,NGAYGS,NGAYCT,NOI_DUNG,TK_CO as TK,TK_NO as TK_DU,TIEN, ID_CPSX FROM CTGHISO WHERE 
                        TK_CO IN (Select SO_TK from AutoTK Where CTiet='DMC' and isPublic =1)
                        AND Ma_ctco = @CDT
                        AND isPublic =1 
                        AND CONVERT(Datetime,NGAYGS,103) >= CONVERT(Datetime,@TuNgay,103) 
                        AND CONVERT(Datetime,NGAYGS,103) < CONVERT(Datetime,@DenNgay,103)
                        Order BY STT,SO,NGAYGS,NGAYCT,NOI_DUNG,TK,TIEN";
                  
                  CommonFunctions.openConn(conn);
                  SqlCommand comm = new SqlCommand(SQL, conn);
                  comm.Parameters.AddWithValue("@CDT", Ma_DT);
                  comm.Parameters.AddWithValue("@TuNgay", tuNgay);
                  comm.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                  dt = new SqlDataAdapter(comm);
                  DataTable SQLTOAN = new DataTable();
                  dt.Fill(SQLTOAN);

                  decimal DUNO = 0, DUCO = 0;

                  #region THEM CON

                  // Each fetched row adds one COL expression to the SQL text, numbered from COL0.
                  // It picks FSCO_ of SO_TK for LoaiDT 0 and FSNO_ of Mau otherwise.
                  int i = 0;
                  foreach (DataRow dr3 in SQLTOAN.Rows)
                  {
                      int LOAIDT = (int)CommonFunctions.Parse(dr3["LoaiDT"].ToString(), DataType.intType);
                      if (LOAIDT == 0)
                      {
                          SQL += ", [FSCO_" + dr3["SO_TK"].ToString() + "] as [COL" + i.ToString() + "] ";
                      }
                      else
                      {
                          SQL += ", [FSNO_" + dr3["Mau"].ToString() + "] as [COL" + i.ToString() + "] ";
                      }
                      i++;
                  }
                  #endregion
                  #region FILL
                  // This re-runs the entry query with its parameters. The four BienTc totals
                  // are set to zero here.
                  dt = new SqlDataAdapter(SQL, conn);
                  dt.SelectCommand.Parameters.AddWithValue("@CDT", Ma_DT);
                  dt.SelectCommand.Parameters.AddWithValue("@TuNgay", tuNgay);
                  dt.SelectCommand.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                  // The rows are added to rptDMCHUNG, with columns matched by name.
                  dt.Fill(ds.Tables["rptDMCHUNG"]);
                  BienTc.DUNO = DUNO;
                  BienTc.DUCO = DUCO;
                  BienTc.DUDK = DUDK;
                  BienTc.DUCK = DUCK;
                  #endregion
              }
              catch (Exception)
              {
                  throw;
              }
              return ds;
          }
    }
}
