/*
 * Reads postings from the CTGHISO table, and amounts from CHITIET_NTE, into DataTables for reports
 * filtered by account, object code, work code (isCN / Ma_CT) and a posting-date range. Every
 * public method follows the same path: open the caller's connection through
 * CommonFunctions.openConn, build one SqlCommand whose text usually unions a debit-side select
 * (TK_NO, MA_CTNO) with a credit-side select (TK_CO, MA_CTCO), bind the values as parameters, and
 * fill a new DataTable through a SqlDataAdapter. Most queries keep only rows with isPublic = 1.
 * The end date is inclusive because each method binds the day after denNgay as an exclusive upper
 * bound. Table names that arrive as Mau or mau_tkctr are bracket-quoted into the SQL text rather
 * than bound as parameters.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    public partial class Ctiet_DAL
    {
        /// <summary>
        /// Returns every CTGHISO row for account tk and object code madt, on either the debit or
        /// the credit side, whose NgayGS falls between tuNgay and denNgay inclusive, with an extra
        /// SO column holding the document number for that side.
        /// </summary>
        public DataTable loadCTGS(string tk, string madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            // The connection belongs to the caller; this method opens it through
            // CommonFunctions.openConn but never closes it, so the same connection can serve
            // several loads in a row.
            CommonFunctions.openConn(conn);
            SqlCommand com = null;
            // The debit half matches TK_NO and MA_CTNO and takes SOCT as SO; the credit half
            // matches TK_CO and MA_CTCO and takes SOCT2 as SO. UNION, unlike UNION ALL, keeps only
            // one copy of rows that are equal in every column, and the final ORDER BY sorts the
            // combined result by NgayGS, then STT, SO, NgayCT and Loai.
            if(BienTc.loaiGS == 0)
                com = new SqlCommand(@"Select SOCT as SO,* From  CTGHISO Where TK_NO = @tk And MA_CTNO = @madt 
                                            And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)) 
                                            AND isPublic= 1  
                                            UNION
                                            Select SOCT2 as SO,* From  CTGHISO Where TK_CO = @tk And MA_CTCO = @madt
                                            And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)) 
                                            AND isPublic= 1 Order by NgayGS,STT,SO,NgayCT,Loai", conn);
            else
                com = new SqlCommand(@"Select SOCT as SO,* From  CTGHISO Where TK_NO = @tk And MA_CTNO = @madt 
                                            And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)) 
                                            AND isPublic= 1  
                                            UNION
                                            Select SOCT2 as SO,* From  CTGHISO Where TK_CO = @tk And MA_CTCO = @madt
                                            And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)) 
                                            AND isPublic= 1 Order by NgayGS,STT,SO,NgayCT,Loai", conn);
            com.Parameters.AddWithValue("@tk", tk);
            com.Parameters.AddWithValue("@madt", madt);
            // Convert with style 103 reads NgayGS as a dd/mm/yyyy date, so the comparison is done
            // on dates and not on the text of the column.
            com.Parameters.AddWithValue("@tungay", tuNgay);
            // Binding the day after denNgay and comparing with < takes in the whole last day: with
            // tuNgay 01/03 and denNgay 31/03 the bound is 01/04, so a posting on 31/03 at 17:00 is
            // included and one on 01/04 is not.
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            // The adapter runs the command it wraps, so the parameters above must be bound before
            // Fill is called.
            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                // Fill adds the columns from the result set; when nothing matches, the table keeps
                // its columns and has zero rows.
                da.Fill(dt);
                return dt;
            }
            catch
            {
                // A bare throw passes the exception to the caller with its original stack trace;
                // the catch exists only so that finally runs.
                throw;
            }
            finally
            {
                // Disposing the command releases it after the table is filled or after Fill fails;
                // the connection stays as the caller left it.
                com.Dispose();
            }
        }

        /// <summary>
        /// Lists the postings on account tk inside the inclusive date range, one row per side, with
        /// SO_TK holding the matched account and NOCO holding the constant 'CO' for credit-side
        /// rows or 'NO' for debit-side rows.
        /// </summary>
        public DataTable loadThue(string tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand com = null;
            // Because NOCO differs between the two halves, a posting that has tk on both sides
            // comes back twice, once as 'NO' and once as 'CO'; rows are ordered by NgayGS only, so
            // rows on the same day have no fixed order.
            com = new SqlCommand(@"select STT,NGAYCT,NGAYGS,NOI_DUNG,SOCT as SOCT,TIEN,TK_CO as SO_TK,'CO' as 'NOCO' from CTGHISO where TK_CO =@tk 
                                            and isPublic = 1 
                                            And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)
                                            UNION
                                            select STT,NGAYCT,NGAYGS,NOI_DUNG,SOCT as SOCT,TIEN,TK_NO as SO_TK,'NO' as 'NOCO' from CTGHISO where TK_NO =@tk
                                            and isPublic = 1 
                                            And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)
                                            Order by NgayGS", conn);
            com.Parameters.AddWithValue("@tk", tk);
            com.Parameters.AddWithValue("@tungay", tuNgay);
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                com.Dispose();
            }
        }

        /// <summary>
        /// Returns every column of the CTGHISO rows where tk is the credit account (TK_CO) and
        /// isPublic = 1 inside the inclusive date range; debit-side rows on tk are not read.
        /// </summary>
        public DataTable loadLuong(string tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand com = null;
            if (BienTc.loaiGS == 0)
                com = new SqlCommand(@"select * from CTGHISO where TK_CO =@tk and isPublic = 1 
                                            And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)", conn);
            else
                com = new SqlCommand(@"select * from CTGHISO where TK_CO =@tk and isPublic = 1 
                                            And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)", conn);
            com.Parameters.AddWithValue("@tk", tk);
            com.Parameters.AddWithValue("@tungay", tuNgay);
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                com.Dispose();
            }
        }

        /// <summary>
        /// Returns rows that touch account '334' on either side and whose ID_CPSX is one of LUONG,
        /// BHYT, BHXH or BHTN, ordered by SOCT and then NgayGS, and splits each amount into two
        /// columns.
        /// </summary>
        public DataTable loadLuong1(string tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand com = null;
            // The two CASE columns split TIEN by side: a row with TIEN 5,000,000, TK_NO '642' and
            // TK_CO '334' gives PhaiTra 5,000,000 and DaTra 0, while a row with TK_NO '334' gives
            // PhaiTra 0 and DaTra equal to TIEN.
            if (BienTc.loaiGS == 0)
                com = new SqlCommand(@"SELECT 
	                                                    LOAI,
                                                        SOCT,
                                                        NgayGS,
                                                        Noi_dung,
                                                        ID_CPSX,
                                                        TK_NO,
                                                        TK_CO,
                                                        CASE WHEN TK_CO = '334' THEN TIEN ELSE 0 END AS PhaiTra,
                                                        CASE WHEN TK_NO = '334' THEN TIEN ELSE 0 END AS DaTra
                                                    FROM 
                                                        CTGHISO
                                                    WHERE 
                                                        ID_CPSX IN ('LUONG', 'BHYT', 'BHXH', 'BHTN')
                                                        AND ('334' IN (TK_NO, TK_CO)) AND CONVERT(datetime, CTGHISO.NgayGS, 103) >= Convert(datetime,@tungay,103) AND CONVERT(datetime, CTGHISO.NgayGS, 103) < Convert(Datetime,@denngay,103)
                                                    ORDER BY 
                                                        SOCT, NgayGS
                                                    ", conn);
            else
                com = new SqlCommand(@"SELECT 
	                                                    LOAI,
                                                        SOCT,
                                                        NgayGS,
                                                        Noi_dung,
                                                        ID_CPSX,
                                                        TK_NO,
                                                        TK_CO,
                                                        CASE WHEN TK_CO = '334' THEN TIEN ELSE 0 END AS PhaiTra,
                                                        CASE WHEN TK_NO = '334' THEN TIEN ELSE 0 END AS DaTra
                                                    FROM 
                                                        CTGHISO
                                                    WHERE 
                                                        ID_CPSX IN ('LUONG', 'BHYT', 'BHXH', 'BHTN')
                                                        AND ('334' IN (TK_NO, TK_CO)) AND CONVERT(datetime, CTGHISO.NgayGS, 103) >= Convert(datetime,@tungay,103) AND CONVERT(datetime, CTGHISO.NgayGS, 103) < Convert(Datetime,@denngay,103)
                                                    ORDER BY 
                                                        SOCT, NgayGS
                                                    ", conn);
            com.Parameters.AddWithValue("@tk", tk);
            com.Parameters.AddWithValue("@tungay", tuNgay);
            // As in the other loads, the day after denNgay makes the date range inclusive.
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                com.Dispose();
            }
        }

        /// <summary>
        /// Returns a one-row, one-column table whose TIEN is the sum of credit-side amounts on
        /// account tk inside the inclusive date range, counting only rows with isPublic = 1.
        /// </summary>
        public DataTable loadTongtienLuong(string tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand com = null;
            if (BienTc.loaiGS == 0)
                com = new SqlCommand(@"select SUM (TIEN) as TIEN from CTGHISO where TK_CO =@tk and isPublic = 1 
                                            And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)", conn);
            else
                com = new SqlCommand(@"select SUM (TIEN) as TIEN from CTGHISO where TK_CO =@tk and isPublic = 1 
                                            And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)", conn);
            com.Parameters.AddWithValue("@tk", tk);
            com.Parameters.AddWithValue("@tungay", tuNgay);
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                // SUM without GROUP BY always yields exactly one row; when no posting matches, its
                // TIEN is SQL NULL, which reaches the DataTable as DBNull.Value and not as zero,
                // so callers must check it before converting.
                da.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                com.Dispose();
            }
        }

        /// <summary>
        /// Returns the postings for account tk and object code madt, on either side, inside the
        /// inclusive date range, each prefixed with Ma_dt and Ten_dt taken from the table named by
        /// mau_tkctr whose Ma_dt equals the posting's isCN.
        /// </summary>
        public DataTable loadCTGSCongtrinh(string tk, string madt, string mau_tkctr, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand com = null;
            // Doubling each closing bracket keeps the name inside the [ ] quoting it is placed
            // into; for example a]b becomes [a]]b] in the SQL text.
            if (mau_tkctr != null) mau_tkctr = mau_tkctr.Replace("]", "]]");
            // The LEFT JOIN keeps postings whose isCN has no match in that table; their Ma_dt and
            // Ten_dt come back null. The query has no ORDER BY, so row order is whatever the
            // server returns.
            com = new SqlCommand(@"SELECT [" + mau_tkctr + "].Ma_dt,[" + mau_tkctr + @"].Ten_dt,SOCT as SO,CTGHISO.* From  CTGHISO  
                                            LEFT JOIN [" + mau_tkctr + @"] ON [" + mau_tkctr + @"].Ma_dt =isCN  
                                            WHERE TK_NO =@tk AND MA_CTNO =@madt AND CTGHISO.isPublic =1
                                            And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)) 
                                            UNION 
                                            SELECT [" + mau_tkctr + @"].Ma_dt,[" + mau_tkctr + @"].Ten_dt,SOCT as SO,CTGHISO.* From CTGHISO  
                                            LEFT JOIN [" + mau_tkctr + @"] ON [" + mau_tkctr + @"].Ma_dt =isCN  
                                            WHERE TK_CO =@tk AND MA_CTCO =@madt AND CTGHISO.isPublic =1
                                            And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103))", conn);
            com.Parameters.AddWithValue("@tk", tk);
            com.Parameters.AddWithValue("@madt", madt);
            com.Parameters.AddWithValue("@tungay", tuNgay);
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                com.Dispose();
            }
        }

        /// <summary>
        /// Works like loadCTGS but also requires isCN to equal mact, so it returns only the
        /// postings for account tk and object madt that belong to that one work code, in the same
        /// NgayGS, STT, SO, NgayCT, Loai order.
        /// </summary>
        public DataTable loadCTGSbyCongtrinh(string tk, string madt, string mact, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand com = null;
            if (BienTc.loaiGS == 0)
                com = new SqlCommand(@"Select SOCT as SO,* From  CTGHISO Where TK_NO = @tk And MA_CTNO = @Ma_DT 
                                            AND isCN=@Ma_CT And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)) 
                                            AND isPublic= 1  
                                            UNION
                                            Select SOCT2 as SO,* From  CTGHISO Where TK_CO = @tk And MA_CTCO = @Ma_DT
                                            AND isCN=@Ma_CT And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)) 
                                            AND isPublic= 1 Order by NgayGS,STT,SO,NgayCT,Loai", conn);
            else
                com = new SqlCommand(@"Select SOCT as SO,* From  CTGHISO Where TK_NO = @tk And MA_CTNO = @Ma_DT 
                                            AND isCN=@Ma_CT And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)) 
                                            AND isPublic= 1  
                                            UNION
                                            Select SOCT2 as SO,* From  CTGHISO Where TK_CO = @tk And MA_CTCO = @Ma_DT
                                            AND isCN=@Ma_CT And (Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                            And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)) 
                                            AND isPublic= 1 Order by NgayGS,STT,SO,NgayCT,Loai", conn);
            com.Parameters.AddWithValue("@tk", tk);
            com.Parameters.AddWithValue("@Ma_DT", madt);
            com.Parameters.AddWithValue("@Ma_CT", mact);
            com.Parameters.AddWithValue("@tungay", tuNgay);
            // The inclusive date range again rests on passing the day after denNgay.
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
            finally
            {
                com.Dispose();
            }
        }

        /// <summary>
        /// Gathers the postings for object madt inside the inclusive date range on every account
        /// listed in AutoTK whose Mau starts with 2, whose CTiet is KH or NCC and whose isPublic is
        /// 1, whichever side of the posting that account is on.
        /// </summary>
        public DataTable loadCTGS_Luongtinh(string madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            // Four selects are unioned: KH debit, KH credit, NCC debit and NCC credit. CT carries
            // the CTiet group and NC the side, TK the matched account, and Ma_dt / Ten_dt come
            // from the MA_CT / TEN_CT columns of that side. Debit rows take SOCT2 as SO and credit
            // rows take SOCT; the combined result is ordered by NgayGS, SO and NgayCT.
            SqlCommand com = new SqlCommand(@"Select 'KH' as CT,'NO' as NC,MA_CTNO as Ma_dt,TEN_CTNO as Ten_dt,
                        NGAYGS, NGAYCT, NOI_DUNG, TIEN,TK_NO as TK,SOCT2 as SO,Loai From CTGHISO  
                        Where TK_NO IN (select SO_TK from  AutoTK Where Left(Mau,1) =2 AND CTiet ='KH' And isPublic =1) 
                        And MA_CTNO = @madt And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                        And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103) AND isPublic= 1  
                        UNION
                        Select 'KH' as CT,'CO' as NC,MA_CTCO as Ma_dt,TEN_CTCO as Ten_dt,
                        NGAYGS, NGAYCT, NOI_DUNG,TIEN,TK_CO as TK,SOCT as SO,Loai From CTGHISO  
                        Where TK_CO IN (select SO_TK from  AutoTK Where Left(Mau,1) =2 AND CTiet ='KH' And isPublic =1) 
                        And MA_CTCO = @madt And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                        And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103) AND isPublic= 1
                        UNION
                        Select 'NCC' as CT,'NO' as NC,MA_CTNO as Ma_dt,TEN_CTNO as Ten_dt,
                        NGAYGS, NGAYCT, NOI_DUNG, TIEN,TK_NO as TK,SOCT2 as SO,Loai From CTGHISO  
                        Where TK_NO IN (select SO_TK from  AutoTK Where Left(Mau,1) =2 AND CTiet ='NCC' And isPublic =1) 
                        And MA_CTNO = @madt And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                        And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103) AND isPublic= 1  
                        UNION
                        Select 'NCC' as CT,'CO' as NC,MA_CTCO as Ma_dt,TEN_CTCO as Ten_dt,
                        NGAYGS, NGAYCT, NOI_DUNG,TIEN,TK_CO as TK,SOCT as SO,Loai From CTGHISO  
                        Where TK_CO IN (select SO_TK from  AutoTK Where Left(Mau,1) =2 AND CTiet ='NCC' And isPublic =1) 
                        And MA_CTCO = @madt And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                        And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103) AND isPublic= 1 
                        Order by NgayGS,SO,NgayCT", conn);
            com.Parameters.AddWithValue("@madt", madt);
            com.Parameters.AddWithValue("@tungay", tuNgay);
            // The date bounds follow the same rule as the other loads, with the day after denNgay
            // as the exclusive upper limit.
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Adds up THANH_TIEN over the CHITIET_NTE rows that match object Ma_dt, account So_tk and
        /// work code Ma_ct with isPublic = 1, and returns the total as a decimal.
        /// </summary>
        private decimal getDUDK_byCTr(String Ma_ct, String So_tk, String Mau, String Ma_dt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            decimal total = 0;
            DataTable dt = new DataTable();
            CommonFunctions.openConn(conn);

            // The command text is passed straight to the adapter, so parameters are bound through
            // da.SelectCommand.
            SqlDataAdapter da = new SqlDataAdapter(@"SELECT SUM(THANH_TIEN) as TIEN FROM CHITIET_NTE                                                      
                                                    WHERE Ma_dt=@Ma_dt AND So_TK =@SO_TK AND Ma_CT =@Ma_CT
                                                    AND isPublic =1", conn);
            da.SelectCommand.Parameters.AddWithValue("@So_tk", So_tk);
            da.SelectCommand.Parameters.AddWithValue("@Ma_dt", Ma_dt);
            da.SelectCommand.Parameters.AddWithValue("@Ma_CT", Ma_ct);
            da.Fill(dt);
            // The SUM query returns a single row, so the loop runs once and total ends up as that
            // row's TIEN, read as text and converted by CommonFunctions.Parse.
            foreach (DataRow dr in dt.Rows)
            {
                total += (decimal)CommonFunctions.Parse(dr["TIEN"].ToString(), DataType.decimalType);
            }
            return total;
        }

        /// <summary>
        /// Lists each object (Ma_dt, Ten_dt) linked to work code Ma_ct under account So_tk, taken
        /// from three sources: CHITIET_NTE rows joined to the table named by Mau, and CTGHISO
        /// postings on either side whose isCN equals Ma_ct inside the inclusive date range.
        /// </summary>
        public DataTable loadTHDoituongtheoCTr(String Ma_ct, String So_tk, String Mau, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand com = null;
            // Closing brackets are doubled so the value stays inside the [ ] quoting wherever it
            // is placed in the text below.
            if (Mau != null) Mau = Mau.Replace("]", "]]");
            // The CHITIET_NTE part has no date filter and needs a matching row in the Mau table,
            // both with isPublic = 1. GROUP BY removes repeats inside each part and UNION removes
            // repeats across parts, so each Ma_dt and Ten_dt pair appears once.
            com = new SqlCommand(@"SELECT [" + Mau + "].Ma_dt,[" + Mau + @"].Ten_dt 
                                                    FROM [" + Mau + @"] INNER JOIN CHITIET_NTE 
                                                    ON [" + Mau + @"].Ma_dt= CHITIET_NTE.Ma_dt
                                                    WHERE CHITIET_NTE.So_TK =@SO_TK AND CHITIET_NTE.Ma_CT =@Ma_CT
                                                    AND CHITIET_NTE.isPublic =1
                                                    AND [" + Mau + @"].isPublic =1
                                                    Group by [" + Mau + @"].Ma_dt,[" + Mau + @"].Ten_dt
                                                    UNION 
                                                    SELECT MA_CTNO as Ma_dt,TEN_CTNO as Ten_dt FROM CTGHISO 
                                                    WHERE TK_NO =@SO_TK AND isCN =@Ma_CT AND isPublic =1
                                                    And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                                    And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)
                                                    Group by MA_CTNO,TEN_CTNO
                                                    UNION 
                                                    SELECT MA_CTCO as Ma_dt,TEN_CTCO as Ten_dt FROM CTGHISO 
                                                    WHERE TK_CO =@SO_TK AND isCN =@Ma_CT AND isPublic =1
                                                    And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                                    And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)
                                                    Group by MA_CTCO,TEN_CTCO", conn);
            com.Parameters.AddWithValue("@So_tk", So_tk);
            com.Parameters.AddWithValue("@Ma_CT", Ma_ct);
            com.Parameters.AddWithValue("@tungay", tuNgay);
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Lists each work code (Ma_CT, Ten_CT) linked to object Ma_dt under account So_tk, taken
        /// from CHITIET_NTE and from CTGHISO postings on either side inside the inclusive date
        /// range, with the name read from the table named by Mau.
        /// </summary>
        public DataTable loadCtringtheDoituong(String Ma_dt, String So_tk, String Mau, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand com = null;
            if (Mau != null) Mau = Mau.Replace("]", "]]");
            // In the CHITIET_NTE part Ten_CT comes from the Mau row whose Ma_dt equals the work
            // code; in the two CTGHISO parts the Mau row is joined on MA_CTNO or MA_CTCO and isCN
            // supplies Ma_CT. Each part is grouped, and UNION removes repeats across parts.
            com = new SqlCommand(@"SELECT CHITIET_NTE.Ma_CT,[" + Mau + @"].Ten_DT as Ten_CT
                                                    FROM CHITIET_NTE 
                                                    INNER JOIN [" + Mau + @"] ON [" + Mau + @"].Ma_dt =CHITIET_NTE.Ma_CT  
                                                    WHERE CHITIET_NTE.So_TK =@So_tk AND CHITIET_NTE.Ma_DT =@Ma_dt
                                                    AND CHITIET_NTE.isPublic =1 AND [" + Mau + @"].isPublic =1 
                                                    Group by CHITIET_NTE.Ma_CT,[" + Mau + @"].Ten_DT 
                                                    UNION 
                                                    SELECT isCN as Ma_CT,[" + Mau + @"].Ten_DT as Ten_CT  FROM CTGHISO 
                                                    INNER JOIN [" + Mau + @"] ON [" + Mau + @"].Ma_dt =MA_CTNO  
                                                    WHERE TK_NO =@So_tk AND MA_CTNO =@Ma_dt AND CTGHISO.isPublic =1 AND [" + Mau + @"].isPublic =1
                                                    And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                                    And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)
                                                    Group by isCN,[" + Mau + @"].Ten_DT 
                                                    UNION 
                                                    SELECT isCN as Ma_CT,[" + Mau + @"].Ten_DT as Ten_CT  FROM CTGHISO 
                                                    INNER JOIN [" + Mau + @"] ON [" + Mau + @"].Ma_dt =MA_CTCO  
                                                    WHERE TK_CO =@So_tk AND MA_CTCO =@Ma_dt AND CTGHISO.isPublic =1 AND [" + Mau + @"].isPublic =1
                                                    And Convert(datetime,NgayGS,103) >= Convert(datetime,@tungay,103) 
                                                    And Convert(datetime,NgayGS,103) < Convert(Datetime,@denngay,103)
                                                    Group by isCN,[" + Mau + "].Ten_DT ", conn);
            com.Parameters.AddWithValue("@So_tk", So_tk);
            com.Parameters.AddWithValue("@Ma_dt", Ma_dt);
            com.Parameters.AddWithValue("@tungay", tuNgay);
            com.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

            SqlDataAdapter da = new SqlDataAdapter(com);
            try
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            catch
            {
                throw;
            }
        }
    }
}
