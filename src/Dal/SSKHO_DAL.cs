/*
 * Totals item quantities and amounts for one account over a date range and loads the rows into the
 * report dataset's rptSSKHO table. The one method looks up the item table for the account, picks
 * one of sixteen query texts, binds that query's parameters to a single SqlDataAdapter and fills.
 * Four choices drive the pick: the report kind, the staff filter, the item-group filter and the
 * price flag. Every query shares the same joins to VATTU and CTGHISO, the same isPublic filters
 * and the same date window and TK_CO match on the account. They differ only in which columns are
 * added and which extra WHERE clauses apply. The caller supplies the connection and the dataset
 * and keeps them afterwards.
 */
using System;

using System.Data.SqlClient;
using MIVAVEL.Reports;
namespace MIVAVEL.Dal
{
    public partial class SSKHO_DAL
    {
        /// <summary>
        /// Appends rows to the ds passed in and returns that same instance. loaiBC 2 gives group
        /// and staff columns. loaiBC 0 gives group columns. Any other value gives staff columns
        /// with no group column. ma_nv "TC" turns off the staff filter where the layout uses one,
        /// and an empty ma_nhom turns off the group filter. denNgay counts as a whole day.
        /// </summary>
        public dsReport SoTHDoanhthuHH_Tatca(dsReport ds, string so_tk, string Ten_tk, string ma_nhom, string ma_nv, DateTime tuNgay, DateTime denNgay, bool ingia, int loaiBC, SqlConnection conn)
        {
            try
            {
                string strSql = "";
                string ten_kho;
                // Every branch below assigns da before the shared Fill call, which is why it needs
                // no initial value here. Any new branch must assign it as well, or the code will
                // not compile.
                SqlDataAdapter da;


                // The connection is opened through the shared helper and is not closed in this
                // method. Fill leaves an already-open connection open, so closing it stays with
                // the caller.
                CommonFunctions.openConn(conn);

                // Sent as @ten_kho and selected as the constant column KHO, so every result row
                // carries the same account caption.
                ten_kho = "Tài khoản:: " + Ten_tk;
                // Table names cannot be SQL parameters, so this name is spliced between [ and ].
                // Doubling each ] keeps a name such as a]b from ending the bracket early: it
                // becomes [a]]b]. A null lookup result becomes an empty string, so Replace does
                // not throw a NullReferenceException.
                string cTableB = (CommonFunctions.getTableName(so_tk, conn) ?? "").Replace("]", "]]");
                // The group table name is the fixed prefix NhomVT followed by the account number,
                // escaped the same way. Only the loaiBC 2 and loaiBC 0 queries join this table.
                string cTableC = ("NhomVT" + so_tk).Replace("]", "]]");

                // Report kind 2 joins the group table for the DV_Dich label and also carries the
                // staff column Ten_NV.
                if (loaiBC == 2)
                {
                    // "TC" stands for all staff: no Ma_NV condition is added and no @ma_nv
                    // parameter is bound on this path.
                    if (ma_nv == "TC")
                    {
                        // Only the exact empty string skips the group filter. A null ma_nhom is
                        // not equal to "", so it takes the filtered branch.
                        if (ma_nhom == "")
                        {
                            // ingia adds the unit price as GiaGoc and also groups by
                            // Vattu.Don_Gia, so one item at two prices yields two rows. For
                            // example, 3 units at 10 and 2 units at 12 give rows of 3/30 and 2/24,
                            // not one row of 5/54.
                            if (ingia)
                            {
                                // Each VATTU row is joined to its item by Ma_VT, the item to its
                                // group by Ma_nhom and CTGHISO by Loai. The IN subquery keeps only
                                // VATTU rows whose LOAI appears on a public CTGHISO row. That
                                // row's TK_CO must equal the account, and its NGAYGS, converted
                                // with style 103 (dd/mm/yyyy), must fall in [@tuNgay, @denNgay).
                                // DV_Dich becomes "code - name" and Ten_NV becomes "name (code)".
                                strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" +
                                    cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                    @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	 VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                            }
                            else
                            {
                                // Same as the priced query above without GiaGoc. Because Don_Gia
                                // is dropped from GROUP BY, rows total across prices per item,
                                // unit, group and staff member.
                                strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	   VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV
  ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                            }
                            // This query uses neither @ma_nhom nor @ma_nv, so only the caption,
                            // account and two date parameters are bound. AddWithValue infers the
                            // SQL type from each .NET value.
                            da = new SqlDataAdapter(strSql, conn);
                            da.SelectCommand.Parameters.AddWithValue("@ten_kho", ten_kho);
                            da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                            da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                            // Adding one day makes the exclusive upper bound cover the whole end
                            // date. With tuNgay 1 March and denNgay 31 March, the filter is NGAYGS
                            // >= 1 March and < 1 April, so postings at any time on 31 March count.
                            // Any time of day on denNgay carries into the bound.
                            da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                        }
                        else
                        {
                            // The group-filtered path adds a Ma_nhom = @ma_nhom condition on the
                            // item table; the columns match the unfiltered path.
                            if (ingia)
                            {
                                // Priced query limited to one item group. Columns and grouping are
                                // unchanged, and the single-group restriction also narrows the
                                // DV_Dich values to one label.
                                strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	[" + cTableB + @"].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                            }
                            else
                            {
                                // Unpriced query limited to one item group. Totals are per item,
                                // unit and staff member within that group.
                                strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	[" + cTableB + @"].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                            }

                            // Binds the same parameters as the unfiltered path plus @ma_nhom,
                            // which the query text here refers to.
                            da = new SqlDataAdapter(strSql, conn);
                            da.SelectCommand.Parameters.AddWithValue("@ten_kho", ten_kho);
                            // Binding @ma_nhom is required because the query text on this path
                            // references it; leaving it out makes the query fail at execution.
                            da.SelectCommand.Parameters.AddWithValue("@ma_nhom", ma_nhom);
                            da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                            da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                            da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                        }
                    }
                    else
                    {
                        // A specific staff code: the condition is applied to the joined CTGHISO
                        // row's Ma_NV.
                        if (ma_nhom == "")
                        {
                            // As elsewhere, the price flag decides whether GiaGoc is selected and
                            // whether Don_Gia splits the groups.
                            if (ingia)
                            {
                                // The staff condition applies to the outer joined CTGHISO row, not
                                // to the IN subquery. The subquery still decides which LOAI values
                                // are in range for the account.
                                strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE  [CTGHISO].Ma_NV =@ma_nv AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                            }
                            else
                            {
                                // Unpriced version of the staff-filtered query; totals per item,
                                // unit, group and the chosen staff member.
                                strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'
 as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	[CTGHISO].Ma_NV =@ma_nv AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV
  ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                            }

                            // Binds @ma_nv in place of @ma_nhom; this path carries the staff
                            // filter and no group filter.
                            da = new SqlDataAdapter(strSql, conn);
                            da.SelectCommand.Parameters.AddWithValue("@ten_kho", ten_kho);
                            // ma_nv is bound as given. Any value other than "TC" is used as a
                            // literal code to match.
                            da.SelectCommand.Parameters.AddWithValue("@ma_nv", ma_nv);
                            da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                            da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                            da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                        }
                        else
                        {
                            // Both filters apply: a specific staff code and a specific item group.
                            if (ingia)
                            {
                                // The WHERE clause combines the staff and group conditions with
                                // the shared isPublic, date and account filters. Priced output is
                                // split by unit price.
                                strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
 FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	[CTGHISO].Ma_NV =@ma_nv AND	[" + cTableB + @"].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                            }
                            else
                            {
                                // Unpriced query with both filters; one row per item and unit,
                                // because the group and staff member are fixed.
                                strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'
 as Ten_NV
 FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	[CTGHISO].Ma_NV =@ma_nv AND	[" + cTableB + @"].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                            }

                            // This is the only path that binds both @ma_nhom and @ma_nv, matching
                            // the two conditions in its query text.
                            da = new SqlDataAdapter(strSql, conn);
                            da.SelectCommand.Parameters.AddWithValue("@ten_kho", ten_kho);
                            da.SelectCommand.Parameters.AddWithValue("@ma_nhom", ma_nhom);
                            da.SelectCommand.Parameters.AddWithValue("@ma_nv", ma_nv);
                            da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                            da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                            da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                        }
                    }
                }
                else if (loaiBC == 0)
                {
                    // Report kind 0 never reads ma_nv. Whether the staff column appears depends
                    // only on whether a group is chosen.
                    if (ma_nhom == "")
                    {
                        // The price flag again adds GiaGoc and the Don_Gia grouping.
                        if (ingia)
                        {
                            // No Ten_NV column is selected and CTGHISO is not in GROUP BY, so each
                            // row sums across all staff for one item, unit, price and group.
                            strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	 VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,Vattu.Don_Gia
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                        }
                        else
                        {
                            // Unpriced query without a staff column: one row per item, unit and
                            // group over the date window.
                            strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	   VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh
 ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                        }
                        // Only the caption, account and date parameters are needed, because
                        // neither filter appears in these query texts.
                        da = new SqlDataAdapter(strSql, conn);
                        da.SelectCommand.Parameters.AddWithValue("@ten_kho", ten_kho);
                        da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                        da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                        // Same inclusive end-date handling as the other paths: the bound is the
                        // day after denNgay.
                        da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                    }
                    else
                    {
                        // With a group chosen, the kind-0 query texts select Ten_NV and group by
                        // staff. Rows are then split per staff member, unlike the unfiltered
                        // kind-0 queries.
                        if (ingia)
                        {
                            // Priced, group-filtered query that groups by Ma_NV and Ten_NV, so
                            // each staff member gets separate rows per item and price.
                            strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	[" + cTableB + @"].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                        }
                        else
                        {
                            // Unpriced, group-filtered query, again split per staff member.
                            strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + cTableC + @"].Ma_Nhom + ' - ' + [" + cTableC + @"].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  [" + cTableC + @"] ON [" + cTableB + @"].Ma_nhom = [" + cTableC + @"].Ma_nhom
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	[" + cTableB + @"].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableC + @"].Ma_nhom,[" + cTableC + @"].Ten_nhom,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                        }

                        // Binds @ma_nhom along with the shared parameters; ma_nv is still not
                        // used.
                        da = new SqlDataAdapter(strSql, conn);
                        da.SelectCommand.Parameters.AddWithValue("@ten_kho", ten_kho);
                        da.SelectCommand.Parameters.AddWithValue("@ma_nhom", ma_nhom);
                        da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                        da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                        da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                    }
                }
                else
                {
                    // Reached for any loaiBC other than 2 or 0, such as 1 or -1. The group table
                    // is not joined, DV_Dich is not selected, and ma_nhom is ignored.
                    if (ma_nv == "TC")
                    {
                        // The price flag has the same effect as in the other layouts.
                        if (ingia)
                        {
                            // Without the group join, rows are keyed by item, unit, price and
                            // staff member only.
                            strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	 VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                        }
                        else
                        {
                            // Unpriced staff layout: one row per item, unit and staff member
                            // across all staff.
                            strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	   VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV
 ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                        }
                        // No filter parameters are bound, because "TC" drops the staff condition
                        // and this layout never filters by group.
                        da = new SqlDataAdapter(strSql, conn);
                        da.SelectCommand.Parameters.AddWithValue("@ten_kho", ten_kho);
                        da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                        da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                        da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                    }
                    else
                    {
                        // A specific staff code filters the joined CTGHISO rows, as in the kind-2
                        // staff branches.
                        if (ingia)
                        {
                            // Priced staff layout limited to one staff member; no group column.
                            strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' " +
                                @" as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE  [CTGHISO].Ma_NV =@ma_nv AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV
ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                        }
                        else
                        {
                            // Unpriced staff layout limited to one staff member; one row per item
                            // and unit.
                            strSql = @" SELECT @ten_kho as KHO,[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh as DV_Goc,
                                     SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'
 as Ten_NV
FROM  [" + cTableB + @"] INNER JOIN  VATTU ON [" + cTableB + @"].Ma_VT = VATTU.Ma_VT
 INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai
 WHERE	[CTGHISO].Ma_NV =@ma_nv AND VATTU.isPublic = 1 AND [" + cTableB + @"].isPublic = 1  and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1  and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103)  and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY	[" + cTableB + @"].Ma_VT, [" + cTableB + @"].Ten_VT, [" + cTableB + @"].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV
 ORDER BY	[" + cTableB + @"].Ten_VT, [" + cTableB + @"].Ma_VT, [" + cTableB + @"].DV_Tinh";
                        }
                        // Binds @ma_nv with the shared parameters; the query text on this path
                        // does not reference @ma_nhom.
                        da = new SqlDataAdapter(strSql, conn);
                        da.SelectCommand.Parameters.AddWithValue("@ten_kho", ten_kho);
                        da.SelectCommand.Parameters.AddWithValue("@ma_nv", ma_nv);
                        da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                        da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                        da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                    }
                }


                // Result columns are matched to rptSSKHO columns by name. Columns that a layout
                // does not select, such as GiaGoc, DV_Dich or Ten_NV, are left at their column
                // defaults in the new rows. Fill adds to existing rows, or updates rows by primary
                // key if the table defines one.
                da.Fill(ds.Tables["rptSSKHO"]);
                // Returns the caller's dataset so the call can be chained into report binding.
                return ds;
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace, so query or
                // lookup errors reach the caller unchanged.
                throw;
            }


        }
    }
}
