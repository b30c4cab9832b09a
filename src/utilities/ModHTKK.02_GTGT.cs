/*
 * Builds an XML declaration file listing purchase invoices grouped by VAT133.Mau values 1 to 5 for
 * one working year and period, writes it under a DataFiles folder named by the DONVI record's MST,
 * and returns rounded purchase and tax totals. A first pass runs five aggregate queries over
 * VAT133 joined to CTGHISO to get each group's amount and tax. A second pass reuses those sums to
 * decide, group by group, whether to write a single blank row or to query and write every matching
 * invoice line in date order. Two counters, Hang and Hang2, advance together across all sections
 * to number the CellID and CellID2 rows, and their final values place the closing totals section.
 * Any failure is logged and swallowed, and the bean is returned either way.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using System.Windows.Forms;
namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {
        /// <summary>
        /// Only TuNgay, DenNgay, loaiKK, Quy, TKhoan, TGiam, FD, TenFile and Ky shape the output.
        /// Hang and Hang2 are overwritten before use, so the values passed in have no effect, and
        /// as plain int parameters the caller's variables never change. TKhoan and TGiam must not
        /// be null, because Length and Trim are read on them for every query.
        /// </summary>
        public HTKK_133_bean Ghi_02_GTGT_xml(SqlConnection conn, DateTime TuNgay, DateTime DenNgay, int loaiKK, int Quy, string TKhoan, String TGiam, string FD, string TenFile, int Ky, int Hang, int Hang2, string BQ)
        {
            // Returned even when an exception is caught; DS_Mua and Thue_Mua are assigned only
            // once the whole document string has been built.
            HTKK_133_bean obj = new HTKK_133_bean();
            // d[k] holds SUM(GiaMua) for Mau k+1, so index 0 is Mau '1'. A group with no matching
            // rows keeps 0, which later makes the second pass write a blank row instead of
            // querying details.
            decimal[] d = new decimal[5];
            // Tax sums filled in parallel with d; only e[0] to e[2] feed the returned Thue_Mua.
            decimal[] e = new decimal[5];

            // The connection is opened once here. SqlDataAdapter.Fill leaves an already open
            // connection open, so every query below shares it, and nothing in this method closes
            // it.
            CommonFunctions.openConn(conn);
            SqlDataAdapter da = null;
            DataTable dt = null;
            string s = "";
            try
            {
                // First pass: one aggregate query per group, with k from 0 to 4 sent as Mau k+1;
                // for example, k = 2 queries Mau '3'.
                for (int k = 0; k < 5; k++)
                {
                    // A non-blank TGiam adds an exclusion on the first five characters of Tk_no;
                    // an empty or whitespace TGiam drops that filter entirely.
                    if (TGiam.Trim().Length > 0)
                    {
                        // A row matches when both tables are public, the journal line is in the
                        // working year, ngaygs falls in the range (both sides converted with style
                        // 103, dd/mm/yyyy), and Tk_no starts with TKhoan. For example, TKhoan
                        // '133' with @dolon 3 keeps Tk_no '1331' but not '1111'.
                        s = " Select SUM(GiaMua) as tien, SUM(thue_vat) as thue FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai  Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc \r\n                                AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  \r\n                                And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan) And (Left(CTGHISO.Tk_no,5) <> @TGiam) AND (VAT133.Mau = @Mau)";
                        da = new SqlDataAdapter(s, conn);
                        da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                        da.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                        // DenNgay plus one day, used with a strict less-than, makes the end date
                        // inclusive for its whole day: a DenNgay on the last day of a month gives
                        // a bound of the first of the next month.
                        da.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                        da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                        da.SelectCommand.Parameters.AddWithValue("@TGiam", TGiam);
                        // @dolon is the LEFT length, so it has to equal TKhoan.Length for the
                        // prefix comparison to be able to match.
                        da.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                        // Mau is compared as text, so the group number is converted to a string.
                        da.SelectCommand.Parameters.AddWithValue("@Mau", (k + 1).ToString());
                    }
                    else
                    {
                        // Same aggregate without the TGiam exclusion. The parameters are added in
                        // a different order from the other branch, but each one is bound by name.
                        s = " Select SUM(GiaMua) as tien, SUM(thue_vat) as thue FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai  Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc \r\n                              AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  \r\n                              And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan) AND (VAT133.Mau = @Mau)";
                        da = new SqlDataAdapter(s, conn);
                        da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                        da.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                        da.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                        da.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                        da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                        da.SelectCommand.Parameters.AddWithValue("@Mau", (k + 1).ToString());
                    }
                    // A fresh table per group keeps one group's sums from carrying into the next.
                    dt = new DataTable();
                    da.Fill(dt);
                    // SUM without GROUP BY returns exactly one row, so this body runs once per
                    // group. When nothing matches, SUM yields NULL, DBNull.ToString() gives an
                    // empty string, and the slot is set to 0.
                    foreach (DataRow row in dt.Rows)
                    {
                        // Column 1 is the thue sum and column 0 the tien sum, following the select
                        // order.
                        e[k] = row[1].ToString().Equals("") ? 0 : (decimal)CommonFunctions.Parse(row[1].ToString(), DataType.decimalType);
                        d[k] = row[0].ToString().Equals("") ? 0 : (decimal)CommonFunctions.Parse(row[0].ToString(), DataType.decimalType);
                    }
                }

                // Unit details for the working year; its MST names the output subfolder.
                DonVi_BLL donVi_bll = new MIVAVEL.Bean.DonVi_BLL();
                MIVAVEL.Bean.DONVI dv = donVi_bll.loadAll2(BienTc.namLamViec, conn);
                {
                    DLY_ThueDAL thueDAL = new DLY_ThueDAL();
                    thueDAL.layTTDly(conn);
                    string nguoiXml = dv.GiamDoc;
                    {
                        
                        string fol = "";
                        // Joins FD and the DataFiles subfolder with exactly one separator. FD
                        // 'C:\App' and 'C:\App\' both give 'C:\App\DataFiles\' + MST + '\'.
                        if (CommonFunctions.Right(FD,1) == "\\")
                        {
                            fol = FD.Trim() + "DataFiles\\" + dv.MST + "\\";
                        }
                        else
                        {
                            fol = FD.Trim() + "\\DataFiles\\" + dv.MST + "\\";
                        }

                        // Directory.CreateDirectory also creates any missing parent folders, so a
                        // folder that has never been exported to works.
                        if (!Directory.Exists(fol))
                        {
                            Directory.CreateDirectory(fol);
                        }
                        string file = "";
                        string st01 = "";
                        string st02 = "";
                        // A loaiKK of 0 names the file by period Ky, and any other value names it
                        // by quarter Quy. In both cases a blank TenFile falls back to the default
                        // prefix, and the name ends with the working year and '.xml'.
                        if (loaiKK == 0)
                        {
                            st01 = TenFile.Trim().Equals("") ? "01_2_GTGT_" : TenFile;
                            // Pads single-digit periods: Ky 3 gives '03', while Ky 12 stays '12'.
                            st02 = Ky.ToString().Trim().Length == 1 ? "0" + Ky.ToString() : Ky.ToString();
                            file = fol + st01 + st02 + BienTc.namLamViec.ToString() + ".xml";
                        }
                        else
                        {
                            st01 = TenFile.Trim().Equals("") ? "01_2_GTGT_" : TenFile;
                            // The quarter suffix is 'Q0' plus Quy, so Quy 2 gives 'Q02'.
                            st02 = "Q0" + Quy.ToString();
                            file = fol + st01 + st02 + BienTc.namLamViec.ToString() + ".xml";
                        }

                        // File name  
                        if (File.Exists(file))
                        {
                            // Any earlier export for the same period is removed now, and the new
                            // content is written only at the very end; if building fails in
                            // between, no file remains at this path.
                            File.Delete(file);
                        }

                        // Starting row numbers for the two cell-addressing schemes. Every Cell in
                        // the dynamic sections uses Hang in CellID and Hang2 in CellID2, and the
                        // loop advances both by the same amounts.
                        Hang = 8;
                        Hang2 = 18;
                        // The whole document is accumulated in this string and written in one call
                        // at the end.
                        string h = "";
                        h = "<!-- edited with XML Spy v4.1 U (http://www.xmlspy.com) by ELROREX -->\n";
                        // The header and DTD reference are fixed literals, with Nhaykep placed on
                        // each side of every attribute value.
                        h += "<!DOCTYPE Sections SYSTEM " + Nhaykep + "..\\..\\InterfaceTemplates\\Schema.dtd" + Nhaykep + " >\n";
                        h = h + "<Sections Version=" + Nhaykep +330 +Nhaykep+ ">\n";

                        // Second pass: one Section with Dynamic '1' per group, in Mau order 1 to
                        // 5, each holding one Cells element per written row.
                        for (int i = 0; i < 5; i++)
                        {
                            // z marks the first row in a section: the first Cells gets FirstCell
                            // '0' and later ones get '1'.
                            int z = 0;
                            h+= "<Section Dynamic=" + Nhaykep + "1" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";

                            // The fourth group (i = 3, Mau '4') is always written as one blank
                            // row, whatever d[3] holds, and it closes its own Section here instead
                            // of at the shared close below.
                            if (i == 3)
                            {
                                z = 0;

                                h += "<Cells>\n";

                                st01 = z == 0 ? "0" : "1";
                                h += "<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AU_" + Hang2 + Nhaykep + " FirstCell=" + Nhaykep + st01 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "E_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "X_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                // In blank rows the K, L and M cells carry '0', while all other
                                // cells carry an empty value.
                                h += "<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "M_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                h += "</Cells>\n";

                                h += "</Section>\n";

                                // Advances by five, the same total a blank row takes in the other
                                // branch: one for the row plus the four-row section gap.
                                Hang = Hang + 5;
                                Hang2 = Hang2 + 5;
                            }
                            else
                            {
                                // A group whose purchase sum is exactly 0 gets a single blank row
                                // and no detail query. This includes a group whose rows cancel
                                // out, for example +100 and -100.
                                if (d[i] == 0)
                                {

                                    z = 0;
                                    h += "<Cells>\n";
                                    st01 = z == 0 ? "0" : "1";
                                    h += "<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AU_" + Hang2 + Nhaykep + " FirstCell=" + Nhaykep + st01 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "E_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "X_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "M_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                    h += "</Cells>\n";

                                    // The blank row uses one row number, and the section gap below
                                    // adds four more.
                                    Hang++;
                                    Hang2++;

                                }
                                else
                                {
                                    // The detail query uses the same filters as the first pass, so
                                    // its GiaMua values add up to d[i]. ORDER BY VAT133.Ngay
                                    // writes the rows in ascending date order.
                                    if (TGiam.Trim().Length > 0)
                                    {
                                        // SELECT * returns the columns of both joined tables; the
                                        // named columns read below come from that combined row.
                                        s = " Select * FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai  Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc\r\n                                        AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  \r\n                                        And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan)\r\n                                         AND (Left(CTGHISO.Tk_no,5) <> @TGiam) AND (VAT133.Mau = @Mau) ORDER BY VAT133.Ngay";
                                        da = new SqlDataAdapter(s, conn);
                                        da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                                        da.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                                        da.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                                        da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                                        da.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                                        da.SelectCommand.Parameters.AddWithValue("@TGiam", TGiam);
                                        // Here the group number comes from i, where the first pass
                                        // used k.
                                        da.SelectCommand.Parameters.AddWithValue("@Mau", (i + 1).ToString());
                                    }
                                    else
                                    {
                                        s = " Select * FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai  Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc \r\n                                     AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  \r\n                                     And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan)\r\n                                     AND (VAT133.Mau = @Mau) ORDER BY VAT133.Ngay";
                                        da = new SqlDataAdapter(s, conn);
                                        da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                                        da.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                                        da.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                                        da.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                                        da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                                        da.SelectCommand.Parameters.AddWithValue("@Mau", (i + 1).ToString());
                                    }
                                    dt = new DataTable();
                                    da.Fill(dt);
                                    // Reset so that the first detail row of this group is flagged
                                    // FirstCell '0'.
                                    z = 0;
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        // NGAY is parsed with CommonFunctions.IS_DATE and
                                        // reformatted below as dd/MM/yyyy. If the result is not a
                                        // DateTime, the cast throws, and the outer catch ends the
                                        // export without writing a file.
                                        DateTime ngay = (DateTime)CommonFunctions.Parse(row["NGAY"].ToString(), CommonFunctions.IS_DATE);
                                        h += "<Cells>\n";

                                        st01 = z == 0 ? "0" : "1";
                                        // Cells run across columns C to N on the CellID row, each
                                        // paired with its own CellID2 column. Text fields such as
                                        // Mau_so, KY_HIEU, SO_HD and MST are copied straight from
                                        // the row.
                                        h += "<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AU_" + Hang2 + Nhaykep + " FirstCell=" + Nhaykep + st01 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + row["Mau_so"].ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        h += "<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + row["Mau_so_hd"].ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        h += "<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "E_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + row["KY_HIEU"].ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        h += "<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + row["SO_HD"].ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        h += "<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + ngay.ToString("dd/MM/yyyy") + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        // Ten_DT and MAT_HANG pass through khukytu_dacbiet twice
                                        // before insertion, while GHICHU below passes through it
                                        // only once.
                                        h += "<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet(khukytu_dacbiet(row["Ten_DT"].ToString())) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        h += "<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "X_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + row["MST"].ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        h += "<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet(khukytu_dacbiet(row["MAT_HANG"].ToString())) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        // Amounts are rounded to whole units with
                                        // Math.Round(decimal, 0), which rounds halves to even:
                                        // 1234.5 gives 1234 and 1235.5 gives 1236.
                                        h += "<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(row["GiaMua"].ToString(), DataType.decimalType), 0).ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        h += "<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(row["THUE_SUAT"].ToString(), DataType.decimalType), 0).ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";

                                        h += "<Cell CellID=" + Nhaykep + "M_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(row["THUE_VAT"].ToString(), DataType.decimalType), 0).ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                        // GHICHU sets the N cell in one of three ways. An empty
                                        // value gives an empty cell; a value that parses to
                                        // non-zero is written as a rounded number; anything else
                                        // is written as text through khukytu_dacbiet.
                                        if (!row["Ghichu"].ToString().Trim().Equals(""))
                                        {
                                            // The check above reads 'Ghichu' and these lines read
                                            // 'GHICHU'. A DataRow lookup by name falls back to a
                                            // case-insensitive match when the name is unique, so
                                            // both reach the same column.
                                            if ((decimal)CommonFunctions.Parse(row["GHICHU"].ToString().Trim(), DataType.decimalType) != 0)
                                            {
                                                h += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(row["GHICHU"].ToString(), DataType.decimalType), 0).ToString() + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                            }
                                            else
                                            {
                                                h += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet(row["GHICHU"].ToString()) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                            }

                                        }
                                        else
                                        {
                                            h += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";
                                        }

                                        h += "</Cells>\n";
                                        // Later rows in this section get FirstCell '1'.
                                        z = 1;
                                        // Each detail row takes its own row number: three rows
                                        // move Hang from 8 to 11 before the section gap.
                                        Hang++;
                                        Hang2++;
                                    }
                                }

                                // Closes the section for both the blank-row and detail paths; the
                                // fourth group has already closed its own.
                                h += "</Section>\n";

                                // The section gap is four rows. With a blank row the step per
                                // group totals five, and with n detail rows it totals n + 4.
                                Hang = Hang + 4;
                                Hang2 = Hang2 + 4;
                            }

                        }//End for i
                        // The gap before the totals differs between the two numberings. If all
                        // five groups are blank, the loop ends at Hang 33 and Hang2 43, so the
                        // totals start at Hang 41 and Hang2 47.
                        Hang = Hang + 8;
                        Hang2 = Hang2 + 4;
                        decimal nguyente = 0;
                        decimal mettre = 0;
                        // Only groups Mau '1' to '3' feed the totals; groups 4 and 5 are written
                        // as sections but not summed. The unrounded first-pass sums are added and
                        // rounded once, so the totals need not equal the sum of the per-row
                        // rounded amounts.
                        nguyente = d[0] + d[1] + d[2];
                        nguyente = Math.Round(nguyente, 0);
                        mettre = e[0] + e[1] + e[2];
                        mettre = Math.Round(mettre, 0);
                        // A static section (Dynamic '0') holds the two totals, and its cells carry
                        // no Receive or StatusID attributes.
                        h = h + "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";
                        h += "<Cells>\n";
                        h += "<Cell CellID=" + Nhaykep + "K_" + Hang.ToString() + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2.ToString() + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + nguyente + Nhaykep + " />\n";
                        // The tax total sits one row lower in the CellID numbering but two rows
                        // lower in CellID2; in the all-blank trace these cells are K_42 and AF_49.
                        h += "<Cell CellID=" + Nhaykep + "K_" + (Hang + 1) + Nhaykep + " CellID2=" + Nhaykep + "AF_" + (Hang2 + 2) + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + mettre + Nhaykep + " />\n";
                        h += "</Cells>\n";
                        h += "</Section> \n";
                        h += "</Sections>";
                        // The bean receives the same rounded totals that are written to the file.
                        obj.DS_Mua = nguyente;
                        obj.Thue_Mua = mettre;
                        // Writes the whole document to the path built above. DS_Mua and Thue_Mua
                        // are already set, so they are returned even if this write throws.
                        CommonFunctions.ghiFile(h, file);
                    }
                }
            }
            catch (Exception messg)
            {
                // Any failure, whether from a query, a parse or a file operation, is logged with
                // its message only and not rethrown. If the failure came before the totals were
                // assigned, the bean keeps the values it had when created.
                Config.Errlog("Ket xuat HTKK -GHI_02_GTGT: ", messg.Message);
            }
            return obj;
        }

    }
}
