/*
 * Builds an XML appendix of purchase invoices for one declaration period and returns the rounded
 * purchase and VAT totals in an HTKK_133_bean. First it runs one aggregate query for each of the
 * five VAT133.Mau groups ("1" to "5") to get the sums of GiaMua and thue_vat. Then it loads the
 * unit record to get the tax code that names the output folder, and builds the file name from
 * either the month or the quarter. Next it writes one section for each group, with one row per
 * invoice or a single blank row, followed by a fixed totals section. The row counters Hang and
 * Hang2 advance across all sections, so the order in which sections are written sets every cell
 * ID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DTO = MIVAVEL;
using Bean = MIVAVEL.Bean;
using DAL = MIVAVEL.Dal;
using BLL = MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Bean;
namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {

     
        /// <summary>
        /// Builds the purchase appendix XML for the chosen period and returns the rounded purchase
        /// and VAT totals. Hang and Hang2 are overwritten before use, so the values passed in have
        /// no effect. If any step throws, the error is logged and then rethrown to the caller.
        /// </summary>
        public HTKK_133_bean Ghi_02_GTGT2015_xml(SqlConnection conn, DateTime TuNgay, DateTime DenNgay, int loaiKK, int Quy, string TKhoan, string TGiam, string FD, string TenFile, int Ky, int Hang, int Hang2,string BQ)
        {
            // Only DS_Mua and Thue_Mua are set on this result, and only after all XML text has
            // been built.
            HTKK_133_bean cls = new HTKK_133_bean();
            // Slot b holds the GiaMua sum for Mau group b+1. A group with no matching rows keeps
            // the default zero.
            decimal[] DS_Mua_HH = new decimal[5];
            // Slot b holds the thue_vat sum for Mau group b+1, filled in the same pass as
            // DS_Mua_HH.
            decimal[] Thue_GTGT = new decimal[5];
            // The connection is opened before the try block, so a failure here is not logged by
            // the catch below.
            CommonFunctions.openConn(conn);
            SqlDataAdapter sda = null;
            DataTable tbl = null;
            string Sql = "";
            try
            {
                // Five passes, one for each Mau value from "1" to "5". Each pass reads one
                // aggregate row into slot b of both arrays.
                for (int b = 0; b <= 4; b++)
                {
                    // A TGiam that is empty or only whitespace selects the query without the
                    // five-character exclusion on Tk_no.
                    if (TGiam.Trim().Length > 0)
                    {
                        // Joins ledger lines to VAT rows on Loai and keeps public rows of the
                        // working year inside the date window. It keeps accounts whose debit
                        // account starts with TKhoan and leaves out accounts whose first five
                        // characters equal TGiam.
                        Sql = " Select SUM(GiaMua) as tien, SUM(thue_vat) as thue FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai "
                        + " Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc "
                        + " AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                        + " And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan) And (Left(CTGHISO.Tk_no,5) <> @TGiam) AND (VAT133.Mau = @Mau)";
                        sda = new SqlDataAdapter(Sql, conn);
                        sda.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                        sda.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                        // The upper bound is strict and one day past DenNgay, so the whole end day
                        // is included. For example, DenNgay 31/03 gives "< 01/04", which keeps
                        // entries dated 31/03.
                        sda.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                        sda.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                        sda.SelectCommand.Parameters.AddWithValue("@TGiam", TGiam);
                        // @dolon makes the prefix length match TKhoan exactly. For example, TKhoan
                        // "133" compares Left(Tk_no,3). An empty TKhoan compares two empty
                        // strings, so every account passes.
                        sda.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                        // Mau is compared as text, so pass b = 0 matches the string "1".
                        sda.SelectCommand.Parameters.AddWithValue("@Mau",(b+1).ToString());

                    }
                    else
                    {
                        // Same aggregate as the branch above, without the TGiam exclusion.
                        Sql = " Select SUM(GiaMua) as tien, SUM(thue_vat) as thue FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai "
                        + " Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc "
                        + " AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                        + " And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan) AND (VAT133.Mau = @Mau) ";
                        sda = new SqlDataAdapter(Sql, conn);
                        sda.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                        sda.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                        sda.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                        sda.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                        sda.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                        sda.SelectCommand.Parameters.AddWithValue("@Mau", (b+1).ToString());
                    }
                    tbl = new DataTable();
                    // SUM without GROUP BY always returns exactly one row, so the loop below runs
                    // once per pass even when no data matches.
                    sda.Fill(tbl);

                    foreach (DataRow rs in tbl.Rows)
                    {
                        // When nothing matches, SUM gives NULL. DBNull's ToString is an empty
                        // string, so the slot becomes 0 instead of a parse being attempted.
                        Thue_GTGT[b] = rs[1].ToString().Equals("") ? 0 : (decimal)CommonFunctions.Parse(rs[1].ToString(), DataType.decimalType);
                        DS_Mua_HH[b] = rs[0].ToString().Equals("") ? 0 : (decimal)CommonFunctions.Parse(rs[0].ToString(), DataType.decimalType);
                    }
                }


                DonVi_BLL dv = new DonVi_BLL();
                // The unit record for the working year supplies MST, which becomes the name of the
                // per-unit output folder.
                DONVI Bean = dv.loadAll2(BienTc.namLamViec, conn);
                DLY_ThueDAL thueDAL = new DLY_ThueDAL();
                thueDAL.layTTDly(conn);
                string GdocNgay = Bean.GiamDoc;

                /**************Tao thu muc***/
                string dirName = "";
                // Adds a separator only when FD lacks a trailing backslash. "C:\Out" and "C:\Out\"
                // both become "C:\Out\DataFiles\<MST>\".
                if (CommonFunctions.Right(FD, 1) == "\\")
                {
                    dirName = FD.Trim() + "DataFiles\\" + Bean.MST + "\\";
                }
                else
                {
                    dirName = FD.Trim() + "\\DataFiles\\" + Bean.MST + "\\";
                }

                if (!System.IO.Directory.Exists(dirName))
                {
                    // Directory.CreateDirectory also creates any missing parent folders, such as
                    // DataFiles itself.
                    System.IO.Directory.CreateDirectory(dirName);
                }
                /******Ghi file******/
                string path = "";
                string file = "";
                string kyKK = "";
                // loaiKK 0 names the file by month number. Any other value names it by quarter.
                // Both forms fall back to the prefix "01_2_GTGT_" when TenFile is blank.
                if (loaiKK == 0)
                {
                    file = (TenFile.Trim().Equals("")) ? "01_2_GTGT_" : TenFile;
                    // Pads a one-digit month to two digits. Ky 3 becomes "03", so the file is
                    // "01_2_GTGT_03" followed by the working year and ".xml".
                    kyKK = (Ky.ToString().Trim().Length == 1) ? "0" + Ky.ToString() : Ky.ToString();
                    path = dirName + file + kyKK + BienTc.namLamViec.ToString() + ".xml";

                }
                else
                {
                    file = (TenFile.Trim().Equals("")) ? "01_2_GTGT_" : TenFile;
                    // Quy 2 gives "Q02", so the file is "01_2_GTGT_Q02" followed by the working
                    // year. A two-digit Quy would produce three characters after Q.
                    kyKK = "Q0" + Quy.ToString();
                    path = dirName + file + kyKK + BienTc.namLamViec.ToString() + ".xml";
                }

                if (File.Exists(path))
                {
                    // Any earlier export for the same period is removed first, so the write below
                    // starts a fresh file.
                    File.Delete(path);
                }
                /******************** Ghi du lieu vao xml***************/
                Hang = 8;
                // Each row carries two IDs: CellID with column letter plus Hang starting at 8, and
                // CellID2 with another letter plus Hang2 starting at 18. Both counters move
                // together, except in the final offset before the totals.
                Hang2 = 18;
                string s = "";
                s = "<!-- edited with XML Spy v4.1 U (http://www.xmlspy.com) by ELROREX -->\n";
                s += "<!DOCTYPE Sections SYSTEM " + Nhaykep + "..\\..\\InterfaceTemplates\\Schema.dtd" + Nhaykep + " >\n";
                s += "<Sections Version=" + Nhaykep + "330" + Nhaykep + ">\n";
                // One Dynamic section is written for each Mau group, in the same order as the
                // sums. t matches slot t of DS_Mua_HH.
                for (int t = 0; t <= 4; t++)
                {
                    // F is 0 until the first row of a section has been written. It drives the
                    // FirstCell attribute, which is "0" on the first row and "1" on later rows.
                    int F = 0;
                    s += "<Section Dynamic=" + Nhaykep + "1" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";
                    // Group t = 3 (Mau "4") always gets a single blank row, even though its sums
                    // were queried above. That row has empty text cells and "0" in the K, L and M
                    // amount columns.
                    if (t == 3)  //--Phan thue duoc khau tru ky nay
                    {
                        F = 0;
                        s += "<Cells>\n";
                        string first1 = "";
                        first1 = (F == 0) ? "0" : "1";
                        // Every cell follows the same pattern: a column letter joined to Hang for
                        // CellID and a different letter joined to Hang2 for CellID2. Nhaykep
                        // surrounds each attribute value.
                        s += "<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AU_" + Hang2 + Nhaykep + " FirstCell=" + Nhaykep + first1 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        s += "<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        //-----Phan ky hieu hoa don------
                        s += "<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "E_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        //so hoa don
                        s += "<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        //ngay ghi hoa don
                        s += "<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        s += "<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        //msdn
                        s += "<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "X_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        //Mat hang
                        s += "<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        //-------Chi tieu [22]---------
                        s += "<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        //-------Chi tieu [23]-------
                        s += "<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        //-------Chi tieu [24]-------
                        s += "<Cell CellID=" + Nhaykep + "M_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        //--------Dieu chinh-----------
                        s += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                        s += "</Cells>\n";
                        s += "</Section>\n";
                        // This branch closes its own section, so it advances by 5 in one step: one
                        // row plus the four-row gap the other branches add separately.
                        Hang += 5;
                        Hang2 += 5;
                    }
                    else
                    {
                        // The choice rests on the GiaMua sum being exactly zero. A group whose
                        // records cancel to zero also gets the blank row instead of its invoices.
                        if (DS_Mua_HH[t] == 0)
                        {
                            F = 0;
                            s += "<Cells>\n";
                            string first1 = "";
                            first1 = (F == 0) ? "0" : "1";
                            s += "<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AU_" + Hang2 + Nhaykep + " FirstCell=" + Nhaykep + first1 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            s += "<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            //-----Phan ky hieu hoa don------
                            s += "<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "E_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            //so hoa don
                            s += "<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            //ngay ghi hoa don
                            s += "<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            s += "<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            //msdn
                            s += "<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "X_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            //Mat hang
                            s += "<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            //-------Chi tieu [22]---------
                            s += "<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            //-------Chi tieu [23]-------
                            s += "<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            //-------Chi tieu [24]-------
                            s += "<Cell CellID=" + Nhaykep + "M_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            //--------Dieu chinh-----------
                            s += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                            s += "</Cells>\n";
                            // One row used by the blank placeholder. Together with the += 4 after
                            // the section closes, an empty group advances both counters by 5, like
                            // group 4.
                            Hang++;
                            Hang2++;
                        }
                        else
                        {
                            // The detail query repeats the aggregate's filters for Mau t+1 and
                            // orders rows by VAT133.Ngay, so invoices appear by date.
                            if (TGiam.Trim().Length > 0)
                            {
                                Sql = " Select * FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai "
                                + " Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc "
                                + " AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                                + " And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan) "
                                + " AND (Left(CTGHISO.Tk_no,5) <> @TGiam) AND (VAT133.Mau = @Mau)"
                                + " ORDER BY VAT133.Ngay";
                                sda = new SqlDataAdapter(Sql, conn);
                                sda.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                                sda.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                                sda.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                                sda.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                                sda.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                                sda.SelectCommand.Parameters.AddWithValue("@TGiam", TGiam);
                                sda.SelectCommand.Parameters.AddWithValue("@Mau",( t+1).ToString());
                            }
                            else
                            {
                                Sql = " Select * FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai "
                                + " Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc "
                                + " AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  "
                                + " And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan)"
                                + " AND (VAT133.Mau = @Mau) ORDER BY VAT133.Ngay";
                                sda = new SqlDataAdapter(Sql, conn);
                                sda.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                                sda.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                                sda.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                                sda.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                                sda.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                                sda.SelectCommand.Parameters.AddWithValue("@Mau", (t+1).ToString());
                            }
                            tbl = new DataTable();
                            sda.Fill(tbl);
                            foreach (DataRow tb in tbl.Rows)
                            {
                                // The invoice date comes from the NGAY column and is written out
                                // below in the day/month/year pattern.
                                DateTime Ngay = (DateTime)CommonFunctions.Parse(tb["NGAY"].ToString(), CommonFunctions.IS_DATE);
                                s += "<Cells>\n";
                                string first1 = "";
                                first1 = (F == 0) ? "0" : "1";
                                // The first row of the section carries FirstCell "0" and the rest
                                // carry "1", because F is set to 1 after each row is written.
                                s += "<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AU_" + Hang2 + Nhaykep + " FirstCell=" + Nhaykep + first1 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + tb["Mau_so"].ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                s += "<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + tb["Mau_so_hd"].ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                //-----Phan ky hieu hoa don------
                                s += "<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "E_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet(tb["KY_HIEU"].ToString()) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                //so hoa don
                                s += "<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + tb["SO_HD"].ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                //ngay ghi hoa don
                                s += "<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Ngay.ToString("dd/MM/yyyy") + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                // Ten_DT and MAT_HANG pass through khukytu_dacbiet twice. KY_HIEU
                                // and GHICHU pass through once, and Mau_so, Mau_so_hd, SO_HD and
                                // MST are written as stored.
                                s += "<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet(khukytu_dacbiet(tb["Ten_DT"].ToString())) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                //msdn
                                s += "<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "X_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + tb["MST"].ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                //Mat hang
                                s += "<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet(khukytu_dacbiet(tb["MAT_HANG"].ToString())) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                //-------Chi tieu [22]---------
                                s += "<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(tb["GiaMua"].ToString(), DataType.decimalType)).ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                //-------Chi tieu [23]-------
                                s += "<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(tb["THUE_SUAT"].ToString(), DataType.decimalType)).ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                //-------Chi tieu [24]-------
                                s += "<Cell CellID=" + Nhaykep + "M_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(tb["THUE_VAT"].ToString(), DataType.decimalType)).ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                //--------Dieu chinh-----------
                                if (!tb["Ghichu"].ToString().Trim().Equals(""))
                                {
                                    // "Ghichu" and "GHICHU" resolve to the same column because
                                    // DataTable column lookup falls back to a case-insensitive
                                    // match. A non-zero parsed value is written rounded, and
                                    // otherwise the note text is written through khukytu_dacbiet.
                                    if ((decimal)CommonFunctions.Parse(tb["GHICHU"].ToString().Trim(), DataType.decimalType) != 0)
                                    {
                                        s += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(tb["GHICHU"].ToString(), DataType.decimalType)).ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                    }
                                    else
                                    {
                                        s += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet(tb["GHICHU"].ToString()) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                    }
                                }
                                else
                                {
                                    s += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                }
                                s += "</Cells>\n";
                                // After the first row, F stays 1 for the rest of this section. It
                                // is reset to 0 at the start of the next section.
                                F = 1;
                                Hang++;
                                Hang2++;

                            }
                        }
                        s += "</Section>\n";
                        // Adds a four-row gap after each group with data. For example, a group
                        // with 3 invoices advances both counters by 3 + 4 = 7.
                        Hang += 4;
                        Hang2 += 4;
                    }
                }
                //-------------Chi tieu THUEKHAU TRU THUE DAU RA DO MUA VAO----------
                Hang += 8;
                Hang2 += 4;
                decimal DS = 0;
                decimal TD = 0;
                // The totals cover only groups Mau "1" to "3". Groups 4 and 5 are written as
                // sections but are not counted here.
                DS = DS_Mua_HH[0] + DS_Mua_HH[1] + DS_Mua_HH[2];
                // Math.Round with no mode uses round-half-to-even, so 1234.5 becomes 1234 and
                // 1235.5 becomes 1236. The same rule applies to every amount rounded above.
                DS = Math.Round(DS, 0);
                TD = Thue_GTGT[0] + Thue_GTGT[1] + Thue_GTGT[2];
                TD = Math.Round(TD, 0);
                s += "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";
                //-------Chi tieu [25]-------
                s += "<Cells>\n";
                // The purchase total goes in row Hang, with CellID2 at Hang2.
                s += "<Cell CellID=" + Nhaykep + "K_" + Hang.ToString() + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2.ToString() + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (DS) + Nhaykep + " />\n";
                // The VAT total goes one row lower for CellID and two rows lower for CellID2, so
                // the two ID columns drift apart here.
                s += "<Cell CellID=" + Nhaykep + "K_" + (Hang + 1) + Nhaykep + " CellID2=" + Nhaykep + "AF_" + (Hang2 + 2) + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + TD + Nhaykep + " />\n";
                s += "</Cells>\n";
                s += "</Section> \n";
                s += "</Sections>";
                // These are the same rounded totals as in the file, so the caller sees exactly
                // what was exported.
                cls.DS_Mua = DS;
                cls.Thue_Mua = TD;
                // The whole XML text is written at once, only after every query and row has
                // succeeded, so a failure earlier leaves no new file.
                CommonFunctions.ghiFile(s, path);
              

            }
            catch (Exception ex)
            {
                // Exceptions are logged and then rethrown, so callers can tell a failed export
                // from one where every total is zero.
                Config.Errlog("Ket xuat HTKK -GHI_02_GTGT: ", ex.Message);
                // A bare throw keeps the original exception and its stack trace for the caller
                // after the message is logged.
                throw;
            }
            // Reached only when the file was written. Any failure leaves through the rethrow
            // instead.
            return cls;
        }
    }
}
