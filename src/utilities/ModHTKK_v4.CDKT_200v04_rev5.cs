/*
 * Turns 23 consecutive rows of an Excel worksheet, reached through Office interop, into one flat
 * run of Cell markup for a single form section, reading a note column and two amount columns per
 * row. Two local counters drive the method: an ID number and a row number that start together and
 * move together after each row, so a block's position alone decides which sheet row feeds which
 * CellID. Cell text comes from CommonFunctions.getCell, amounts pass through CommonFunctions.Parse
 * and a decimal cast, and every piece is appended to one growing string. The class-level hang_chay
 * and Nhaykep are read but never changed. A failure anywhere is logged through Config.Errlog and
 * yields an empty string.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Excel;
using System.Security.Cryptography;
using System.ServiceProcess;
using MIVAVEL.Bean;

namespace MIVAVEL.utilities
{
    public partial class ModHTKK_v4
    {
        /// <summary>
        /// Builds the form cells for the balance-sheet section of a business that is not a going
        /// concern. It reads 23 consecutive sheet rows starting at hang_chay. Each row becomes
        /// three Cell elements: the note reference from column cot, the year-end amount from cot +
        /// 1 and the opening amount from cot + 2. The result is 69 Cell elements, each ending in
        /// "\n" and not wrapped in any parent element. The caller must supply that wrapper.
        /// </summary>
        public static string Get_STR_CDKT_200v04_rev5(Microsoft.Office.Interop.Excel.Worksheet xlSheet, int cot)
        {
            // hang_chay is only read here and never written. The 23 rows this method consumes
            // (hang_chay to hang_chay + 22) do not advance it. A caller that reads further rows
            // has to step past them itself.
            int tagCell = hang_chay;

            // The string starts empty and every block appends to it. A block that throws part-way
            // leaves earlier blocks' cells in t2, but the catch clears it before return.
            string t2 = "";
            // The value given here never reaches a cell, because the region sets bShow to the same
            // 226 again before first use. As an int it is joined into IDs by plain string
            // concatenation, so 226 becomes the text in P_226 with no padding or formatting.
            int bShow = 226;

            // Both names are reassigned at the top of every block before any cell uses them. A
            // block that forgets to set them would silently reuse the previous row's element name
            // and help id.
            string f96, help_cs1;
            // A single try covers all 23 rows, so one bad cell anywhere aborts the whole section
            // rather than skipping just that row.
            try
            {


                #region

                // Numbering for this section starts at 226 and ends at 248 after 22 increments.
                // The ID suffix and the row offset move in lockstep: P_226/R_226/W_226 come from
                // row hang_chay, and P_248 comes from row hang_chay + 22. The declaration already
                // set 226; this keeps the section's start next to its first block.
                bShow = 226;
                // f96 is the element name under all three parents: ThuyetMinh, SoCuoiNam and
                // SoDauNam. A wrong value misplaces all three cells of the row. ct343 takes the
                // first row and IDs ending in 226. Both amounts are bounded below by 0.
                f96 = "ct343";
                // The help id is built as 781 followed by the digits of the ct code, here 781343.
                // It is used only by the two amount cells.
                help_cs1 = "781343";
                // Every attribute value is wrapped in Nhaykep on both sides. CellID and CellID2
                // carry the same ID. The note cell uses Controltype 0 with MaxLen 50 and the fixed
                // HelpContextID 781100, which is shared by all 23 note cells. Its value is the
                // cell content as read, not parsed.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // The amount is cast to decimal and then concatenated. That formats it with the
                // current thread culture, so the decimal separator written into Value follows the
                // machine's regional settings.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // The opening-amount cell mirrors the year-end cell: same Controltype 16, same
                // bounds, same help id. Only the W_ prefix, the SoDauNam parent and the source
                // column (cot + 2) differ. In every block the R and W cells share the same
                // MinValue.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // bShow and tagCell must always be stepped together. Inserting, removing or
                // reordering a block shifts both the cell IDs and the sheet row of every block
                // after it. The order of blocks therefore has to follow the order of rows in the
                // sheet, not the numeric order of the ct codes. ct343 comes before ct323 for that
                // reason.
                bShow += 1;
                // tagCell counts sheet rows; cot stays fixed. Every row is read from the same
                // three columns, cot, cot + 1 and cot + 2.
                tagCell += 1;
                // ct323 is row hang_chay + 1 and IDs ending in 227. Both amounts may be negative,
                // down to -999999999999999, unlike ct343 just above.
                f96 = "ct323";
                // help_cs1 is a string, so it is written into HelpContextID exactly as typed. A
                // wrong digit here still compiles and shows up only as a wrong help id in the
                // output.
                help_cs1 = "781323";
                // This is the fourth Cell element in the result. Its Value is whatever getCell
                // returns for column cot of row hang_chay + 1, joined in without going through
                // Parse, so text in the note column cannot make Parse throw.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // The 15-digit bound of -999999999999999 to 999999999999999 applies to both
                // amounts in this row.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Column cot + 2 of row hang_chay + 1 feeds this sixth cell. MinValue and MaxValue
                // are only written out as attributes: this method never compares the parsed amount
                // with them, so an out-of-range amount is emitted as is.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Six cells have been appended at this point. Moving bShow to 228 without also
                // moving tagCell would pair the ct324 IDs with ct323's sheet row.
                bShow += 1;
                // getCell receives the column before the row, so this counter is always the third
                // argument and cot the second.
                tagCell += 1;
                // ct324 is row hang_chay + 2 and IDs ending in 228. Both amounts have a floor of
                // 0.
                f96 = "ct324";
                // For ct324 both amount cells therefore carry HelpContextID 781324, while the note
                // cell in the same row carries 781100.
                help_cs1 = "781324";
                // Cell seven. The string returned by getCell is used directly, with no trimming or
                // conversion in this method.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell eight reads cot + 1 of row hang_chay + 2. Its MinValue of 0 is only written
                // out; nothing here rejects a negative amount taken from the sheet.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell nine closes this row. Its Path ends in SoDauNam/ct324, the counterpart of
                // the SoCuoiNam/ct324 path in the cell above.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";


                // Nine cells so far, three rows complete.
                bShow += 1;
                // After every step the offset tagCell minus hang_chay equals bShow minus 226. Here
                // both are 3, and this holds for all 23 blocks.
                tagCell += 1;
                // ct400 is row hang_chay + 3 and IDs ending in 229. Both amounts may be negative.
                f96 = "ct400";
                // Help ids for plain codes are six digits throughout this method, while the
                // lettered codes use seven.
                help_cs1 = "781400";
                // Cell ten. The note cell's MinValue and MaxValue use the same 15-digit pair as
                // the amount cells and are written next to MaxLen 50. This method never checks the
                // note text against any of them.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell eleven. Because this row admits negatives, its R and W cells differ from
                // ct343's only in MinValue, Path, CellID and help id. Controltype 16 and the empty
                // MaxLen stay the same.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell twelve. Parse and the decimal cast run while the right-hand side is built,
                // before the append. If either throws, t2 still holds cells one to eleven until
                // the catch empties it.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Twelve of the 69 cells are written, and this is the fourth of the 22 increments.
                bShow += 1;
                // Dropping this line alone would make ct410 reread the ct400 row under new IDs,
                // and every later block would read one row too high.
                tagCell += 1;
                // ct410 is row hang_chay + 4 and IDs ending in 230. Both amounts may be negative.
                f96 = "ct410";
                // This must run before the appends below. Until this line, help_cs1 still holds
                // 781400 from the previous block.
                help_cs1 = "781410";
                // Cell thirteen, from column cot of row hang_chay + 4. Encode is written as 1 on
                // this and every other cell of the section.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell fourteen. The decimal is turned into text by its default ToString during
                // concatenation, so no thousands separators are added. With a culture that uses a
                // comma, 1234.5 would appear as 1234,5.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell fifteen. Column cot + 2 is the last column read; no column past it is
                // touched for any row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Five rows done. cot and tagCell are never checked against the sheet's used
                // range, so all 23 rows are read whether or not the sheet holds data in them.
                bShow += 1;
                // tagCell now equals hang_chay + 5.
                tagCell += 1;
                // ct411 is row hang_chay + 5 and IDs ending in 231. Both amounts have a floor of
                // 0.
                f96 = "ct411";
                // This is set before the three appends that follow. Moving it below them would
                // attach ct410's 781410 to ct411's amounts.
                help_cs1 = "781411";
                // Cell sixteen. The ThuyetMinh parent path and MaxLen 50 are fixed text, so only
                // f96 and bShow vary between note cells.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell seventeen. The last Path segment comes from f96, which gives
                // .../SoCuoiNam/ct411 here.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell eighteen. R and W in one row share bShow, so only the prefix tells them
                // apart: R_231 and W_231.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Eighteen cells written, six rows consumed.
                bShow += 1;
                // The sheet layout has to match this sequence exactly. The method takes rows by
                // position only and never reads a label to check which line it is on.
                tagCell += 1;
                // ct411a is row hang_chay + 6 and IDs ending in 232. It directly follows ct411 in
                // the sheet. Both amounts have a floor of 0.
                f96 = "ct411a";
                // Lettered sub-lines use a seven-digit help id: ct411a gets 7814111 and ct411b
                // gets 7814112. So the letter is not simply appended.
                help_cs1 = "7814111";
                // Cell nineteen. The lettered code goes into the Path unchanged, giving
                // .../ThuyetMinh/ct411a.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell twenty carries the seven-digit HelpContextID 7814111 instead of a six-digit
                // one.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell twenty-one, under SoDauNam/ct411a, read from cot + 2 of row hang_chay + 6.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Twenty-one cells written, seven rows consumed.
                bShow += 1;
                // Both counters change by exactly one and never by any other amount, so no row in
                // the span is skipped and none is read twice.
                tagCell += 1;
                // ct411b is row hang_chay + 7 and IDs ending in 233. Both amounts have a floor of
                // 0.
                f96 = "ct411b";
                // This id differs from ct411a's 7814111 only in its last digit.
                help_cs1 = "7814112";
                // Cell twenty-two. Like every note cell it takes HelpContextID 781100, not
                // 7814112.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell twenty-three, read from cot + 1 of row hang_chay + 7.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell twenty-four ends the second lettered row under ct411.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Twenty-four cells appended, eight rows done.
                bShow += 1;
                // The start row comes only from hang_chay. Changing it shifts all 23 reads
                // together, because every row is reached through this counter.
                tagCell += 1;
                // ct412 is row hang_chay + 8 and IDs ending in 234. Both amounts may be negative.
                f96 = "ct412";
                // The amount cells of ct412 get 781412.
                help_cs1 = "781412";
                // Cell twenty-five. CellID and CellID2 are both P_234, built from the same bShow
                // in one expression, so they cannot differ.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell twenty-six. A negative amount in cot + 1 is written with its minus sign,
                // and this row's MinValue admits it.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell twenty-seven, from cot + 2 of row hang_chay + 8.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Nine rows done, 27 cells.
                bShow += 1;
                // The next block reads the tenth row of the span.
                tagCell += 1;
                // ct413 is row hang_chay + 9 and IDs ending in 235. Both amounts have a floor of
                // 0.
                f96 = "ct413";
                // The amount cells of ct413 get 781413.
                help_cs1 = "781413";
                // Cell twenty-eight, the note for row hang_chay + 9.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell twenty-nine, with MinValue 0.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell thirty completes the tenth row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Thirty cells so far.
                bShow += 1;
                // If hang_chay were 10, tagCell would now hold 20.
                tagCell += 1;
                // ct414 is row hang_chay + 10 and IDs ending in 236. Both amounts have a floor of
                // 0.
                f96 = "ct414";
                // The amount cells of ct414 get 781414.
                help_cs1 = "781414";
                // Cell thirty-one. With hang_chay at 10 this reads row 20 in column cot.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell thirty-two comes from cot + 1, which is 4 when cot is 3.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell thirty-three comes from cot + 2, which is 5 in the same example.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Thirty-three cells written, eleven rows consumed.
                bShow += 1;
                // With hang_chay at 10 this counter now holds 21.
                tagCell += 1;
                // ct415 is row hang_chay + 11 and IDs ending in 237. Both amounts may be negative.
                f96 = "ct415";
                // The amount cells of ct415 get 781415. The jump from 415 to 418 in the next code
                // has no matching gap in rows or IDs.
                help_cs1 = "781415";
                // Cell thirty-four, the note for row hang_chay + 11.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell thirty-five; its MinValue admits negatives.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell thirty-six ends the twelfth row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Twelve blocks done, 36 cells.
                bShow += 1;
                // Although the ct number jumps by three at this point, tagCell still moves by one
                // row.
                tagCell += 1;
                // ct418 is row hang_chay + 12 and IDs ending in 238. Both amounts have a floor of
                // 0. No ct416 or ct417 row is read, so the sheet must not hold rows for them here.
                f96 = "ct418";
                // The amount cells of ct418 get 781418.
                help_cs1 = "781418";
                // Cell thirty-seven, the note for row hang_chay + 12.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell thirty-eight, with MinValue 0.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell thirty-nine completes the thirteenth row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Thirty-nine cells so far.
                bShow += 1;
                // The fourteenth row of the span is next.
                tagCell += 1;
                // ct419 is row hang_chay + 13 and IDs ending in 239. Both amounts have a floor of
                // 0.
                f96 = "ct419";
                // The amount cells of ct419 get 781419.
                help_cs1 = "781419";
                // Cell forty, the note for row hang_chay + 13.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell forty-one, year-end amount from cot + 1.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell forty-two, opening amount from cot + 2.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Forty-two cells written.
                bShow += 1;
                // The fifteenth row is next; with hang_chay at 10 that is row 24.
                tagCell += 1;
                // ct420 is row hang_chay + 14 and IDs ending in 240. Both amounts have a floor of
                // 0.
                f96 = "ct420";
                // The amount cells of ct420 get 781420.
                help_cs1 = "781420";
                // Cell forty-three, the note for row hang_chay + 14.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell forty-four, with MinValue 0.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell forty-five completes the fifteenth row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Forty-five cells so far; fifteen of the 22 increments have now run, counting
                // this one.
                bShow += 1;
                // With hang_chay at 10 this counter now holds 25.
                tagCell += 1;
                // ct421 is row hang_chay + 15 and IDs ending in 241. Both amounts may be negative.
                f96 = "ct421";
                // The amount cells of ct421 get 781421. Its two lettered rows follow at once.
                help_cs1 = "781421";
                // Cell forty-six, the note for row hang_chay + 15.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell forty-seven; its MinValue admits negatives.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell forty-eight completes the sixteenth row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Forty-eight cells written.
                bShow += 1;
                // The seventeenth row, holding ct421a, is next.
                tagCell += 1;
                // ct421a is row hang_chay + 16 and IDs ending in 242. Both amounts may be
                // negative. The help id 7814211 follows the same seven-digit pattern as ct411a.
                f96 = "ct421a";
                // This id is set here and reaches only the R and W cells of ct421a.
                help_cs1 = "7814211";
                // Cell forty-nine. The lettered code appears in the Path as .../ThuyetMinh/ct421a.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell fifty, from cot + 1 of row hang_chay + 16.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell fifty-one, from cot + 2 of the same row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Fifty-one cells so far.
                bShow += 1;
                // The eighteenth row, holding ct421b, is next.
                tagCell += 1;
                // ct421b is row hang_chay + 17 and IDs ending in 243. Both amounts may be
                // negative. The help id is 7814212.
                f96 = "ct421b";
                // This id differs from ct421a's 7814211 only in its last digit.
                help_cs1 = "7814212";
                // Cell fifty-two, the note for row hang_chay + 17.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell fifty-three; its MinValue admits negatives.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell fifty-four ends the second lettered row under ct421.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Fifty-four cells written.
                bShow += 1;
                // The nineteenth row is next.
                tagCell += 1;
                // ct422 is row hang_chay + 18 and IDs ending in 244. Both amounts have a floor of
                // 0.
                f96 = "ct422";
                // The amount cells of ct422 get 781422.
                help_cs1 = "781422";
                // Cell fifty-five, the note for row hang_chay + 18.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell fifty-six, with MinValue 0.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell fifty-seven completes the nineteenth row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Fifty-seven cells so far.
                bShow += 1;
                // The twentieth row is next; with hang_chay at 10 that is row 29.
                tagCell += 1;
                // ct430 is row hang_chay + 19 and IDs ending in 245. Both amounts may be negative.
                f96 = "ct430";
                // The amount cells of ct430 get 781430.
                help_cs1 = "781430";
                // Cell fifty-eight, the note for row hang_chay + 19.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell fifty-nine; its MinValue admits negatives.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell sixty completes the twentieth row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Sixty cells written.
                bShow += 1;
                // The twenty-first row is next.
                tagCell += 1;
                // ct431 is row hang_chay + 20 and IDs ending in 246. Both amounts may be negative.
                f96 = "ct431";
                // The amount cells of ct431 get 781431.
                help_cs1 = "781431";
                // Cell sixty-one, the note for row hang_chay + 20.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell sixty-two; its MinValue admits negatives.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell sixty-three completes the twenty-first row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // Sixty-three cells so far.
                bShow += 1;
                // The twenty-second row is next.
                tagCell += 1;
                // ct432 is row hang_chay + 21 and IDs ending in 247. Both amounts have a floor of
                // 0.
                f96 = "ct432";
                // The amount cells of ct432 get 781432.
                help_cs1 = "781432";
                // Cell sixty-four, the note for row hang_chay + 21.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell sixty-five, with MinValue 0.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell sixty-six completes the twenty-second row.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                // This is the twenty-second and last increment. No step follows the final block,
                // so the counters end on the last row read rather than one past it.
                bShow += 1;
                // With hang_chay at 10 this counter now holds 32, the final row the method
                // touches.
                tagCell += 1;
                // ct440 is the last row read, hang_chay + 22, with IDs ending in 248. Both amounts
                // may be negative. A row added after it would take ID 249 and row hang_chay + 23.
                f96 = "ct440";
                // As in every block, this value reaches only the two amount cells; the note cell
                // below keeps 781100.
                help_cs1 = "781340";
                // Cell sixty-seven, the note for row hang_chay + 22.
                t2 += "<Cell CellID=" + Nhaykep + "P_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "P_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, tagCell) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";
                // Cell sixty-eight; its MinValue admits negatives.
                t2 += "<Cell CellID=" + Nhaykep + "R_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "R_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";
                // Cell sixty-nine is the last append. If it succeeds, control leaves the try with
                // all 23 rows in t2.
                t2 += "<Cell CellID=" + Nhaykep + "W_" + bShow + Nhaykep + " CellID2=" + Nhaykep + "W_" + bShow + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, tagCell), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + f96 + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + help_cs1 + Nhaykep + " />\n";

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from any row lands here, including from getCell, Parse or the
                // decimal cast. Only ex.Message is logged, not the stack or the row that failed.
                Config.Errlog("Ket xuat HTKK - GET_STR_CDKT1: ", ex.Message);
                // The whole result is dropped on failure, so the caller gets either all 69 cells
                // or an empty string, never a partial set. An empty return therefore means
                // "error", not "no data".
                t2 = "";
            }
            // On success this is the concatenation of all 23 blocks in the order written above.
            // Consumers that match cells by position rather than by CellID depend on that order.
            return t2;
        }
    }

}
