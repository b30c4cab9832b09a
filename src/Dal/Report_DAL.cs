/*
 * Fills named tables of the report datasets (dsReport, and dsReport_Bar in one overload) from SQL
 * Server and hands back the same dataset object it was given. Every method first calls
 * CommonFunctions.openConn on the caller's connection, builds a SqlDataAdapter (a stored
 * procedure, a parameterised text query or a query built from strings), and calls Fill on one
 * table picked by name. Fill adds rows to whatever the table already holds, so calling a method
 * twice gives duplicate rows unless the caller clears the table. No method closes the connection
 * or disposes its adapter. Most methods pass ex.Message to CommonFunctions.thongBao with
 * NOTIFY.LOI and then rethrow; loadData_CNO rethrows without that call. The date-range queries
 * keep rows from tungay up to, but not including, denngay plus one day.
 */
#pragma warning disable 1591

namespace MIVAVEL.Dal
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using MIVAVEL.Reports;

    internal  partial class Report_DAL
    {
        public dsReport reportDonViChuQuan(dsReport ds , int taxCha, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = new SqlDataAdapter("proc_Tax_ListGetByID", conn);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;                
                cmd.SelectCommand.Parameters.AddWithValue("@ID", taxCha);                
                cmd.Fill(ds.Tables["rptDonViChuQuan"]);

                return ds;
            }
            catch (Exception ex)
            {
                // The message goes to thongBao first, and then the bare throw below rethrows the
                // same exception with its original stack trace, so the caller still sees the
                // failure.
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        public dsReport reportDM_Hoadon(dsReport ds , int pID, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = new SqlDataAdapter("proc_DM_Hoadon_BaoCao", conn);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.SelectCommand.Parameters.AddWithValue("@pID", pID);
                cmd.Fill(ds.Tables["DM_Hoadon"]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Runs storeName as a stored procedure with no parameters and appends its result to the
        /// table named tableName, so the procedure's columns must fit that table or be added to it
        /// by Fill.
        /// </summary>
        public dsReport reportBangTK(dsReport ds, string storeName, string tableName, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = new SqlDataAdapter(storeName, conn);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.Fill(ds.Tables[tableName]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        /// <summary>
        /// Loads rows from CTGHISO where isPublic is 1 into tableName, choosing one of four
        /// queries. nc chooses the column that becomes SO, and id_rec chooses between filtering by
        /// Loai and filtering by one record. openConn is called outside the try, so a failure there
        /// skips thongBao and reaches the caller directly.
        /// </summary>
        public dsReport reportPhieuKT(dsReport ds, string tableName, int Loai, int id_rec,string nc, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            try
            {

                SqlDataAdapter cmd = null;
                // The comparison is ordinal and case-sensitive, and a null nc is simply not equal.
                // Any value other than exactly "TK_NO" takes the else branch, where SOCT2 becomes
                // SO and SOCT becomes SO2.
                if (nc == "TK_NO")
                {
                    // id_rec equal to 0 means "no single record": every public row of type Loai is
                    // loaded. For example, id_rec 0 and Loai 2 gives "... and Loai =2". Any other
                    // id_rec ignores Loai and filters by ID_REC.
                    if (id_rec == 0)
                    {
                        cmd = new SqlDataAdapter("Select *, SOCT as SO from CTGHISO Where isPublic =1 and Loai =" + Loai.ToString(), conn);
                    }
                    else
                    {
                        cmd =  new SqlDataAdapter("Select *, SOCT as SO from CTGHISO Where isPublic =1 and ID_REC =" + id_rec.ToString(), conn);
                    }
                }
                else
                {
                    if (id_rec == 0)
                    {
                        cmd = new SqlDataAdapter("Select *, SOCT2 as SO,SOCT as SO2 from CTGHISO Where isPublic =1 and Loai =" + Loai.ToString(), conn);
                    }
                    else
                    {
                        cmd = new SqlDataAdapter("Select *, SOCT2 as SO,SOCT as SO2 from CTGHISO Where isPublic =1 and ID_REC =" + id_rec.ToString(), conn);
                    }
                }
                // cmd is set on every path through the two if/else levels, so it is never null at
                // this point.
                cmd.Fill(ds.Tables[tableName]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        /// <summary>
        /// Loads public rows of the table named by mau into tableName, optionally filtered by
        /// Ma_nhom. An empty ma_nhom loads all public rows. ma_nhom must not be null, because
        /// Equals is called on it; a null value throws inside the try and goes through thongBao
        /// before it is rethrown.
        /// </summary>
        public dsReport reportDM_HH(dsReport ds,string ma_nhom,string mau,string tableName, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;
                SqlCommand cmd1 = null;
                // The table name cannot be passed as a parameter, so it is put inside square
                // brackets. Each "]" is doubled so that it stays inside the bracketed name: "A]B"
                // becomes "[A]]B]". A null mau becomes an empty string first.
                string bang = (mau ?? "").Replace("]", "]]");
                if (!ma_nhom.Equals(""))
                {
                     // Only the group code is bound as a parameter. The table name is already
                     // spliced into the text above.
                     cmd1 = new SqlCommand("Select * From [" + bang + "] Where Ma_nhom =@Ma_nhom AND  isPublic =1", conn);
                    cmd1.Parameters.AddWithValue("@Ma_nhom", ma_nhom);
                }
                else
                {
                     cmd1 = new SqlCommand("Select * From [" + bang + "] Where isPublic =1", conn);
                }
                cmd = new SqlDataAdapter(cmd1);
               
                cmd.Fill(ds.Tables[tableName]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Appends every public row of DLY_Thue to the rptDLy_thue table. The query has no
        /// parameters.
        /// </summary>
        public dsReport loadDLY_Thue(dsReport ds,SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;                
                SqlCommand cmd1 = new SqlCommand("Select * From [DLY_Thue] Where isPublic =1", conn);               
                cmd = new SqlDataAdapter(cmd1);

                cmd.Fill(ds.Tables["rptDLy_thue"]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        public dsReport loadData_CNO(dsReport ds, string ma_nhom,int loai, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // loai 3 adds no condition beyond the public flags and the optional group.
                if (loai == 3)
                {
                    if (ma_nhom == "TC")
                    {
                        SqlCommand cmd = new SqlCommand(@"select DSKH.Ma_dt, DSKH.Ten_dt, DSKH.MST, DSKH.Ma_Nhom, DMCongno.*  from DMCongno
                                                        inner join DSKH on DSKH.ID = DMCongno.ID_KH Where DSKH.isPublic=1 AND DMCongno.isPublic=1", conn);
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        dap.Fill(ds.Tables["rptDMCNo"]);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(@"select DSKH.Ma_dt, DSKH.Ten_dt, DSKH.MST, DSKH.Ma_Nhom, DMCongno.*  from DMCongno
                                                        inner join DSKH on DSKH.ID = DMCongno.ID_KH Where DSKH.isPublic=1 AND DMCongno.isPublic=1 AND DSKH.Ma_Nhom=@ma_nhom", conn);
                        cmd.Parameters.AddWithValue("@ma_nhom", ma_nhom);

                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        dap.Fill(ds.Tables["rptDMCNo"]);
                    }
                }
                else if (loai == 2)
                {
                    // loai 2 also requires DMCongno.Xuly = 1.
                    if (ma_nhom == "TC")
                    {
                        SqlCommand cmd = new SqlCommand(@"select DSKH.Ma_dt, DSKH.Ten_dt, DSKH.MST, DSKH.Ma_Nhom, DMCongno.*  from DMCongno
                                                        inner join DSKH on DSKH.ID = DMCongno.ID_KH Where DSKH.isPublic=1 AND DMCongno.isPublic=1 AND DMCongno.Xuly =1", conn);
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        dap.Fill(ds.Tables["rptDMCNo"]);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(@"select DSKH.Ma_dt, DSKH.Ten_dt, DSKH.MST, DSKH.Ma_Nhom, DMCongno.*  from DMCongno
                                                        inner join DSKH on DSKH.ID = DMCongno.ID_KH Where DSKH.isPublic=1 AND DMCongno.isPublic=1 AND DSKH.Ma_Nhom=@ma_nhom AND DMCongno.Xuly =1", conn);
                        cmd.Parameters.AddWithValue("@ma_nhom", ma_nhom);

                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        dap.Fill(ds.Tables["rptDMCNo"]);
                    }
                }
                else if (loai == 1)
                {
                    // loai 1 keeps rows where either current value is over its limit plus its
                    // allowance. With DMTien 100, CPTien 20 and NowTien 130, the row is kept
                    // because 130 > 120; with NowTien 120 it is dropped unless the NowTuoi test
                    // passes. A SQL NULL in any term makes that comparison unknown, so only the
                    // other side can keep the row.
                    if (ma_nhom == "TC")
                    {
                        SqlCommand cmd = new SqlCommand(@"select DSKH.Ma_dt, DSKH.Ten_dt, DSKH.MST, DSKH.Ma_Nhom, DMCongno.*  from DMCongno
                                                        inner join DSKH on DSKH.ID = DMCongno.ID_KH Where DSKH.isPublic=1 AND DMCongno.isPublic=1 
                                                        AND ((DMCongno.NowTien > DMCongno.DMTien + DMCongno.CPTien) OR (DMCongno.NowTuoi > DMCongno.DMTuoi + DMCongno.CPTuoi))", conn);
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        dap.Fill(ds.Tables["rptDMCNo"]);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(@"select DSKH.Ma_dt, DSKH.Ten_dt, DSKH.MST, DSKH.Ma_Nhom, DMCongno.*  from DMCongno
                                                        inner join DSKH on DSKH.ID = DMCongno.ID_KH Where DSKH.isPublic=1 AND DMCongno.isPublic=1 AND DSKH.Ma_Nhom=@ma_nhom 
                                                        AND ((DMCongno.NowTien > DMCongno.DMTien + DMCongno.CPTien) OR (DMCongno.NowTuoi > DMCongno.DMTuoi + DMCongno.CPTuoi))", conn);
                        cmd.Parameters.AddWithValue("@ma_nhom", ma_nhom);
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        dap.Fill(ds.Tables["rptDMCNo"]);
                    }
                }
                else if (loai == 0)
                {
                    // loai 0 keeps only rows whose NowTien is strictly greater than zero. Zero and
                    // negative amounts are left out.
                    if (ma_nhom == "TC")
                    {
                        SqlCommand cmd = new SqlCommand(@"select DSKH.Ma_dt, DSKH.Ten_dt, DSKH.MST, DSKH.Ma_Nhom, DMCongno.*  from DMCongno
                                                        inner join DSKH on DSKH.ID = DMCongno.ID_KH Where DSKH.isPublic=1 AND DMCongno.isPublic=1 AND DMCongno.NowTien > 0", conn);
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        dap.Fill(ds.Tables["rptDMCNo"]);
                    }
                    else
                    {
                        SqlCommand cmd = new SqlCommand(@"select DSKH.Ma_dt, DSKH.Ten_dt, DSKH.MST, DSKH.Ma_Nhom, DMCongno.*  from DMCongno
                                                        inner join DSKH on DSKH.ID = DMCongno.ID_KH Where DSKH.isPublic=1 AND DMCongno.isPublic=1 AND DSKH.Ma_Nhom=@ma_nhom AND DMCongno.NowTien > 0", conn);
                        cmd.Parameters.AddWithValue("@ma_nhom", ma_nhom);
                        SqlDataAdapter dap = new SqlDataAdapter(cmd);
                        dap.Fill(ds.Tables["rptDMCNo"]);
                    }
                }

            }
            catch
            {
                throw;
            }
            // Reached only after the try completes, which also covers a loai value that matched no
            // branch.
            return ds;
        }

        /// <summary>
        /// Fills tableName for the dsReport overload. The name "rptDonVi" is handled by a fixed
        /// DONVI query and storeName is ignored for it. Any other name runs storeName as a stored
        /// procedure with no parameters.
        /// </summary>
        public dsReport reportDungChung(dsReport ds, string storeName, string tableName, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd;
                if (tableName == "rptDonVi")
                {
                    // The working year comes from BienTc.namLamViec, so only the rows for that
                    // year are loaded. Under SQL Server's default null handling, "+" gives NULL if
                    // any of Dia_chi, QHuyen or TP is NULL, so Dia_Chi is then NULL rather than a
                    // partial address.
                    cmd = new SqlDataAdapter("SELECT (Dia_chi + ', ' + QHuyen + ', ' + TP) AS Dia_Chi,* FROM  DONVI Where Nam_tc =@Nam_TC", conn);
                    cmd.SelectCommand.Parameters.AddWithValue("@Nam_TC", BienTc.namLamViec);
                    cmd.Fill(ds.Tables[tableName]);
                    // Only the first row is checked. When its Nguoi_Lap is DBNull it is set to
                    // BienTc.fullname. Rows.Count is tested first so that an empty result never
                    // indexes Rows[0].
                    if (ds.Tables["rptDonVi"].Rows.Count > 0 && ds.Tables["rptDonVi"].Rows[0]["Nguoi_Lap"] == DBNull.Value)
                    {
                        // Any error raised by this assignment is caught and ignored, so the report
                        // still loads with the field left empty.
                        try
                        {
                            ds.Tables["rptDonVi"].Rows[0]["Nguoi_Lap"] = BienTc.fullname;
                        }
                        catch { }
                    }
                    // Returns early so the stored-procedure path below does not also fill
                    // rptDonVi.
                    return ds;
                }

                cmd = new SqlDataAdapter(storeName, conn);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.Fill(ds.Tables[tableName]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Runs qry as plain command text and appends the result to tableName; the query text is
        /// sent exactly as given. openConn is outside the try, as in reportPhieuKT, so its failures
        /// skip thongBao.
        /// </summary>
        public dsReport reportDungChung_Qry(dsReport ds, string qry, string tableName, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            try
            {
                SqlDataAdapter cmd;
                cmd = new SqlDataAdapter(qry, conn);             
                cmd.Fill(ds.Tables[tableName]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Overload for dsReport_Bar, chosen by the compile-time type of ds. It always runs
        /// storeName as a stored procedure and has no rptDonVi special case.
        /// </summary>
        public dsReport_Bar reportDungChung(dsReport_Bar ds, string storeName, string tableName, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = new SqlDataAdapter(storeName, conn);
                cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                cmd.Fill(ds.Tables[tableName]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        public dsReport reportCust(dsReport ds, string ma_dt, string tableName, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;
                if (tableName == "rptCust")
                {
                    cmd = new SqlDataAdapter("proc_baocao_Cust_get_congchuoi", conn);
                    cmd.SelectCommand.CommandType = CommandType.StoredProcedure;
                    cmd.SelectCommand.Parameters.AddWithValue("@ma_dt", ma_dt);
                }
                else if (tableName == "rptCTCNO_HD")
                {
                    // Style 103 in CONVERT affects only string input, read as day/month/year. The
                    // range is half-open: rows on or after tungay and strictly before the day
                    // after denngay.
                    cmd = new SqlDataAdapter("Select NGAYCT,NOI_DUNG,TIEN From CTGHISO Where CTGHISO.MA_CTCO =@ma_dt AND CTGHISO.isPublic =1  AND Convert(Datetime,CTGHISO.Ngaygs,103) >= Convert(Datetime,@tungay,103) AND Convert(Datetime,CTGHISO.Ngaygs,103) < Convert(Datetime,@denngay,103)", conn);
                    cmd.SelectCommand.Parameters.AddWithValue("@ma_dt", ma_dt);
                    cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                    // Adding one day with "<" makes denngay count as a whole day. For example,
                    // tungay 1 March and denngay 31 March send 1 April, so every row dated 31
                    // March is kept. This holds only when denngay has no time part; any time of
                    // day carries over into the next day.
                    cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));
                }
                else if (tableName == "rptCTCNO_TT")
                {
                    cmd = new SqlDataAdapter("Select NGAYCT,NOI_DUNG,TIEN From CTGHISO Where CTGHISO.MA_CTCO =@ma_dt AND CTGHISO.isPublic =1  AND Convert(Datetime,CTGHISO.Ngaygs,103) >= Convert(Datetime,@tungay,103) AND Convert(Datetime,CTGHISO.Ngaygs,103) < Convert(Datetime,@denngay,103)", conn);
                    cmd.SelectCommand.Parameters.AddWithValue("@ma_dt", ma_dt);
                    cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                    cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));
                }
             
                cmd.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Loads CTGHISO rows credited to account so_tk (TK_CO), public and inside the inclusive
        /// date range, into rptCTDTHDK. They are sorted by NGAYCT and then SOCT2. TIEN keeps its
        /// own name here.
        /// </summary>
        public dsReport reportCTDT(dsReport ds,string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;

                    cmd = new SqlDataAdapter("select SOCT2,NGAYCT,NOI_DUNG,TIEN from CTGHISO where TK_CO =@TK_CO  and isPublic =1 " +
                                            "AND Convert(Datetime,NGAYGS,103) >= Convert(Datetime,@tungay,103) " +
                                            "AND Convert(Datetime,NGAYGS,103) < Convert(Datetime,@denngay,103) order by  NGAYCT ,SOCT2 ", conn);
                    cmd.SelectCommand.Parameters.AddWithValue("@TK_CO", so_tk);
                    cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                    // One day is added as in reportCust, so the end date is included in full.
                    cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));

                    cmd.Fill(ds.Tables["rptCTDTHDK"]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        /// <summary>
        /// Same query as reportCTDT, but TIEN is returned as TIEN5111. Because the four numbered
        /// variants all fill rptCTDTHDK, each call places its amounts in its own column of the same
        /// table. On rows from other calls that column stays DBNull.
        /// </summary>
        public dsReport reportCTDT5111(dsReport ds, string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;

                cmd = new SqlDataAdapter("select SOCT2,NGAYCT,NOI_DUNG,TIEN as TIEN5111 from CTGHISO where TK_CO =@TK_CO  and isPublic =1  " +
                                        "AND Convert(Datetime,NGAYGS,103) >= Convert(Datetime,@tungay,103) " +
                                        "AND Convert(Datetime,NGAYGS,103) < Convert(Datetime,@denngay,103) order by  NGAYCT ,SOCT2 ", conn);
                cmd.SelectCommand.Parameters.AddWithValue("@TK_CO", so_tk);
                cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));

                cmd.Fill(ds.Tables["rptCTDTHDK"]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Identical to reportCTDT5111 except that the amount column is named TIEN5112.
        /// </summary>
        public dsReport reportCTDT5112(dsReport ds, string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;

                cmd = new SqlDataAdapter("select SOCT2,NGAYCT,NOI_DUNG,TIEN as TIEN5112 from CTGHISO where TK_CO =@TK_CO  and isPublic =1 " +
                                        "AND Convert(Datetime,NGAYGS,103) >= Convert(Datetime,@tungay,103) " +
                                        "AND Convert(Datetime,NGAYGS,103) < Convert(Datetime,@denngay,103) order by  NGAYCT ,SOCT2 ", conn);
                cmd.SelectCommand.Parameters.AddWithValue("@TK_CO", so_tk);
                cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));

                cmd.Fill(ds.Tables["rptCTDTHDK"]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }

        /// <summary>
        /// Identical to reportCTDT5111 except that the amount column is named TIEN5113.
        /// </summary>
        public dsReport reportCTDT5113(dsReport ds, string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;

                cmd = new SqlDataAdapter("select SOCT2,NGAYCT,NOI_DUNG,TIEN as TIEN5113 from CTGHISO where TK_CO =@TK_CO  and isPublic =1 " +
                                        "AND Convert(Datetime,NGAYGS,103) >= Convert(Datetime,@tungay,103) " +
                                        "AND Convert(Datetime,NGAYGS,103) < Convert(Datetime,@denngay,103) order by  NGAYCT ,SOCT2 ", conn);
                cmd.SelectCommand.Parameters.AddWithValue("@TK_CO", so_tk);
                cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));

                cmd.Fill(ds.Tables["rptCTDTHDK"]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        
        /// <summary>
        /// Identical to reportCTDT5111 except that the amount column is named TIEN5114.
        /// </summary>
        public dsReport reportCTDT5114(dsReport ds, string so_tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;

                cmd = new SqlDataAdapter("select SOCT2,NGAYCT,NOI_DUNG,TIEN as TIEN5114 from CTGHISO where TK_CO =@TK_CO and isPublic =1 " +
                                        "AND Convert(Datetime,NGAYGS,103) >= Convert(Datetime,@tungay,103) " +
                                        "AND Convert(Datetime,NGAYGS,103) < Convert(Datetime,@denngay,103) order by  NGAYCT ,SOCT2 ", conn);
                cmd.SelectCommand.Parameters.AddWithValue("@TK_CO", so_tk);
                cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));

                cmd.Fill(ds.Tables["rptCTDTHDK"]);

                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Loads the CTGHISO entries of one account and one ma_dt within the date range.
        /// "rptCTCNO_HD" matches the debit side (TK_NO and MA_CTNO), and "rptCTCNO_TT" matches the
        /// credit side (TK_CO and MA_CTCO). Both return TK_NO and TK_CO so each row shows its side.
        /// Any other tableName leaves cmd null and Fill throws.
        /// </summary>
        public dsReport reportCNO(dsReport ds, string so_tk, string ma_dt, string tableName, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;
                if (tableName == "rptCTCNO_HD")
                {
                    cmd = new SqlDataAdapter("Select NGAYCT,NOI_DUNG,TIEN,TK_NO,TK_CO From CTGHISO Where CTGHISO.TK_NO =@so_tk AND CTGHISO.MA_CTNO =@ma_dt AND CTGHISO.isPublic =1  AND Convert(Datetime,CTGHISO.Ngaygs,103) >= Convert(Datetime,@tungay,103) AND Convert(Datetime,CTGHISO.Ngaygs,103) < Convert(Datetime,@denngay,103)", conn);
                    cmd.SelectCommand.Parameters.AddWithValue("@so_tk", so_tk);
                    cmd.SelectCommand.Parameters.AddWithValue("@ma_dt", ma_dt);
                    cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                    // Adding one day makes denngay inclusive, the same as the other date-range
                    // loaders.
                    cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));


                }                
                else if (tableName == "rptCTCNO_TT")
                {
                    cmd = new SqlDataAdapter("Select NGAYCT,NOI_DUNG,TIEN,TK_NO,TK_CO From CTGHISO Where CTGHISO.TK_CO =@so_tk AND CTGHISO.MA_CTCO =@ma_dt AND CTGHISO.isPublic =1  AND Convert(Datetime,CTGHISO.Ngaygs,103) >= Convert(Datetime,@tungay,103) AND Convert(Datetime,CTGHISO.Ngaygs,103) < Convert(Datetime,@denngay,103)", conn);
                    cmd.SelectCommand.Parameters.AddWithValue("@so_tk", so_tk);
                    cmd.SelectCommand.Parameters.AddWithValue("@ma_dt", ma_dt);
                    cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                    cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));
                }
                
                cmd.Fill(ds.Tables[tableName]);
                return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
        /// <summary>
        /// Joins tblPhieuGNVT to its detail lines in tblCTPhieuGNVT, keeping lines that are public
        /// in both tables and dated inside the inclusive range, and fills rptBCXeVC. Loaibc picks
        /// the columns and the filter. Each variant renames its source columns to shared names such
        /// as DON_GIA and THANH_TIEN, but the column sets differ, so one table can end up with
        /// columns from several variants.
        /// </summary>
        public dsReport report_XeVC(dsReport ds, string ma_dt, int Loaibc,DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlDataAdapter cmd = null;
                
                    // Loaibc 0 matches ma_dt against BIEN_SO and maps the SL_VC, KL_VC, GIA_VC and
                    // TIEN_VC columns onto the shared names.
                    if (Loaibc == 0)
                    {
                        cmd = new SqlDataAdapter(@"Select NGAY,BIEN_SO,LAI_XE,NOI_XUC,NOI_DO, tblPhieuGNVT.GHI_CHU,CA, SO_PHIEU, SO_QUYEN, TEN_VT, SL_VC as SO_CHUYEN, KL_VC as SO_LUONG, GIA_VC as DON_GIA, TIEN_VC as THANH_TIEN
                                            From tblPhieuGNVT
                                            INNER JOIN tblCTPhieuGNVT On tblPhieuGNVT.ID =tblCTPhieuGNVT.IDPHIEU
                                            Where tblPhieuGNVT.BIEN_SO =@ma_dt
                                            AND tblPhieuGNVT.isPublic =1 AND tblCTPhieuGNVT.isPublic =1  
                                            AND Convert(Datetime,tblPhieuGNVT.NGAY,103) >= Convert(Datetime,@tungay,103) 
                                            AND Convert(Datetime,tblPhieuGNVT.NGAY,103) < Convert(Datetime,@denngay,103)", conn);
                        cmd.SelectCommand.Parameters.AddWithValue("@ma_dt", ma_dt);
                        cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                        cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));
                    }                    
                    else if (Loaibc == 1)
                    {
                        // Loaibc 1 matches ma_dt against MA_CONGTRINH instead and uses the selling
                        // columns. LAI_LO is computed per line as TIEN_BAN minus TIEN_MUA: a sale
                        // of 500 bought for 420 gives 80.
                        cmd = new SqlDataAdapter(@"Select NGAY,BIEN_SO,LAI_XE,NOI_XUC,NOI_DO, tblPhieuGNVT.GHI_CHU,CA, SO_PHIEU, SO_QUYEN, TEN_VT, SL_VC as SO_CHUYEN,
                                            SL_BAN AS SO_LUONG, GIA_BAN AS DON_GIA, TIEN_BAN AS THANH_TIEN,(TIEN_BAN - TIEN_MUA) AS LAI_LO From tblPhieuGNVT
                                            INNER JOIN tblCTPhieuGNVT On tblPhieuGNVT.ID =tblCTPhieuGNVT.IDPHIEU
                                            Where tblPhieuGNVT.MA_CONGTRINH =@ma_dt
                                            AND tblPhieuGNVT.isPublic =1 AND tblCTPhieuGNVT.isPublic =1  
                                            AND Convert(Datetime,tblPhieuGNVT.NGAY,103) >= Convert(Datetime,@tungay,103) 
                                            AND Convert(Datetime,tblPhieuGNVT.NGAY,103) < Convert(Datetime,@denngay,103)", conn);
                        cmd.SelectCommand.Parameters.AddWithValue("@ma_dt", ma_dt);
                        cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                        cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));
                    }
                    else
                    {
                        // Any other Loaibc matches BIEN_SO again and reports the buying side. The
                        // quantity is named KL rather than SO_LUONG, the selling price and amount
                        // are added, and only lines with TIEN_BAN greater than zero are kept.
                        cmd = new SqlDataAdapter(@"Select NGAY,BIEN_SO,LAI_XE,NOI_XUC,NOI_DO, tblPhieuGNVT.GHI_CHU,CA,
                                            SO_PHIEU, SO_QUYEN, TEN_VT, SL_VC as SO_CHUYEN, SL_MUA as KL,
                                            GIA_MUA as DON_GIA, TIEN_MUA as THANH_TIEN, GIA_BAN as GIA_BAN, TIEN_BAN as TIEN_BAN,
                                            TIEN_BAN - TIEN_MUA as LAI_LO
                                            From tblPhieuGNVT
                                            INNER JOIN tblCTPhieuGNVT On tblPhieuGNVT.ID =tblCTPhieuGNVT.IDPHIEU
                                            Where tblPhieuGNVT.BIEN_SO =@ma_dt
                                            AND tblPhieuGNVT.isPublic =1 AND tblCTPhieuGNVT.isPublic =1 AND TIEN_BAN > 0
                                            AND Convert(Datetime,tblPhieuGNVT.NGAY,103) >= Convert(Datetime,@tungay,103) 
                                            AND Convert(Datetime,tblPhieuGNVT.NGAY,103) < Convert(Datetime,@denngay,103)", conn);
                        cmd.SelectCommand.Parameters.AddWithValue("@ma_dt", ma_dt);
                        cmd.SelectCommand.Parameters.AddWithValue("@tungay", tungay);
                        cmd.SelectCommand.Parameters.AddWithValue("@denngay", denngay.AddDays(1));
                    }
                    // Every Loaibc value reaches one of the three branches, so cmd is always set
                    // before Fill.
                    cmd.Fill(ds.Tables["rptBCXeVC"]);

            return ds;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                throw;
            }
        }
      }
}

#pragma warning restore 1591
