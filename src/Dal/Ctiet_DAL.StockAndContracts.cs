/*
 * Builds parameterised SQL Server queries over the CTGHISO ledger and its item and invoice tables,
 * then returns either per-item quantity and value tables or single decimal totals. Both loadKHO
 * methods run the same aggregate over Vattu joined to CTGHISO on Loai. They differ in the date
 * window: one counts entries dated before tuNgay, the other counts entries from tuNgay through the
 * whole of denNgay. The two contract methods total either invoice amounts or ledger amounts for
 * one HDKT number and one partner code. Each method calls CommonFunctions.openConn on the caller's
 * connection and does not close it here, so the caller manages the connection's lifetime.
 */
using System;

using System.Linq;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    public partial class Ctiet_DAL
    {
        /// <summary>
        /// Returns one row per item with summed So_luong and So_Luong * Don_Gia for ledger entries
        /// dated before tuNgay. The query is picked from eight variants by three inputs. rutgon
        /// adds a filter on activity in the period. nhom either disables or enables a group filter.
        /// type chooses the ledger side: 1 matches TK_NO and 2 matches TK_CO. Only types 1 and 2
        /// assign cmd. denNgay is read only when rutgon is true.
        /// </summary>
        public DataTable loadKHO_Nhap_XuatDK(String sotk, string nhom, DateTime tuNgay, DateTime  denNgay, int type, String table_mau,bool rutgon, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand cmd = null;
            String sql;
            SqlDataAdapter dap;
            DataTable dt, dt1;
            // The table name cannot be passed as a parameter, so it is spliced into the SQL inside
            // square brackets. Doubling any closing bracket keeps the name inside its quoting, so
            // "a]b" becomes [a]]b].
            string bangMau = table_mau == null ? null : table_mau.Replace("]", "]]");
            // sotk is used both as a value parameter and as the suffix of the group table name.
            // For example, sotk "156" yields the table [NhomVT156].
            string bangNhom = sotk == null ? null : sotk.Replace("]", "]]");
            try
            {

                // When rutgon is false, every item with matching entries before tuNgay is
                // returned. When it is true, the list also requires the item's Loai to have ledger
                // activity between tuNgay and denNgay.
                if (rutgon == false)
                {
                    // "ALL" and the empty string both mean no group filter. Any other value,
                    // including null, takes the group-filtered branch and is bound to @manhom.
                    if ((nhom == "ALL") || (nhom == ""))
                    {
                        if (type == 1)
                        {
                            // The join pairs each Vattu row with CTGHISO rows that share its Loai.
                            // GROUP BY collapses the result to one row per item, and DISTINCT
                            // applies to the whole select list, not only to MA_VT. Style 103 makes
                            // convert read text dates as dd/mm/yyyy, and the strict < tungay keeps
                            // the start day itself out of the total.
                            sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                                + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                                + " Where  CTGHISO.TK_NO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@tungay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                                + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                            cmd = new SqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@sotk", sotk);
                            cmd.Parameters.AddWithValue("@tungay", tuNgay);
                        }
                        if (type == 2)
                        {
                            sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                                + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                                + " Where  CTGHISO.TK_CO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@tungay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                                + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                            cmd = new SqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@sotk", sotk);
                            cmd.Parameters.AddWithValue("@tungay", tuNgay);
                        }
                    }
                    else
                    {
                        if (type == 1)
                        {
                            // The group filter keeps items listed in the bangMau table whose
                            // Ma_Nhom equals nhom, or whose Ma_Nhom belongs to a group whose idCha
                            // is the ID of the public group coded nhom. Only direct children are
                            // reached. For example, with parent group A and child A1, items in A
                            // and A1 are included, but items in a grandchild of A are not.
                            sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                                + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                                + " Where  CTGHISO.TK_NO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@tungay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                                 + " AND VATTU.MA_VT in (Select Ma_VT From [" + bangMau + "] Where ([" + bangMau + "].Ma_Nhom =@Manhom OR [" + bangMau + "].Ma_Nhom in (Select Ma_Nhom from [NhomVT" + bangNhom + "] where idCha in (Select ID from [NhomVT" + bangNhom + "] Where isPublic = 1 AND Ma_Nhom =@Manhom))) AND isPublic =1) "
                                + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                            cmd = new SqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@sotk", sotk);
                            cmd.Parameters.AddWithValue("@tungay", tuNgay);
                            cmd.Parameters.AddWithValue("@manhom", nhom);
                        }
                        if (type == 2)
                        {
                            sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                                 + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                                 + " Where  CTGHISO.TK_CO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@tungay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                                 + " AND VATTU.MA_VT in (Select Ma_VT From [" + bangMau + "] Where ([" + bangMau + "].Ma_Nhom =@Manhom OR [" + bangMau + "].Ma_Nhom in (Select Ma_Nhom from [NhomVT" + bangNhom + "] where idCha in (Select ID from [NhomVT" + bangNhom + "] Where isPublic = 1 AND Ma_Nhom =@Manhom))) AND isPublic =1) "
                                + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                            cmd = new SqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@sotk", sotk);
                            cmd.Parameters.AddWithValue("@tungay", tuNgay);
                            cmd.Parameters.AddWithValue("@manhom", nhom);
                        }
                    }
                }
                else
                {
                    if ((nhom == "ALL") || (nhom == ""))
                    {
                        if (type == 1)
                        {

                            // The extra IN clause keeps only items whose Loai appears in a public
                            // CTGHISO row where sotk is on either the debit or the credit side.
                            // That row's Ngayct must fall in [tungay, denngay). The balance itself
                            // is still summed only from entries before tungay.
                            sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                                + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                                + " Where  CTGHISO.TK_NO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@tungay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                                + " AND VATTU.Ma_VT IN (Select MA_VT From VATTU Where isPublic=1 AND Loai IN (Select Loai FROM CTGHISO Where isPublic=1 and (TK_NO =@sotk OR TK_CO =@sotk) AND convert(datetime,Ngayct,103) >= convert(datetime,@tungay,103)  AND convert(datetime,Ngayct,103) < convert(datetime,@denngay,103)))"
                                + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                            cmd = new SqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@sotk", sotk);
                            cmd.Parameters.AddWithValue("@tungay", tuNgay);
                            // Adding one day and then comparing with < takes in every time on the
                            // last day. For example, denNgay 31/03 becomes 01/04 00:00, so an
                            // entry at 31/03 23:00 is included.
                            cmd.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
                        }
                        if (type == 2)
                        {
                            sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                                + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                                + " Where  CTGHISO.TK_CO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@tungay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                                + " AND VATTU.Ma_VT IN (Select MA_VT From VATTU Where isPublic=1 AND Loai IN (Select Loai FROM CTGHISO Where isPublic=1 and (TK_NO =@sotk OR TK_CO =@sotk) AND convert(datetime,Ngayct,103) >= convert(datetime,@tungay,103)  AND convert(datetime,Ngayct,103) < convert(datetime,@denngay,103)))"
                                + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                            cmd = new SqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@sotk", sotk);
                            cmd.Parameters.AddWithValue("@tungay", tuNgay);
                            cmd.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
                        }
                    }
                    else
                    {
                        if (type == 1)
                        {
                            sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                                + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                                + " Where  CTGHISO.TK_NO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@tungay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                                + " AND VATTU.MA_VT in (Select Ma_VT From [" + bangMau + "] Where ([" + bangMau + "].Ma_Nhom =@Manhom OR [" + bangMau + "].Ma_Nhom in (Select Ma_Nhom from [NhomVT" + bangNhom + "] where idCha in (Select ID from [NhomVT" + bangNhom + "] Where isPublic = 1 AND Ma_Nhom =@Manhom))) AND isPublic =1) "
                                + " AND VATTU.Ma_VT IN (Select MA_VT From VATTU Where isPublic=1 AND Loai IN (Select Loai FROM CTGHISO Where isPublic=1 and (TK_NO =@sotk OR TK_CO =@sotk) AND convert(datetime,Ngayct,103) >= convert(datetime,@tungay,103)  AND convert(datetime,Ngayct,103) < convert(datetime,@denngay,103)))"
 
                            + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                            cmd = new SqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@sotk", sotk);
                            cmd.Parameters.AddWithValue("@tungay", tuNgay);
                            cmd.Parameters.AddWithValue("@manhom", nhom);
                            cmd.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));

                        }
                        if (type == 2)
                        {
                            sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                                 + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                                 + " Where  CTGHISO.TK_CO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@tungay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                                 + " AND VATTU.MA_VT in (Select Ma_VT From [" + bangMau + "] Where ([" + bangMau + "].Ma_Nhom =@Manhom OR [" + bangMau + "].Ma_Nhom in (Select Ma_Nhom from [NhomVT" + bangNhom + "] where idCha in (Select ID from [NhomVT" + bangNhom + "] Where isPublic = 1 AND Ma_Nhom =@Manhom))) AND isPublic =1) "
                                + " AND VATTU.Ma_VT IN (Select MA_VT From VATTU Where isPublic=1 AND Loai IN (Select Loai FROM CTGHISO Where isPublic=1 and (TK_NO =@sotk OR TK_CO =@sotk) AND convert(datetime,Ngayct,103) >= convert(datetime,@tungay,103)  AND convert(datetime,Ngayct,103) < convert(datetime,@denngay,103)))"
 
                            + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                            cmd = new SqlCommand(sql, conn);
                            cmd.Parameters.AddWithValue("@sotk", sotk);
                            cmd.Parameters.AddWithValue("@tungay", tuNgay);
                            cmd.Parameters.AddWithValue("@manhom", nhom);
                            cmd.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
                        }
                    }
                }
                // The adapter opens nothing itself here because the connection was already opened
                // above. Fill runs the chosen query and loads every returned row into dt.
                dap = new SqlDataAdapter(cmd);
                dt = new DataTable();
                dap.Fill(dt);
                dt1 = dt;

            }
            catch (Exception ex)
            {
                // The bare throw rethrows the original exception with its stack trace. Because of
                // this, dt1 is always assigned whenever the return below is reached.
                throw;
            }
            return dt1;
        }
        /// <summary>
        /// Uses the same per-item aggregate as loadKHO_Nhap_XuatDK, but it counts only entries
        /// dated inside the period instead of before it. There is no rutgon variant. type 1 matches
        /// TK_NO, type 2 matches TK_CO, and only those two values assign cmd.
        /// </summary>
        public DataTable loadKHO_Nhap_XuatFS(String sotk, string nhom, DateTime tuNgay, DateTime denNgay, int type, String table_mau, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand cmd = null;
            String sql;
            SqlDataAdapter dap;
            DataTable dt, dt1;
            string bangMau = table_mau == null ? null : table_mau.Replace("]", "]]");
            string bangNhom = sotk == null ? null : sotk.Replace("]", "]]");
            try
            {

                // "ALL" or the empty string skips the group filter. Any other nhom restricts items
                // through the bangMau table and its direct subgroups in [NhomVT + sotk].
                if ((nhom == "ALL") || (nhom == ""))
                {
                    if (type == 1)
                    {
                        // The window is half-open, running from tungay inclusive to denngay
                        // exclusive. Because denngay is denNgay plus one day, a period of 01/03 to
                        // 31/03 covers every entry from 01/03 00:00 up to, but not including,
                        // 01/04 00:00.
                        sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                            + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                            + " Where  CTGHISO.TK_NO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) >= convert(datetime,@tungay,103) AND  convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@denngay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                            + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                        cmd = new SqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@sotk", sotk);
                        cmd.Parameters.AddWithValue("@tungay", tuNgay);
                        cmd.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));


                    }
                    if (type == 2)
                    {
                        sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                            + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                            + " Where  CTGHISO.TK_CO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) >= convert(datetime,@tungay,103) AND  convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@denngay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                            + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                        cmd = new SqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@sotk", sotk);
                        cmd.Parameters.AddWithValue("@tungay", tuNgay);
                        cmd.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
                    }

                }
                else
                {
                    if (type == 1)
                    {
                        // The group clause matches the one in loadKHO_Nhap_XuatDK, so any change
                        // to how groups are resolved needs to be made in both methods.
                        sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                            + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                            + " Where  CTGHISO.TK_NO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) >= convert(datetime,@tungay,103) AND  convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@denngay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                            + " AND VATTU.MA_VT in (Select Ma_VT From [" + bangMau + "] Where ([" + bangMau + "].Ma_Nhom =@Manhom OR [" + bangMau + "].Ma_Nhom in (Select Ma_Nhom from [NhomVT" + bangNhom + "] where idCha in (Select ID from [NhomVT" + bangNhom + "] Where isPublic = 1 AND Ma_Nhom =@Manhom)))  AND isPublic =1) "
                            + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                        cmd = new SqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@sotk", sotk);
                        cmd.Parameters.AddWithValue("@tungay", tuNgay);
                        cmd.Parameters.AddWithValue("@manhom", nhom);
                        cmd.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
                    }
                    if (type == 2)
                    {
                        sql = " SELECT distinct (Vattu.MA_VT) as MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA, Sum(So_luong) AS So_luong, Sum(So_Luong * Don_Gia) AS THANH_TIEN "
                               + "From Vattu inner join ctghiso on ctghiso.loai = vattu.loai "
                               + " Where  CTGHISO.TK_CO = @sotk And convert(datetime,CTGHISO.Ngaygs,103) >= convert(datetime,@tungay,103) AND  convert(datetime,CTGHISO.Ngaygs,103) < convert(datetime,@denngay,103) AND  CTGHISO.isPublic=1 AND VATTU.isPublic =1 "
                               + " AND VATTU.MA_VT in (Select Ma_VT From [" + bangMau + "] Where ([" + bangMau + "].Ma_Nhom =@Manhom OR [" + bangMau + "].Ma_Nhom in (Select Ma_Nhom from [NhomVT" + bangNhom + "] where idCha in (Select ID from [NhomVT" + bangNhom + "] Where isPublic = 1 AND Ma_Nhom =@Manhom)))  AND isPublic =1) "
                              + " GROUP BY Vattu.MA_VT, Vattu.TEN_VT, Vattu.DV_TINH, Vattu.GIA_MUA, Vattu.DON_GIA ";
                        cmd = new SqlCommand(sql, conn);
                        cmd.Parameters.AddWithValue("@sotk", sotk);
                        cmd.Parameters.AddWithValue("@tungay", tuNgay);
                        cmd.Parameters.AddWithValue("@manhom", nhom);
                        cmd.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
                    }
                }
                // A single Fill loads the aggregated rows. An empty result gives an empty table
                // with the selected columns rather than null.
                dap = new SqlDataAdapter(cmd);
                dt = new DataTable();
                dap.Fill(dt);
                dt1 = dt;

            }
            catch (Exception ex)
            {
                throw;
            }
            return dt1;
        }


        /// <summary>
        /// Returns the total of GiaMua plus Thue_VAT for contract sohd and partner madt, counting
        /// entries up to and including denNgay. When loaiHD is true, it reads VAT331 rows on the
        /// debit side, where TK_NO is sotk and TK_CO is an account whose Mau starts with '4'. When
        /// loaiHD is false, it reads VAT133 rows on the credit side, where TK_CO is sotk and TK_NO
        /// is an account whose Mau starts with '3'.
        /// </summary>
        public decimal XuatHoadon_DHKT(string sohd, string madt, string sotk, bool loaiHD,DateTime denNgay, SqlConnection conn)
        {
            decimal dt1 = 0;
            CommonFunctions.openConn(conn);
            string sql_hoadon = "";
            if (loaiHD == true)
            {
                // Each Sum is wrapped in isNull, so a contract with no matching rows gives 0
                // rather than NULL. Also, a NULL tax sum does not turn the whole total into NULL.
                sql_hoadon = "select isNull(Sum(VAT331.GiaMua),0)+  isNull(Sum(VAT331.Thue_VAT),0) as Tien from VAT331 \r\n"
                        + "                            inner join CTGHISO on VAT331.Loai = CTGHISO.Loai\r\n"
                        + "                            Where VAT331.isPublic=1 and CTGHISO.isPublic=1 and Ma_CTNO=@madt  and TK_NO=@sotk \r\n"
                        + "                             and TK_CO in (Select SO_TK from BangTK where Left(Mau,1) ='4' AND isPublic =1)\r\n"
                        + "                             and Convert(Datetime,NgayGS,103) < Convert(Datetime,@denngay,103) and HDKT=@hdkt";
            }
            else
            {
                // This mirrors the query above, with debit and credit swapped and the '3' account
                // prefix used instead of '4'.
                sql_hoadon = "select isNull(Sum(VAT133.GiaMua),0)+  isNull(Sum(VAT133.Thue_VAT),0)  as Tien from VAT133  \r\n"
                        + "                            inner join CTGHISO on VAT133.Loai = CTGHISO.Loai\r\n"
                        + "                            Where VAT133.isPublic=1 and CTGHISO.isPublic=1 and Ma_CTCO=@madt  and TK_CO=@sotk \r\n"
                        + "                             and TK_NO in (Select SO_TK from BangTK where Left(Mau,1) ='3' AND isPublic =1)\r\n"
                        + "                             and Convert(Datetime,NgayGS,103) < Convert(Datetime,@denngay,103) and HDKT=@hdkt";
            }


            
            // openConn is called again on the same connection before the adapter is built,
            // matching the call at the start of the method.
            CommonFunctions.openConn(conn);
            SqlDataAdapter da_hoadon = new SqlDataAdapter(sql_hoadon, conn);
            da_hoadon.SelectCommand.Parameters.AddWithValue("@madt",madt);
            da_hoadon.SelectCommand.Parameters.AddWithValue("@sotk", sotk);
            da_hoadon.SelectCommand.Parameters.AddWithValue("@hdkt", sohd);
            // The end date is moved forward by one day so that the strict < comparison still
            // includes every entry posted on denNgay.
            da_hoadon.SelectCommand.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
            DataTable dt_hoadon = new DataTable();
            da_hoadon.Fill(dt_hoadon);
            if (dt_hoadon != null)
            {

                // An aggregate without GROUP BY always returns exactly one row, so this loop runs
                // once and dt1 takes that row's value. If there were more rows, only the last one
                // would be kept.
                foreach (DataRow r in dt_hoadon.Rows)
                {
                    // The cell is converted to text and parsed through CommonFunctions.Parse with
                    // the decimal type, and the result is then cast back to decimal.
                    dt1 = (Decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
                }
            }
            return dt1;
        }

        /// <summary>
        /// Sums Tien in CTGHISO for contract sohd and partner madt on the side opposite to
        /// XuatHoadon_DHKT. loaiHD true matches the credit side (Ma_CTCO, TK_Co) and false matches
        /// the debit side (Ma_CTNO, TK_No). dk chooses the window: true covers everything before
        /// tuNgay, and false covers tuNgay through the end of denNgay.
        /// </summary>
        public decimal giatrithanhtoan_DHKT(string sohd, string madt, string sotk, bool loaiHD, bool dk,DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            decimal dt1 = 0;
            CommonFunctions.openConn(conn);
            string sql_hoadon = "";
            // In the dk branch, only @tungay appears in the SQL, so the end date is not used.
            if (dk == true)
            {
                if (loaiHD == true)
                {
                    // Sum(Tien) has no isNull. When nothing matches, the single returned row holds
                    // DBNull, and its ToString() is an empty string that is then handed to Parse.
                    sql_hoadon = "select Sum(Tien) as Tien from CTGHISO Where isPublic=1 and Ma_CTCO=@madt and TK_Co=@sotk and Convert(Datetime,NgayGS,103) < Convert(Datetime,@tungay,103) and HDKT=@hdkt";
                }
                else
                {
                    sql_hoadon = "select Sum(Tien) as Tien from CTGHISO Where isPublic=1 and Ma_CTNO=@madt and TK_No=@sotk and Convert(Datetime,NgayGS,103) < Convert(Datetime,@tungay,103) and HDKT=@hdkt";
                }

            }
            else
            {

                if (loaiHD == true)
                {
                    // This is the half-open window [tungay, denngay), where denngay is denNgay
                    // plus one day. For example, with tuNgay 01/03 and denNgay 31/03, every entry
                    // dated from 01/03 through 31/03 is counted.
                    sql_hoadon = "select Sum(Tien) as Tien from CTGHISO Where isPublic=1 and Ma_CTCO=@madt and TK_Co=@sotk and Convert(Datetime,NgayGS,103) >= Convert(Datetime,@tungay,103) and Convert(Datetime,NgayGS,103) < Convert(Datetime,@denngay,103) and HDKT=@hdkt";
                }
                else
                {
                    sql_hoadon = "select Sum(Tien) as Tien from CTGHISO Where isPublic=1 and Ma_CTNO=@madt and TK_No=@sotk and Convert(Datetime,NgayGS,103) >= Convert(Datetime,@tungay,103) and Convert(Datetime,NgayGS,103) < Convert(Datetime,@denngay,103) and HDKT=@hdkt";
                }
              
            }
            CommonFunctions.openConn(conn);
            SqlDataAdapter da_hoadon = new SqlDataAdapter(sql_hoadon, conn);
            da_hoadon.SelectCommand.Parameters.AddWithValue("@madt", madt);
            da_hoadon.SelectCommand.Parameters.AddWithValue("@sotk", sotk);
            da_hoadon.SelectCommand.Parameters.AddWithValue("@hdkt", sohd);
            // @denngay is added only when the chosen SQL refers to it, that is, in the two period
            // queries.
            if (dk == false)
            {
                da_hoadon.SelectCommand.Parameters.AddWithValue("@denngay", denNgay.AddDays(1));
            }
            // @tungay is bound in every case because all four query variants compare against it.
            da_hoadon.SelectCommand.Parameters.AddWithValue("@tungay", tuNgay);
            DataTable dt_hoadon = new DataTable();
            da_hoadon.Fill(dt_hoadon);
            if (dt_hoadon != null)
            {

                // The aggregate returns exactly one row, so the loop assigns dt1 once, and the
                // method returns 0 only if that assignment never happens.
                foreach (DataRow r in dt_hoadon.Rows)
                {
                    dt1 = (Decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
                }
            }
            return dt1;
        }

    }
}
