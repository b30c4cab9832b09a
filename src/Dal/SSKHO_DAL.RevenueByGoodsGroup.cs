/*
 * Runs one aggregate revenue query per call for a goods-by-account report and loads its rows into
 * the rptSSKHO table of the caller's dsReport. The single method picks one of sixteen SQL texts.
 * The choice depends on the report kind (loaiBC), on whether a staff code narrows the rows
 * (ma_nv), on whether a goods group narrows them (ma_nhom, in two of the three kinds), and on
 * whether unit price is split out (ingia). The item table and group table names are derived from
 * the account number and spliced in as bracketed identifiers, while every value goes in as a SQL
 * parameter. The method never closes conn, so the caller keeps ownership of it.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using MIVAVEL.Reports;

namespace MIVAVEL.Dal
{
    public partial class SSKHO_DAL
    {
        /// <summary>
        /// Returns the same ds it was given, after appending the query rows to
        /// ds.Tables["rptSSKHO"], which must already exist in it. so_tk chooses both the item table
        /// and the TK_CO account, Ten_tk only feeds the KHO label, and tuNgay and denNgay bound the
        /// posting dates, with denNgay counted as a whole day. loaiBC 2 yields staff and
        /// group-label columns, 0 yields the group label without staff, and any other value yields
        /// staff without the group label; ingia adds a GiaGoc price column in every kind.
        /// </summary>
        public dsReport SoTHDoanhthuHH_TatcaKonhom(dsReport ds, string so_tk, string Ten_tk, string ma_nhom, string ma_nv, DateTime tuNgay, DateTime denNgay,Boolean ingia,int loaiBC,SqlConnection conn)
        {
            // Starts empty; every path below overwrites it before the adapter is created from it.
            string sQL = "";

            try
            {
                // Left unassigned here; each branch creates its own adapter over the finished
                // text.
                SqlDataAdapter da;
                // Called before any query work; conn is not closed anywhere in this method, so its
                // lifetime stays with the caller.
                CommonFunctions.openConn(conn);

                string khoDangChon, tableName, TenNhom;

                // Constant label returned as the KHO column on every row, built by prefixing the
                // account name.
                khoDangChon = "Tài khoản:: " + Ten_tk;
                // The item table's name comes from the account number and is spliced into the SQL
                // text rather than bound, because table identifiers cannot be passed as
                // parameters.
                tableName = CommonFunctions.getTableName(so_tk, conn);
                // null becomes empty before Replace, and each ] is doubled so the name stays
                // inside one [ ] quoted identifier: a name a]b is written as [a]]b] in the SQL.
                tableName = (tableName ?? "").Replace("]", "]]");
                // The group table name is NhomVT followed by the account number, e.g. so_tk 5111
                // gives [NhomVT5111]; it is escaped the same way and only the group-filtered texts
                // use it.
                TenNhom = ("NhomVT" + so_tk).Replace("]", "]]");

                // loaiBC 2 is the only kind whose texts select both Ten_NV and DV_Dich; when no
                // group is chosen, DV_Dich is the empty string.
                if (loaiBC == 2)//báo cáo theo nhân viên
                {
                    // The literal code "TC" turns the staff filter off, so every staff member
                    // appears; any other value, null included, becomes an exact Ma_NV match. The
                    // comparison is ordinal and case-sensitive, so "tc" is treated as a staff
                    // code.
                    if (ma_nv == "TC")
                    {
                        // Only the empty string means no goods group; a null ma_nhom fails this
                        // test and takes the group branch.
                        if (ma_nhom == "")
                        {

                            // ingia adds Vattu.Don_Gia both as GiaGoc and as a grouping key, so an
                            // item sold at several prices yields one row per price.
                            if (ingia)
                            {
                                // Item rows are joined to VATTU on Ma_VT and VATTU to CTGHISO on
                                // Loai, and both isPublic flags must be 1. The account and date
                                // window are checked only inside the subquery, which collects Loai
                                // values of public CTGHISO rows whose TK_CO equals @SO_TK and
                                // whose NGAYGS lies in [@tuNgay, @denNgay); the outer CTGHISO join
                                // matches on Loai alone. Grouping by item, unit, Don_Gia and staff
                                // makes LgGoc and TienGoc the sums of So_Luong and Thanh_Tien per
                                // item, price and staff member.
                                sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc,'' as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'  as Ten_NV"
                                    + " FROM  [" + tableName + "] INNER JOIN "
                                    + " VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " + " INNER JOIN "
                                    + " CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";

                            }
                            else
                            {
                                // Same as the priced text but without GiaGoc and without Don_Gia
                                // in GROUP BY, so prices merge: an item sold 3 units for 30 at
                                // price 10 and 2 units for 24 at price 12 by one staff member
                                // gives one row with LgGoc 5 and TienGoc 54 instead of two rows.
                                sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc,'' as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'  as Ten_NV"
                                    + " FROM  [" + tableName + "] INNER JOIN "
                                    + " VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " + " INNER JOIN "
                                    + " CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t   VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV  ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh"; 
                            }

                            // When editing any of these texts, keep the parameter list of its
                            // branch in step with the @ names the text uses.
                            da = new SqlDataAdapter(sQL, conn);
                            // @ten_kho carries the label built above and is selected as a constant
                            // KHO column on every row.
                            da.SelectCommand.Parameters.AddWithValue("@ten_kho", khoDangChon);
                            da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                            // AddWithValue infers the SQL type from the .NET value, so the
                            // DateTime arguments go in as date-time values rather than text, and
                            // style 103 in the convert calls has no effect on them; it only
                            // matters for NGAYGS if that column holds day-first text.
                            da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                            // The bound is the day after denNgay and the query compares with a
                            // strict <, so the whole of denNgay is included: denNgay at midnight
                            // on the 31st gives a bound at midnight on the next day, keeping
                            // postings at 23:59 on the 31st. Any time part on either date is kept
                            // and shifts its bound; denNgay equal to DateTime.MaxValue makes
                            // AddDays throw before the query runs.
                            da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));

                        }
                        else
                        {
                            if (ingia)
                            {

                                // The group table is inner-joined on Ma_nhom, so items whose group
                                // code has no row there drop out. DV_Dich becomes the group code
                                // and name joined by ' - ', e.g. code G1 with name Tools gives 'G1
                                // - Tools'; the group columns sit in GROUP BY so that DV_Dich can
                                // be selected.
                                sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + TenNhom
                                    + "].Ma_Nhom + ' - ' + [" + TenNhom + "].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'  as Ten_NV FROM  [" + tableName
                                    + "] INNER JOIN  VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT" +
                                    " INNER JOIN  [" + TenNhom + "] ON [" + tableName + "].Ma_nhom = [" + TenNhom + "].Ma_nhom " +
                                    " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t[" + tableName + "].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) "
                                    + "GROUP BY\t["
                                    + TenNhom + "].Ma_nhom,[" + TenNhom + "].Ten_nhom,[" + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";

                            }
                            else
                            {
                                // Group-filtered text without price: identical to the priced one
                                // except that GiaGoc and Don_Gia are absent from SELECT and GROUP
                                // BY.
                                sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + TenNhom
                                    + "].Ma_Nhom + ' - ' + [" + TenNhom + "].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'  as Ten_NV FROM  [" + tableName
                                    + "] INNER JOIN  VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT" +
                                    " INNER JOIN  [" + TenNhom + "] ON [" + tableName + "].Ma_nhom = [" + TenNhom + "].Ma_nhom " +
                                    " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t[" + tableName + "].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) "
                                    + "GROUP BY\t["
                                    + TenNhom + "].Ma_nhom,[" + TenNhom + "].Ten_nhom,[" + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";
                            }

                            // The group branch binds @ma_nhom on top of the same four values the
                            // ungrouped branch uses.
                            da = new SqlDataAdapter(sQL, conn);
                            da.SelectCommand.Parameters.AddWithValue("@ten_kho", khoDangChon);
                            // Bound as given, so it must equal the stored Ma_nhom under the
                            // column's collation for any row to come back.
                            da.SelectCommand.Parameters.AddWithValue("@ma_nhom", ma_nhom);
                            da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                            da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                            da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                        }
                    }
                    else
                    {
                        // A specific staff code: the texts below add [CTGHISO].Ma_NV = @ma_nv to
                        // the outer WHERE, which narrows the joined CTGHISO rows, while the Loai
                        // subquery has no staff condition.
                        if (ma_nhom == "")
                        {
                            if (ingia)
                            {
                                // Ten_NV is shown as the name followed by the code in parentheses,
                                // e.g. Ten_NV Sales with Ma_NV NV01 gives 'Sales (NV01)'. Under
                                // SQL Server's default null handling, a null in either part makes
                                // the whole value null. Rows stay grouped by Ma_NV and Ten_NV even
                                // though only one code passes the filter.
                                sQL = " SELECT @ten_kho as KHO,["
                                        + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, '' as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'  as Ten_NV"
                                        + " FROM  [" + tableName + "] INNER JOIN "
                                        + " VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " + " INNER JOIN "
                                        + " CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                          " WHERE  [CTGHISO].Ma_NV =@ma_nv AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                        " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                        " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                        " and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                        + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV ORDER BY\t["
                                        + tableName + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName
                                        + "].DV_Tinh";
                            }
                            else
                            {
                                // Staff-filtered text without price; GiaGoc is missing from the
                                // result and Don_Gia from the grouping.
                                sQL = " SELECT @ten_kho as KHO,["
                                        + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, '' as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' as Ten_NV"
                                        + " FROM  [" + tableName + "] INNER JOIN "
                                        + " VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " +
                                        " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai "
                                        + " WHERE\t[CTGHISO].Ma_NV =@ma_nv AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                        " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                        " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                        " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                        + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV  ORDER BY\t["
                                        + tableName + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName
                                        + "].DV_Tinh";
                            }

                            da = new SqlDataAdapter(sQL, conn);
                            da.SelectCommand.Parameters.AddWithValue("@ten_kho", khoDangChon);
                            // @ma_nv is added only in branches whose text filters on staff; the TC
                            // branches leave it out.
                            da.SelectCommand.Parameters.AddWithValue("@ma_nv", ma_nv);
                            da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                            da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                            da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));

                        }
                        else
                        {
                            // Both filters at once: staff in the outer WHERE and goods group
                            // through the joined group table and the Ma_nhom condition.
                            if (ingia)
                            {

                                // Priced variant, so the grouping includes group code and name,
                                // item, unit, Don_Gia and staff.
                                sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + TenNhom
                                    + "].Ma_Nhom + ' - ' + [" + TenNhom + "].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' as Ten_NV " +
                                     " FROM  [" + tableName
                                    + "] INNER JOIN  VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT" +
                                    " INNER JOIN  [" + TenNhom + "] ON [" + tableName + "].Ma_nhom = [" + TenNhom + "].Ma_nhom " +
                                      " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t[CTGHISO].Ma_NV =@ma_nv AND\t[" + tableName + "].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t[" + TenNhom + "].Ma_nhom,[" + TenNhom + "].Ten_nhom,[" + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";

                            }
                            else
                            {
                                // Same shape without Don_Gia, so all prices of one item for one
                                // staff member fold into a single row.
                                sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + TenNhom
                                    + "].Ma_Nhom + ' - ' + [" + TenNhom + "].Ten_Nhom) as DV_Dich,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' as Ten_NV " +
                                     " FROM  [" + tableName
                                    + "] INNER JOIN  VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT" +
                                    " INNER JOIN  [" + TenNhom + "] ON [" + tableName + "].Ma_nhom = [" + TenNhom + "].Ma_nhom " +
                                      " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t[CTGHISO].Ma_NV =@ma_nv AND\t[" + tableName + "].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                    + TenNhom + "].Ma_nhom,[" + TenNhom + "].Ten_nhom,[" + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";
                            }

                            // This branch needs all six parameters: both filters plus the label,
                            // account and the two date bounds.
                            da = new SqlDataAdapter(sQL, conn);
                            da.SelectCommand.Parameters.AddWithValue("@ten_kho", khoDangChon);
                            da.SelectCommand.Parameters.AddWithValue("@ma_nhom", ma_nhom);
                            // Parameter order does not matter here, because SqlClient matches
                            // parameters by name.
                            da.SelectCommand.Parameters.AddWithValue("@ma_nv", ma_nv);
                            da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                            da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                            da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                        }
                    }
                }
                else if (loaiBC == 0)//báo cáo thông thường (ko gồm tên nv)
                {
                    // loaiBC 0 selects and groups no staff columns, so ma_nv is never read on this
                    // path and one row covers all staff for an item (and price, with ingia).
                    if (ma_nhom == "")
                    {
                        if (ingia)
                        {
                            // Without Ma_NV or Ten_NV in GROUP BY, the sums run over every joined
                            // CTGHISO row for the item, whatever its staff.
                            sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, '' as DV_Dich"
                                    + " FROM  [" + tableName + "] INNER JOIN "
                                    + " VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " +
                                      " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai "
                                    + " WHERE\t VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,Vattu.Don_Gia ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";
                        }
                        else
                        {
                            // Unpriced and ungrouped: the narrowest grouping of all the texts,
                            // item, name and unit only.
                            sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, '' as DV_Dich"
                                    + " FROM  [" + tableName + "] INNER JOIN "
                                    + " VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " + " INNER JOIN "
                                    + " CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t   VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh  ORDER BY\t["
                                    + tableName + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName
                                    + "].DV_Tinh";
                        }

                        // Binds the same four parameters as the staff-wide, ungrouped branch of
                        // loaiBC 2.
                        da = new SqlDataAdapter(sQL, conn);
                        da.SelectCommand.Parameters.AddWithValue("@ten_kho", khoDangChon);
                        da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                        da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                        da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));

                    }
                    else
                    {
                        // In this group branch, the SQL selects and groups by the goods group
                        // columns but not the staff columns, so rows are not split per staff member.
                        if (ingia)
                        {
                            // Group label and group filter as in loaiBC 2, priced, but with no
                            // Ten_NV column in the result.
                            sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + TenNhom
                                    + "].Ma_Nhom + ' - ' + [" + TenNhom + "].Ten_Nhom) as DV_Dich FROM  [" + tableName
                                    + "] INNER JOIN  VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT" +
                                    " INNER JOIN  [" + TenNhom + "] ON [" + tableName + "].Ma_nhom = [" + TenNhom + "].Ma_nhom " +
                                    " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t[" + tableName + "].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t[" + TenNhom + "].Ma_nhom,[" + TenNhom + "].Ten_nhom,[" + tableName
                                    + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,Vattu.Don_Gia ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";

                        }
                        else
                        {
                            // Unpriced counterpart of the text above.
                            sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, ([" + TenNhom
                                    + "].Ma_Nhom + ' - ' + [" + TenNhom + "].Ten_Nhom) as DV_Dich FROM  [" + tableName
                                    + "] INNER JOIN  VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT" +
                                    " INNER JOIN  [" + TenNhom + "] ON [" + tableName + "].Ma_nhom = [" + TenNhom + "].Ma_nhom " +
                                    " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t[" + tableName + "].Ma_nhom= @ma_nhom AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t[" + TenNhom + "].Ma_nhom,[" + TenNhom + "].Ten_nhom,[" + tableName
                                    + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";
                        }

                        da = new SqlDataAdapter(sQL, conn);
                        da.SelectCommand.Parameters.AddWithValue("@ten_kho", khoDangChon);
                        // @ma_nhom is the only filter value beyond the label, account and dates in
                        // this kind.
                        da.SelectCommand.Parameters.AddWithValue("@ma_nhom", ma_nhom);
                        da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                        da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                        da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                    }
                }
                else
                {
                    // Any loaiBC other than 2 or 0, negative values included, lands here. These
                    // texts select Ten_NV but neither DV_Dich nor a group join, and ma_nhom has no
                    // effect on this path.
                    if (ma_nv == "TC")//bao cáo nv+cty
                    {
                        if (ingia)
                        {
                            // Unlike loaiBC 2, no DV_Dich column is produced, so the returned rows
                            // leave that column of rptSSKHO unset.
                            sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'  as Ten_NV"
                                    + " FROM  [" + tableName + "] INNER JOIN "
                                    + " VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " +
                                      " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai "
                                    + " WHERE\t VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                     + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";
                        }
                        else
                        {
                            // Unpriced, all staff: one row per item, unit and staff member.
                            sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'  as Ten_NV"
                                    + " FROM  [" + tableName + "] INNER JOIN "
                                    + " VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " + " INNER JOIN "
                                    + " CTGHISO ON [CTGHISO].Loai = VATTU.Loai " +
                                      " WHERE\t   VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                   + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV  ORDER BY\t["
                                    + tableName + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName
                                    + "].DV_Tinh";
                        }

                        // No @ma_nv here, since the TC text has no staff condition.
                        da = new SqlDataAdapter(sQL, conn);
                        da.SelectCommand.Parameters.AddWithValue("@ten_kho", khoDangChon);
                        da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                        da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                        da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                    }
                    else
                    {
                        // Specific staff code for this kind: same filter as in loaiBC 2, still
                        // without any group handling.
                        if (ingia)
                        {
                            // Priced variant; each row is one item, price and staff entry for the
                            // chosen code.
                            sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc,Vattu.Don_Gia as GiaGoc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc, CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')'  as Ten_NV FROM  [" + tableName
                                    + "] INNER JOIN  VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " +
                                      " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai "
                                    + " WHERE  [CTGHISO].Ma_NV =@ma_nv AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103)  < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                     + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,Vattu.Don_Gia,CTGHISO.Ma_NV,CTGHISO.Ten_NV ORDER BY\t[" + tableName
                                    + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName + "].DV_Tinh";
                        }
                        else
                        {
                            // Unpriced variant of the text above.
                            sQL = " SELECT @ten_kho as KHO,["
                                    + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh as DV_Goc, SUM(VATTU.So_Luong) as LgGoc,  sum(VATTU.Thanh_Tien) as TienGoc,CTGHISO.Ten_NV + ' (' + CTGHISO.Ma_NV + ')' as Ten_NV FROM  [" + tableName
                                    + "] INNER JOIN  VATTU ON [" + tableName + "].Ma_VT = VATTU.Ma_VT " +
                                    " INNER JOIN  CTGHISO ON [CTGHISO].Loai = VATTU.Loai "
                                    + " WHERE\t[CTGHISO].Ma_NV =@ma_nv AND VATTU.isPublic = 1 AND [" + tableName + "].isPublic = 1 " +
                                    " and VATTU.LOAI in (select LOAI from CTGHISO where isPublic = 1 " +
                                    " and convert(datetime,NGAYGS,103) >= convert(datetime,@tuNgay,103) " +
                                    " and convert(datetime,NGAYGS,103) < convert(datetime,@denNgay,103) and TK_CO = @SO_TK) GROUP BY\t["
                                   + tableName + "].Ma_VT, [" + tableName + "].Ten_VT, [" + tableName + "].DV_Tinh,CTGHISO.Ma_NV,CTGHISO.Ten_NV  ORDER BY\t["
                                    + tableName + "].Ten_VT, [" + tableName + "].Ma_VT, [" + tableName
                                    + "].DV_Tinh";
                        }

                        da = new SqlDataAdapter(sQL, conn);
                        da.SelectCommand.Parameters.AddWithValue("@ten_kho", khoDangChon);
                        // Bound as given, so the match follows the Ma_NV column's collation.
                        da.SelectCommand.Parameters.AddWithValue("@ma_nv", ma_nv);
                        da.SelectCommand.Parameters.AddWithValue("@SO_TK", so_tk);
                        da.SelectCommand.Parameters.AddWithValue("@tuNgay", tuNgay);
                        da.SelectCommand.Parameters.AddWithValue("@denNgay", denNgay.AddDays(1));
                    }

                }
                
                // da is definitely assigned here, because each of the three report kinds assigns
                // it on both of its inner paths. Fill adds rows to whatever the table already
                // holds, matching columns by the SELECT aliases; if the same ds is filled twice
                // without clearing, rows accumulate unless the table's primary key merges them.
                da.Fill(ds.Tables["rptSSKHO"]);
               
                // The caller's instance is returned, not a new data set, so the argument and the
                // return value refer to the same object.
                return ds;
            }
            catch (Exception)
            {
               
                // The bare throw rethrows the same exception with its stack trace intact; the
                // catch does no cleanup, so failures from opening, name lookup, AddDays or the
                // query reach the caller unchanged.
                throw;
            }
        }
    }
}
