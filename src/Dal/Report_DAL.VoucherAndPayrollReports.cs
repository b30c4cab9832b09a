/*
 * Fills named tables of a caller-supplied dsReport with rows for vouchers, supply and tool slips,
 * ledger and debt summaries, and payroll, and returns that same dataset. Each method either runs a
 * stored procedure named by the caller or builds an inline SELECT, binds its arguments as
 * parameters, and fills one DataTable through SqlDataAdapter. The table name must match a table in
 * dsReport: the DataTableCollection indexer yields null for an unknown name, and Fill then throws.
 * All the methods except loadLuong call CommonFunctions.openConn first. Errors are rethrown with
 * "throw;", which keeps the stack trace; some methods first show the message through
 * CommonFunctions.thongBao with NOTIFY.LOI.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Reports;
using System.Data.SqlTypes;
namespace MIVAVEL.Dal
{
    partial class Report_DAL
    {
        public dsReport reportLoadVTByLoai(dsReport ds, string storeName, string tableName, int loai,int isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter(storeName, conn);
                adapter.SelectCommand.Parameters.AddWithValue("@loai", loai);
                adapter.SelectCommand.Parameters.AddWithValue("@isPublic", isPublic);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                // Fill adds rows to whatever the table already holds, so callers that reuse a
                // dataset get the old and new rows together.
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Builds the report rows for one Ma_dt in one month and year: each Phanbo_CPGT_TPPS row is
        /// joined to the Phanbo_CPGT_TP row with the same Ma_dt and Ma_vt, which supplies TP (its
        /// So_luong) and DT (its Thanh_tien).
        /// </summary>
        public dsReport reportTheGTSXSP(dsReport ds, string Ma_dt,int thang,int nam, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Only the TPPS side is filtered on isPublic; STT numbers the result rows by TPPS
                // ID starting at 1.
                SqlDataAdapter adapter = new SqlDataAdapter(@"SELECT ROW_NUMBER() OVER (ORDER BY Phanbo_CPGT_TPPS.ID ASC) AS STT,Phanbo_CPGT_TPPS.*
                                                    ,Phanbo_CPGT_TP.So_luong as TP,Phanbo_CPGT_TP.Thanh_tien as DT FROM Phanbo_CPGT_TPPS 
                                                    INNER JOIN Phanbo_CPGT_TP on Phanbo_CPGT_TP.Ma_dt =Phanbo_CPGT_TPPS.Ma_dt AND Phanbo_CPGT_TP.Ma_vt =Phanbo_CPGT_TPPS.Ma_vt
                                                    WHERE Phanbo_CPGT_TPPS.isPublic =1 AND Phanbo_CPGT_TPPS.Ma_dt =@Ma_dt AND Phanbo_CPGT_TPPS.Thang =@Thang AND Phanbo_CPGT_TPPS.Nam =@Nam", conn);
                adapter.SelectCommand.Parameters.AddWithValue("@Thang", thang);
                adapter.SelectCommand.Parameters.AddWithValue("@Nam", nam);
                adapter.SelectCommand.Parameters.AddWithValue("@Ma_dt", Ma_dt);
                adapter.Fill(ds.Tables["rptTheGTSXTP"]);
                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        /// <summary>
        /// Lists VATTU rows of one LOAI with isPublic = 1 in ID order, numbered from 1 as STT; a
        /// positive so_dong caps the row count, and zero or a negative value returns every row.
        /// </summary>
        public dsReport load_ctHOADON(dsReport ds, string tableName, int loai, int so_dong, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                // so_dong is an int, so its text form is always a plain number; for example
                // so_dong = 5 gives "SELECT TOP 5 ROW_NUMBER() ...".
                if (so_dong > 0)
                {
                    adapter = new SqlDataAdapter("SELECT TOP " + so_dong.ToString() + " ROW_NUMBER() over (ORDER BY ID ASC) as 'STT',* FROM VATTU WHERE LOAI = @loai and isPublic = 1  Order by ID", conn);
                }
                else
                {
                    adapter = new SqlDataAdapter("SELECT ROW_NUMBER() over (ORDER BY ID ASC) as 'STT',* FROM VATTU WHERE LOAI = @loai and isPublic = 1 Order by ID", conn);
                }
                // The query text uses @loai while this binds @LOAI; the two names resolve to the
                // same parameter here because SQL Server matches parameter names without regard to
                // case under a case-insensitive collation.
                adapter.SelectCommand.Parameters.AddWithValue("@LOAI", loai);
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Loads ticket lines (type VE) of one receipt from CTPhieuThu, where loai is the IdPhieu;
        /// the columns are renamed to Ma_VT, Ten_VT, Gia_Mua, So_Luong and Thanh_Tien so they fit a
        /// table laid out like the VATTU invoice detail.
        /// </summary>
        public dsReport load_ctHOADON_VE(dsReport ds, string tableName, int loai, int so_dong, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter();
                if (so_dong > 0)
                {
                    // Thanh_Tien is computed here rather than read: GiaBan 150000 and Soluong 2
                    // give 300000. As in load_ctHOADON, a positive so_dong becomes the TOP count.
                    adapter = new SqlDataAdapter(@"SELECT TOP " + so_dong.ToString() + @" ROW_NUMBER() OVER (ORDER BY ID ASC) AS 'STT',MaCode as Ma_VT, HanhTrinh as Ten_VT, GiaBan as Gia_Mua,
                                                    Soluong as So_Luong, GiaBan * Soluong as Thanh_Tien  from CTPhieuThu where  IdPhieu = @loai and 
                                                    [type] =N'VE' AND isPublic =1", conn);
                }
                else
                {
                    adapter = new SqlDataAdapter(@"SELECT ROW_NUMBER() OVER (ORDER BY ID ASC) AS 'STT',MaCode as Ma_VT, HanhTrinh as Ten_VT, GiaBan as Gia_Mua,
                                                    Soluong as So_Luong,  GiaBan * Soluong as Thanh_Tien  from CTPhieuThu where  IdPhieu = @loai and 
                                                    [type] =N'VE' AND isPublic =1", conn);
                }
                adapter.SelectCommand.Parameters.AddWithValue("@LOAI", loai);
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stored-procedure wrapper like reportLoadVTByLoai, but isPublic is a bool, which
        /// AddWithValue sends as a SQL bit (true becomes 1).
        /// </summary>
        public dsReport reportCTGS(dsReport ds, string storeName,string tableName, int loai,bool isPublic, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter(storeName, conn);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.AddWithValue("@LOAI", loai);
                adapter.SelectCommand.Parameters.AddWithValue("@isPublic", isPublic);
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Fills rptMauXuat for an issue/receipt slip, from VATTU when isvattu is true and from
        /// CCDC otherwise; both branches keep only isPublic = 1 rows of the given LOAI.
        /// </summary>
        public dsReport loadPhieuNX(dsReport ds,int loai,bool isvattu, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                if (isvattu)
                {
                    // Tien depends on quantity: a row with Don_gia 20000 and So_Luong 3 gets
                    // 60000, while a row with So_Luong 0 takes its stored Thanh_Tien, say 50000.
                    // ROW_NUMBER restarts in each half of the UNION, so STT values can repeat, and
                    // the final ORDER BY ID sorts the combined result.
                    SqlDataAdapter adapter = new SqlDataAdapter(@"SELECT ROW_NUMBER() OVER (ORDER BY ID ASC) AS 'STT',*,(Don_gia * so_Luong) as Tien 
                                                            FROM VATTU WHERE LOAI =  @loai and isPublic = 1 AND So_Luong <> 0  
                                                            UNION
                                                            SELECT ROW_NUMBER() OVER (ORDER BY ID ASC) AS 'STT',*,Thanh_Tien as Tien 
                                                            FROM VATTU WHERE LOAI =  @loai and isPublic = 1 AND So_Luong = 0 Order by ID", conn);
                    adapter.SelectCommand.Parameters.AddWithValue("@LOAI", loai);
                    adapter.Fill(ds.Tables["rptMauXuat"]);
                }
                else
                {
                    // The CCDC branch always computes Tien as Don_gia * So_Luong and also returns
                    // the stored Thanh_Tien, so a zero-quantity tool row has Tien 0.
                    SqlDataAdapter adapter = new SqlDataAdapter("SELECT ROW_NUMBER() OVER (ORDER BY ID ASC) AS 'STT',Ma_VT, Ten_VT, DV_tinh,Don_Gia, So_Luong, (Don_gia * So_Luong) as Tien,Thanh_Tien FROM CCDC WHERE LOAI = @loai and isPublic = 1 Order by ID", conn);
                    adapter.SelectCommand.Parameters.AddWithValue("@LOAI", loai);
                    adapter.Fill(ds.Tables["rptMauXuat"]);
                }
                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        /// <summary>
        /// Lists ledger entries of account 334 for salary and the BHYT, BHXH and BHTN insurances
        /// between two dates, split into what is owed and what is paid. No openConn call here:
        /// SqlDataAdapter.Fill opens a closed connection itself and closes it again afterwards.
        /// </summary>
        public dsReport loadLuong(dsReport ds, string sotk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            try
            {
                // A credit to 334 counts as PhaiTra and a debit as DaTra; for example TK_NO 642,
                // TK_CO 334, TIEN 10000000 gives PhaiTra 10000000 and DaTra 0. Style 103 reads
                // NgayGS as dd/mm/yyyy when it is stored as text, and BETWEEN includes both end
                // dates.
                SqlDataAdapter adapter = new SqlDataAdapter(@"SELECT 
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
                                                        AND ('334' IN (TK_NO, TK_CO)) AND CONVERT(datetime, CTGHISO.NgayGS, 103) BETWEEN @tungay AND @denngay
                                                    ORDER BY 
                                                        SOCT, NgayGS
                                                    ", conn);
                adapter.SelectCommand.Parameters.AddWithValue("@tk", sotk);
                adapter.SelectCommand.Parameters.AddWithValue("@tungay", tuNgay);
                adapter.SelectCommand.Parameters.AddWithValue("@denngay", denNgay);
                adapter.Fill(ds.Tables["rptBangluong"]);
                return ds;
            }
            catch (System.Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        /// <summary>
        /// Loads one month of the BangLuong payroll into rptBangluong_PRIRITIX; the month and year
        /// come from tungay only, so tungay 15 March gives Thang 3 of that year.
        /// </summary>
        public dsReport loadBangluong(dsReport ds, DateTime tungay, DateTime denngay, string manv, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                int thang = 0;
                int nam = 0;
                thang = tungay.Month;
                nam = tungay.Year;
           
                // An empty manv selects every employee of the month; any other value is matched
                // against Ma_dt.
                if (manv == "")
                {
                    // GiamTru sums the five deduction columns; by SQL rules the sum is NULL if any
                    // one of them is NULL.
                    SqlDataAdapter adapter = new SqlDataAdapter(@"select *, (BHTN + BHXH + BHYT + PHICD + ThueTNCN)  as GiamTru from BangLuong where  Thang = @Thang and Nam = @Nam and isPublic = 1 Order by ID", conn);
                    adapter.SelectCommand.Parameters.AddWithValue("@Thang", thang);
                    adapter.SelectCommand.Parameters.AddWithValue("@Nam", nam);
                    adapter.Fill(ds.Tables["rptBangluong_PRIRITIX"]);
                }
                else
                {
                    SqlDataAdapter adapter = new SqlDataAdapter(@"select *, (BHTN + BHXH + BHYT + PHICD + ThueTNCN)  as GiamTru  from BangLuong where Ma_dt =@manv and Thang = @Thang and Nam = @Nam and isPublic = 1 Order by ID", conn);
                    adapter.SelectCommand.Parameters.AddWithValue("@manv", manv);
                    adapter.SelectCommand.Parameters.AddWithValue("@Thang", thang);
                    adapter.SelectCommand.Parameters.AddWithValue("@Nam", nam);
                    adapter.Fill(ds.Tables["rptBangluong_PRIRITIX"]);
                }
               
                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        public dsReport reportSOCTGS(dsReport ds, string storeName, string tableName, int stt, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter(storeName, conn);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.AddWithValue("@STT", stt);
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        public dsReport reportDMCNo(dsReport ds, string storeName, string tableName, string nhom, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter(storeName, conn);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.AddWithValue("@Nhom", nhom);
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public dsReport reportDMCNo_Datetime(dsReport ds, string storeName, string tableName, string nhom, DateTime daungay, DateTime cuoingay, int kieu, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter(storeName, conn);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.AddWithValue("@Nhom", nhom);
                adapter.SelectCommand.Parameters.AddWithValue("@Daungay", daungay);
                adapter.SelectCommand.Parameters.AddWithValue("@Cuoingay", cuoingay);
                adapter.SelectCommand.Parameters.AddWithValue("@Kieu", kieu);
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads leaf rows from the table named by tableName (rows whose ID is no row's IdCha) with
        /// a non-null Ma_Nhom and isPublic = 1, and fills the dsReport table named by table. type 1
        /// takes all groups and type 2 takes only manhom; any other type leaves adapter null, so
        /// Fill throws.
        /// </summary>
        public dsReport reportSOTHCT(dsReport ds, string tableName, string table, string manhom, int type, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = null;
                // The table name cannot be a parameter, so it is placed in brackets with each "]"
                // doubled, which keeps a name such as "a]b" inside the identifier as [a]]b]; a
                // null name becomes "" first.
                string safeTable = (tableName ?? "").Replace("]", "]]");
                if (type == 1)
                {
                    adapter = new SqlDataAdapter(@"select * from ["+safeTable+"] where ID not in(select IdCha from ["+safeTable+"])" +
                        " and Ma_Nhom is Not NULL and isPublic = 1  order by ma_nhom",conn);
                }
                if (type == 2)
                {
                    SqlCommand cmd = new SqlCommand(@"select * from [" +safeTable + "] where ID not in(select IdCha from ["+safeTable+"])"+
                                            " and Ma_Nhom is Not NULL and isPublic = 1 and Ma_Nhom=@manhom  order by ma_nhom", conn);
                    cmd.Parameters.AddWithValue("@manhom", manhom);
                    adapter=new SqlDataAdapter (cmd);                                        
                }
                   adapter.Fill(ds.Tables[table]);
                   return ds;
            }
            catch (System.Exception)
            {
                throw;
            }

        }

        public dsReport reportDMCNo_Datetime_Now(dsReport ds, string storeName, string tableName, DateTime daungay, DateTime cuoingay, int kieu, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter(storeName, conn);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.AddWithValue("@Daungay", daungay);
                adapter.SelectCommand.Parameters.AddWithValue("@Cuoingay", cuoingay);
                adapter.SelectCommand.Parameters.AddWithValue("@Kieu", kieu);
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public dsReport reportTBang(dsReport ds, string tableName, string storeName, string nhom, string sotk, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter(storeName, conn);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.AddWithValue("@Nhom", nhom);
                adapter.SelectCommand.Parameters.AddWithValue("@So_TK", sotk);
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (System.Exception)
            {
                throw;
            }

        }

        public dsReport reportTBangall(dsReport ds, string tableName, string storeName, string sotk, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter adapter = new SqlDataAdapter(storeName, conn);
                adapter.SelectCommand.CommandType = CommandType.StoredProcedure;
                adapter.SelectCommand.Parameters.AddWithValue("@So_TK", sotk);
                adapter.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        
    }
}
