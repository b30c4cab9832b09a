/*
 * Builds an XML file of purchase-invoice rows and totals from VAT133 joined to CTGHISO, and
 * returns the purchase totals in an HTKK_133_bean. Ghi_02_GTGT_xml_New first sums GiaMua and
 * thue_vat for each Mau from 1 to 3, then loads the unit record to place the file under
 * FD\DataFiles\<MST>\ and name it by month or quarter. It then builds the whole XML as one string.
 * Each Mau gets one dynamic Section, and each row carries paired cell addresses taken from two row
 * counters, Hang and Hang2. A fixed totals Section follows. The string is written with
 * CommonFunctions.ghiFile at the very end; any exception is logged and the bean is returned as far
 * as it was filled.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using MIVAVEL.Dal;
using MIVAVEL.Bean;

namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {
        /// <summary>
        /// The Hang and Hang2 arguments are overwritten before use, so the counters always start at
        /// 8 and 18. TuNgay and DenNgay bound the period, with DenNgay counted as a whole day.
        /// TKhoan is the Tk_no prefix to match, and a non-blank TGiam excludes rows whose first
        /// five Tk_no characters equal it. loaiKK chooses between a month (Ky) and a quarter (Quy)
        /// suffix in the file name.
        /// </summary>
        public HTKK_133_bean Ghi_02_GTGT_xml_New(SqlConnection conn,DateTime TuNgay, DateTime DenNgay, int loaiKK, int Quy,
            string TKhoan, string TGiam, string FD, string TenFile, int Ky, int Hang, int Hang2, string BQ)
        {
            HTKK_133_bean bean = new HTKK_133_bean();

            // Both arrays are indexed directly by Mau, so the first loop writes only entries 1 to
            // 3; entries 0 and 4 stay 0.
            decimal[] gia = new decimal[5]; decimal[] thue = new decimal[5];
            // The same conn serves every query below, so it is opened once here before the first
            // Fill.
            CommonFunctions.openConn(conn);
            SqlDataAdapter da = null;
            DataTable dt = null;
            string sql = "";

            // The queries, the folder work and the file write share one try, so a failure at any
            // step skips all later steps and goes to the log.
            try
            {
                // Each pass runs one aggregate query, which yields exactly one row even when
                // nothing matches; the SUMs are then NULL, and the parse step below turns them
                // into 0.
                for (int Mau = 1; Mau <= 3; Mau++)
                {
                    // A blank or whitespace-only TGiam selects the query without the exclusion
                    // clause, so @TGiam is bound only when the SQL uses it.
                    if (TGiam.Trim().Length > 0)
                    {
                        // Example: TKhoan "1331" gives @dolon 4, so any Tk_no starting with those
                        // four characters matches; an empty TKhoan gives Left(...,0) = '', which
                        // matches every row. ngaygs is converted with SQL Server style 103
                        // (dd/mm/yyyy) before the comparison.
                        sql = @" Select SUM(GiaMua) as tien, SUM(thue_vat) as thue FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai  Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc 
                                AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  
                                And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan) And (Left(CTGHISO.Tk_no,5) <> @TGiam) AND (VAT133.Mau = @Mau)";
                        da = new SqlDataAdapter(sql, conn);
                        da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                        da.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                        // Adding one day and comparing with < keeps every entry dated DenNgay,
                        // whatever its time part, while leaving out the following day.
                        da.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                        da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                        da.SelectCommand.Parameters.AddWithValue("@TGiam", TGiam);
                        da.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                        da.SelectCommand.Parameters.AddWithValue("@Mau", Mau);
                    }
                    else
                    {
                        sql = @" Select SUM(GiaMua) as tien, SUM(thue_vat) as thue FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai  Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc 
                              AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  
                              And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan) AND (VAT133.Mau = @Mau)";
                        da = new SqlDataAdapter(sql, conn);
                        da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                        da.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                        da.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                        da.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                        da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                        da.SelectCommand.Parameters.AddWithValue("@Mau", Mau);
                    }

                    // The foreach runs once for the single aggregate row, so each Mau slot is
                    // assigned exactly once.
                    dt = new DataTable(); da.Fill(dt);
                    foreach (DataRow r in dt.Rows)
                    {
                        // A NULL sum becomes an empty string through DBNull.ToString, so a Mau
                        // with no matching rows stores 0 instead of reaching Parse.
                        thue[Mau] = r[1].ToString().Equals("") ? 0 : (decimal)CommonFunctions.Parse(r[1].ToString(), DataType.decimalType);
                        gia[Mau] = r[0].ToString().Equals("") ? 0 : (decimal)CommonFunctions.Parse(r[0].ToString(), DataType.decimalType);
                    }
                }
                                               
                // dvBean supplies the MST that names the output folder; loadAll2 is keyed by
                // BienTc.namLamViec, the same year the queries filter on.
                DonVi_BLL dv = new DonVi_BLL(); DONVI dvBean = dv.loadAll2(BienTc.namLamViec,conn);
                
                DLY_ThueDAL DVThue = new DLY_ThueDAL();
                DVThue.layTTDly(conn);

                // Both branches produce FD\DataFiles\<MST>\ with exactly one separator after FD,
                // whether or not FD ends in a backslash. The result always ends in a backslash, so
                // a file name can be appended directly.
                String GiamDoc = dvBean.GiamDoc; String duongdanFile = ""; if (CommonFunctions.Right(FD, 1) == @"\") { duongdanFile = FD.Trim() + @"DataFiles\" + dvBean.MST + @"\"; } else { duongdanFile = FD.Trim() + @"\DataFiles\" + dvBean.MST + @"\"; }
                // Directory.CreateDirectory also creates any missing parent folders, so a new MST
                // folder is made in one call even when DataFiles is absent.
                if (!Directory.Exists(duongdanFile)) { Directory.CreateDirectory(duongdanFile); }
                string file_dk = ""; string tenfile = ""; string _ky = "";
                // A blank TenFile falls back to "01_2_GTGT_". When loaiKK is 0 the suffix is
                // monthly: Ky 3 becomes "03" and Ky 12 stays "12", followed by the year and .xml.
                // Any other loaiKK is quarterly, so Quy 2 gives "Q02" plus the year.
                if (loaiKK == 0) { tenfile = TenFile.Trim().Equals("") ? "01_2_GTGT_" : TenFile; _ky = Ky.ToString().Trim().Length == 1 ? ("0" + Ky) : Ky.ToString(); file_dk = duongdanFile + tenfile + (_ky + BienTc.namLamViec.ToString()) + ".xml"; }
                else { tenfile = TenFile.Trim().Equals("") ? "01_2_GTGT_" : TenFile; _ky = "Q0" + Quy; file_dk = duongdanFile + tenfile + (_ky + BienTc.namLamViec.ToString()) + ".xml"; }

                // The old file is removed before the content is built. If an exception occurs
                // later, no file remains at this path until a later run succeeds.
                if (File.Exists(file_dk)) { File.Delete(file_dk); }

                // Hang numbers the CellID rows and Hang2 numbers the CellID2 rows; they are reset
                // here regardless of the arguments.
                Hang = 8; Hang2 = 18;
                // The document is assembled in a. Each later append adds the next part, so the
                // order of appends is the order of elements in the output.
                string a = ""; a = "<!-- edited with XML Spy v4.1 U (http://www.xmlspy.com) by ELROREX -->\n";
                a += "<!DOCTYPE Sections SYSTEM " + Nhaykep + @"..\..\InterfaceTemplates\Schema.dtd" + Nhaykep + " >\n";
                // Nhaykep wraps every attribute value, and numbers such as 330, 1 and 0 are
                // concatenated as their decimal text.
                a += "<Sections Version=" + Nhaykep + 330 + Nhaykep + ">\n";

                // This second pass covers the same three Mau values and emits one dynamic Section
                // for each; the gia totals from the first loop decide whether detail rows are
                // fetched.
                for (int mau = 1; mau <= 3; mau++)
                {
                    // dong records whether a row has been written in the current Section. The
                    // tenfile variable is then reused as the FirstCell flag: "0" for the first
                    // Cells element and "1" for the later ones.
                    int dong = 0;
                    // MaxRows is written as 0 for every dynamic Section, whatever number of rows
                    // follows.
                    a += "<Section Dynamic=" + Nhaykep + 1 + Nhaykep + " MaxRows=" + Nhaykep + 0 + Nhaykep + ">\n";
                    // Mau 3 always gets a single blank row, whatever gia[3] holds, and no detail
                    // query runs for it.
                    if (mau == 3)
                    {
                        dong = 0; a += "<Cells>\n";
                        // FirstCell is "0" here because this blank row is the only row in the
                        // Section.
                        tenfile = (dong == 0) ? "0" : "1";
                        a += "<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AU_" + Hang2 + Nhaykep + " FirstCell=" + Nhaykep + tenfile + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Mẫu số.
                        a += "<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ký hiệu mẫu hóa đơn.
                        a += "<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "E_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ký hiệu hóa đơn.
                        a += "<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Số hóa đơn.
                        a += "<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ngày mua hóa đơn.
                        a += "<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Tên người bán.
                        a += "<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "X_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Mã số thuế Người bán.
                        a += "<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Mặt hàng.
                        // In a blank row the amount, rate and tax cells carry 0, while the text
                        // cells stay empty.
                        a += "<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + 0 + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Giá trị hàng hóa.
                        a += "<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + 0 + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Thuế suất.
                        a += "<Cell CellID=" + Nhaykep + "M_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + 0 + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Thuế giá trị gia tăng.
                        a += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ghi chú.
                        a += "</Cells>\n";
                        a += "</Section>\n";
                        // Mau 3 closes its own Section and advances five rows. That is one row for
                        // the blank row plus the four-row gap the other Sections add, so every
                        // single-row Section moves both counters by 5.
                        Hang += 5; Hang2 += 5;
                    }
                    else
                    {
                        // A zero total for Mau 1 or 2 skips the detail query and writes one blank
                        // placeholder row, so the Section never has zero Cells.
                        if (gia[mau] == 0)
                        {
                            dong = 0; a += "<Cells>\n";
                            tenfile = (dong == 0) ? "0" : "1";
                            a += "<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AU_" + Hang2 + Nhaykep + " FirstCell=" + Nhaykep + tenfile + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Mẫu số.
                            a += "<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ký hiệu mẫu hóa đơn.
                            a += "<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "E_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ký hiệu hóa đơn.
                            a += "<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Số hóa đơn.
                            a += "<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ngày mua hóa đơn.
                            a += "<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Tên người bán.
                            a += "<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "X_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Mã số thuế Người bán.
                            a += "<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Mặt hàng.
                            a += "<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + 0 + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Giá trị hàng hóa.
                            a += "<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + 0 + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Thuế suất.
                            a += "<Cell CellID=" + Nhaykep + "M_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + 0 + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Thuế giá trị gia tăng.
                            a += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ghi chú.
                            a += "</Cells>\n";
                            // The placeholder uses one row; the shared code after this if/else
                            // closes the Section and adds the four-row gap.
                            Hang++; Hang2++;
                        }
                        else
                        {
                            // These use the same filters as the totals queries in the first loop,
                            // so the rows listed are the rows whose sums produced gia[mau]. The
                            // two sets of queries must be changed together.
                            if (TGiam.Trim().Length > 0)
                            {
                                // Select * returns the columns of both joined tables, and each row
                                // is then read by column name. ORDER BY VAT133.Ngay fixes the
                                // order of the rows in the output.
                                sql = @" Select * FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai  Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc
                                        AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  
                                        And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan)
                                         AND (Left(CTGHISO.Tk_no,5) <> @TGiam) AND (VAT133.Mau = @Mau) ORDER BY VAT133.Ngay";
                                da = new SqlDataAdapter(sql, conn);
                                da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                                da.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                                da.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                                da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                                da.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                                da.SelectCommand.Parameters.AddWithValue("@TGiam", TGiam);
                                da.SelectCommand.Parameters.AddWithValue("@Mau", mau);
                            }
                            else
                            {
                                sql = @" Select * FROM VAT133 INNER JOIN CTGHISO ON CTGHISO.LOAI = VAT133.Loai  Where CTGHISO.isPublic =1 AND VAT133.isPublic =1 AND CTGHISO.NamCT =@namtc 
                                     AND convert(datetime,ngaygs,103) >= convert(datetime,@TuNgay,103) and  convert(datetime,ngaygs,103) < convert(datetime,@DenNgay,103)  
                                     And (Left(CTGHISO.Tk_no,@dolon) = @TKhoan)
                                     AND (VAT133.Mau = @Mau) ORDER BY VAT133.Ngay";
                                da = new SqlDataAdapter(sql, conn);
                                da.SelectCommand.Parameters.AddWithValue("@namtc", BienTc.namLamViec);
                                da.SelectCommand.Parameters.AddWithValue("@TuNgay", TuNgay);
                                da.SelectCommand.Parameters.AddWithValue("@DenNgay", DenNgay.AddDays(1));
                                da.SelectCommand.Parameters.AddWithValue("@dolon", TKhoan.Length);
                                da.SelectCommand.Parameters.AddWithValue("@TKhoan", TKhoan);
                                da.SelectCommand.Parameters.AddWithValue("@Mau", mau);
                            }
                            // dong is reset so that the first detail row of this Section gets
                            // FirstCell "0".
                            dt = new DataTable(); da.Fill(dt); dong = 0;
                            foreach(DataRow r in dt.Rows)
                            {
                                // NGAY is parsed through CommonFunctions.Parse into a DateTime,
                                // which is used only for the date cell.
                                DateTime ngay = (DateTime)CommonFunctions.Parse(r["NGAY"].ToString(), CommonFunctions.IS_DATE);

                                a += "<Cells>\n";
                                tenfile = (dong == 0) ? "0" : "1";
                                // Raw columns such as Mau_so are concatenated through their
                                // ToString, so a NULL column writes an empty Value.
                                a += "<Cell CellID=" + Nhaykep + "C_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AU_" + Hang2 + Nhaykep + " FirstCell=" + Nhaykep + tenfile + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + r["Mau_so"] + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Mẫu số.
                                a += "<Cell CellID=" + Nhaykep + "D_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "C_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + r["Mau_so_hd"] + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ký hiệu mẫu hóa đơn.
                                a += "<Cell CellID=" + Nhaykep + "E_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "E_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + r["KY_HIEU"] + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ký hiệu hóa đơn.
                                a += "<Cell CellID=" + Nhaykep + "F_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "G_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + r["SO_HD"] + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Số hóa đơn.
                                // In a .NET custom format string, "/" is replaced by the current
                                // culture's date separator, so the written separator follows the
                                // machine's culture.
                                a += "<Cell CellID=" + Nhaykep + "G_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "M_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + ngay.ToString("dd/MM/yyyy") + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Ngày mua hóa đơn.
                                // The seller name and the item text each pass through
                                // khukytu_dacbiet twice before being placed in Value. Other text
                                // columns, such as MST and SO_HD, are written as stored.
                                a += "<Cell CellID=" + Nhaykep + "H_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "R_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet((khukytu_dacbiet(r["Ten_DT"].ToString()))) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Tên người bán.
                                a += "<Cell CellID=" + Nhaykep + "I_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "X_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + r["MST"] + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Mã số thuế Người bán.
                                a += "<Cell CellID=" + Nhaykep + "J_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AB_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet((khukytu_dacbiet(r["MAT_HANG"].ToString()))) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Mặt hàng.
                                // Amounts, rates and tax are rounded to whole units with
                                // Math.Round on decimal, which rounds halves to even: 1500.5
                                // becomes 1500 and 1501.5 becomes 1502.
                                a += "<Cell CellID=" + Nhaykep + "K_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(r["GiaMua"].ToString(), DataType.decimalType), 0) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Giá trị hàng hóa.
                                a += "<Cell CellID=" + Nhaykep + "L_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AJ_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(r["THUE_SUAT"].ToString(), DataType.decimalType), 0) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Thuế suất.
                                a += "<Cell CellID=" + Nhaykep + "M_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AN_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(r["THUE_VAT"].ToString(), DataType.decimalType), 0) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n";// Thuế giá trị gia tăng.

                                // The note is read as "Ghichu" here and as "GHICHU" below. DataRow
                                // lookup by name falls back to a case-insensitive match, so both
                                // spellings reach the same column.
                                if (!r["Ghichu"].ToString().Trim().Equals(""))
                                {
                                    // A non-blank note that parses to a non-zero number is written
                                    // rounded like the amounts; for example, "250000.6" becomes
                                    // 250001. Otherwise the note text is written after one pass
                                    // through khukytu_dacbiet.
                                    if ((decimal)CommonFunctions.Parse(r["GHICHU"].ToString().Trim(), DataType.decimalType) != 0) { a += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Math.Round((decimal)CommonFunctions.Parse(r["GHICHU"].ToString(), DataType.decimalType), 0) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n"; }// Ghi chú.
                                    else { a += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + khukytu_dacbiet(r["GHICHU"].ToString()) + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n"; }// Ghi chú.
                                }
                                else { a += "<Cell CellID=" + Nhaykep + "N_" + Hang + Nhaykep + " CellID2=" + Nhaykep + "AR_" + Hang2 + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Receive=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + Nhaykep + " StatusID=" + Nhaykep + "0001" + Nhaykep + " />\n"; }// Ghi chú.

                                a += "</Cells>\n";
                                // After the first row dong becomes 1, so later rows get FirstCell
                                // "1"; each detail row uses one row on both counters.
                                dong = 1; Hang++; Hang2++;
                            }
                        }
                        // This closes the Section for Mau 1 or 2 in both the placeholder and the
                        // detail case, then leaves a four-row gap. Example: starting from Hang 8,
                        // two Mau 1 rows use rows 8 and 9, so Mau 2 starts at row 14.
                        a += "</Section>\n";
                        Hang += 4; Hang2 += 4;
                    }
                }
                // Trace with two Mau 1 rows and blank Mau 2 and Mau 3: Hang goes from 8 to 14, 19
                // and 24, then 32. Hang2 goes from 18 to 24, 29 and 34, then 38. The totals
                // therefore land on K_32/AF_38 and K_33/AF_40.
                Hang += 8; Hang2 += 4;
                // The totals add entries 0 to 2 of gia and thue. Entry 0 is never assigned and
                // stays 0, so the totals equal the Mau 1 and Mau 2 sums, and the Mau 3 sum is not
                // included. Rounding happens after the addition, so a total can differ from the
                // sum of the rounded row values written above.
                decimal mua = 0, muaThue = 0; mua = gia[0] + gia[1] + gia[2];
                mua = Math.Round(mua);
                muaThue = thue[0] + thue[1] + thue[2];
                muaThue = Math.Round(muaThue);
                // This static Section (Dynamic 0) holds only the two total cells.
                a += "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";
                a += "<Cells>\n";
                a += "<Cell CellID=" + Nhaykep + "K_" + Hang.ToString() + Nhaykep + " CellID2=" + Nhaykep + "AF_" + Hang2.ToString() + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + mua + Nhaykep + " />\n";
                // The tax total sits one row lower on CellID (Hang + 1) but two rows lower on
                // CellID2 (Hang2 + 2), so the two address systems do not move in step here.
                a += "<Cell CellID=" + Nhaykep + "K_" + (Hang + 1).ToString() + Nhaykep + " CellID2=" + Nhaykep + "AF_" + (Hang2 + 2).ToString() + Nhaykep + " Encode=" + Nhaykep + 1 + Nhaykep + " Value=" + Nhaykep + muaThue + Nhaykep + " />\n";
                a += "</Cells>\n";
                a += "</Section> \n";
                a += "</Sections>";                

                // These are the only bean fields set in this method; a failure before this point
                // returns the bean as newly constructed.
                bean.DS_Mua = mua; bean.Thue_Mua = muaThue;

                // The whole document is written in one call, after the old file was deleted
                // earlier in the method.
                CommonFunctions.ghiFile( a, file_dk);
            }
            catch (Exception ex)
            { Config.Errlog("Ket xuat HTKK -GHI_02_GTGT: ", ex.Message); }
            // The bean is returned on both paths, and no exception reaches the caller. After a
            // failure only ex.Message is logged through Config.Errlog, and the totals may still be
            // zero.
            return bean;
        }
    }
}
