/*
 * Turns 25 consecutive rows of an Excel worksheet into one string of self-closing Cell elements
 * for a tax-declaration balance sheet, with three elements per row: a note text and two decimal
 * figures. It takes the starting row from the class-wide cursor hang_chay and walks the rows with
 * a local copy. Only after every row has been emitted does it write the advanced cursor back, so
 * it leaves the cursor on the last row used here. Sheet text comes from CommonFunctions.getCell,
 * figures go through CommonFunctions.Parse, attribute values are wrapped in the shared Nhaykep
 * value, and failures go to Config.Errlog. Before calling, the caller must point hang_chay at the
 * first row of the block and pass the note column as cot.
 */
using System;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.Office.Interop.Excel;
using MIVAVEL.Bean;


namespace MIVAVEL.utilities
{
    public partial class ModHTKK_v4
    {
        /// <summary>
        /// Emits the 75 Cell elements for one balance-sheet block: 25 spreadsheet rows with three
        /// cells each. Each row gives a P_ cell with the note text from column cot, an R_ cell with
        /// the year-end figure from cot+1 and a W_ cell with the year-start figure from cot+2. Cell
        /// numbers run from 201 to 225 in step with the rows. The path tag of each row is set by
        /// hand and does not follow that count. So the order of the blocks below is the mapping:
        /// the n-th row read from the sheet is bound to the n-th tag. Moving, dropping or inserting
        /// a block shifts every later row onto the wrong tag. A successful run always returns
        /// non-empty text, so an empty string means the catch block ran.
        /// </summary>
        public static string Get_STR_CDKT_200v04_rev4(Worksheet xlSheet,int cot)
        {
            // The shared row cursor is read once into a local. Rows are addressed through hc, and
            // the shared value changes only at the end of the try block. Example: with hang_chay
            // at 10 on entry, rows 10 through 34 are read.
            int hc = hang_chay;
            // The text is built by plain concatenation. Whatever has been gathered when an
            // exception occurs is thrown away by the catch block.
            string xml = "";
            // ct is declared without a value and is first set to 201 inside the try, before any
            // read of it, so the compiler's definite-assignment rule is met. Nothing in the catch
            // block or after the try reads it, which is why leaving it unassigned on this path
            // compiles.
            int ct;
            // ct2 holds only the tag of the row being built. Each row overwrites it before its
            // three elements. A row that skipped that assignment would quietly reuse the previous
            // row's tag in all three Path values, and nothing here would detect the duplicate.
            string ct2;
            // ms feeds only the HelpContextID of the two figure elements of the current row. Like
            // ct2 it is reassigned row by row, so a skipped assignment would carry the previous
            // row's help id forward without any error.
            string ms;
            // Every worksheet read, every Parse call and every decimal cast for all 25 rows sits
            // inside this one try. A single unreadable or unparseable cell anywhere, even in the
            // last row, sends control to the catch block, and the caller gets an empty string
            // instead of a partial result.
            try{
                // ct is the number in all three cell IDs of a row. It starts at 201 and reaches
                // 225 after 24 increments. It has no tie to the digits in ct2 or ms, so changing
                // one does not change the others.
                ct = 201;
                // Cell 201, tag ct170, year-end and year-start MinValue 0. ct2 is the last path
                // segment of all three cells of the row. ms is the help id of the two figure cells
                // only. Here ms is "781" followed by the digits of ct2, e.g. ct170 gives 781170,
                // and every row below keeps that pattern.
                ct2 = "ct170"; ms = "781170";
                // The note cell sends the raw cell text without parsing, with Controltype 0 and
                // MaxLen 50. Its HelpContextID is fixed at 781100 and does not follow ms; every P_
                // cell in this method shares that id. CellID and CellID2 always carry the same
                // value. Every attribute value is wrapped in Nhaykep on both sides.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // The year-end figure comes from the column right of the notes and goes under the
                // SoCuoiNam path. The cell text goes through CommonFunctions.Parse with 3 and is
                // cast to decimal. Concatenating a decimal into a string formats it with the
                // current thread culture. MaxLen is written as an empty attribute on every numeric
                // cell. The MinValue of 0 marks this row as non-negative in the emitted cell; the
                // code does not compare the number against it.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // The year-start figure comes from two columns right of the notes and goes under
                // the SoDauNam path, with the same parsing as the R_ cell. In every row the R_ and
                // W_ cells share ct, ct2 and ms and carry the same MinValue, so an edit to one
                // should be made to the other.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // Moves the cell number and the sheet row forward together. The pair moves 24
                // times in all, after every row but the last. Incrementing only one of them would
                // pair a figure with the wrong cell ID.
                ct++; hc++;
                // Cell 202, tag ct180, MinValue -999999999999999 for both figures. This is the
                // first row whose figures may be negative; MaxValue stays 999999999999999
                // throughout.
                ct2 = "ct180"; ms = "781180";
                // Second row: with hang_chay at 10 and cot at 3, the note is read from column 3 of
                // sheet row 11 and emitted as P_202. The note element keeps the wide
                // -999999999999999 to 999999999999999 bounds, as every P_ element does. So the
                // sign range of a note never follows the sign range of the figures in its row.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure of the second row. With cot at 3, this reads column 4 of sheet
                // row 11. In every call here getCell takes the column before the row, so swapping
                // the two arguments would read a transposed position on the sheet. It is emitted
                // as R_202 under SoCuoiNam/ct180 with help id 781180.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure of the second row, read from column cot + 2, which is column 5
                // of row 11 in the running example. It is emitted as W_202 under SoDauNam/ct180.
                // Its help id 781180 is shared with R_202 above, while P_202 keeps the fixed note
                // id.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // After this step ct is 203 and hc is the entry row plus 2, which is sheet row 12
                // in the running example. That is the row the ct181 elements below read from.
                ct++; hc++;
                // Cell 203, tag ct181, MinValue 0 for both figures.
                ct2 = "ct181"; ms = "781181";
                // Third row, sheet row 12 when hang_chay starts at 10. Only CellID, CellID2 and
                // the last Path segment differ from the previous note element; Encode,
                // Controltype, MaxLen, both bounds and the help id are written exactly as before.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_203, read from column cot + 1 of row 12. It carries MinValue
                // 0, while R_202 just above carried the negative bound. This shows that the floor
                // is written out per row and is not inherited from a neighbouring row.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_203 with floor 0 and help id 781181. Like every element in
                // this method it ends with the closing " />" and a newline, so each of the 75
                // elements starts on its own line in the returned text.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 204 and hc becomes the entry row plus 3, which is sheet row 13 when
                // hang_chay starts at 10.
                ct++; hc++;
                // Cell 204, tag ct182, MinValue 0 for both figures.
                ct2 = "ct182"; ms = "781182";
                // Fourth row, sheet row 13 in the running example, tag ct182. The element IDs are
                // a letter prefix, an underscore and ct with no padding or separator, so this note
                // becomes P_204 and its figures R_204 and W_204.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_204, read from column cot + 1 of row 13, floor 0, help id
                // 781182. The Parse call is written here without a space before
                // DataType.decimalType; the arguments and the result are the same as in every
                // other figure element.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc),DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_204, read from column cot + 2 of row 13 in the running
                // example and emitted under SoDauNam/ct182 with floor 0.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 205 and hc becomes the entry row plus 4, which is sheet row 14 when
                // hang_chay starts at 10.
                ct++; hc++;
                // Cell 205, tag ct183, MinValue 0 for both figures.
                ct2 = "ct183"; ms = "781183";
                // Fifth row, sheet row 14 in the running example, tag ct183. The note element
                // P_205 keeps the fixed help id that all notes share, not 781183.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_205, floor 0, help id 781183. The decimal is turned into text
                // by the current thread culture, so a parsed value of 1234.5 can come out as
                // 1234,5 on a machine whose culture uses a comma as the decimal separator.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_205, read from column cot + 2 of sheet row 14 when hang_chay
                // starts at 10, with floor 0 and help id 781183.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 206 and hc becomes the entry row plus 5, which is sheet row 15 in the
                // running example.
                ct++; hc++;
                // Cell 206, tag ct184, MinValue -999999999999999 for both figures. The rows before
                // and after stay at 0, so a sign range cannot be copied from a neighbouring block.
                ct2 = "ct184"; ms = "781184";
                // Sixth row, sheet row 15 in the running example, tag ct184. As in every row, the
                // note element P_206 is appended before either figure, so the output order within
                // a row is always P_, then R_, then W_.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_206 with the floor -999999999999999. A negative amount read
                // from column cot + 1 of row 15 is concatenated with its minus sign into the Value
                // attribute, and the element's own bounds admit it.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_206 with the same negative floor, read from column cot + 2.
                // With hang_chay at 10 and cot at 3, that is column 5 of sheet row 15.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 207 and hc becomes the entry row plus 6, which is sheet row 16 when
                // hang_chay starts at 10.
                ct++; hc++;
                // Cell 207, tag ct185, MinValue 0 for both figures.
                ct2 = "ct185"; ms = "781185";
                // Seventh row, sheet row 16 in the running example, tag ct185. Its figures go back
                // to a floor of 0 after the negative range of ct184.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_207, read from column cot + 1 of row 16, floor 0, help id
                // 781185.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_207 with floor 0. Its Path differs from that of R_207 only
                // in the SoDauNam segment, which takes the place of SoCuoiNam.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 208 and hc becomes the entry row plus 7, which is sheet row 17 in the
                // running example.
                ct++; hc++;
                // Cell 208, tag ct186, MinValue 0 for both figures. This is the last row of the
                // ct18x run; the tags jump from here to ct300.
                ct2 = "ct186"; ms = "781186";
                // Eighth row, sheet row 17 when hang_chay starts at 10, tag ct186. The note is
                // emitted as P_208 under ThuyetMinh/ct186.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_208, read from column cot + 1 of row 17, floor 0, help id
                // 781186.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_208 with floor 0. The getCell call here has no space after
                // the sheet argument, which has no effect on what is read.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet,cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 209 and hc becomes the entry row plus 8, which is sheet row 18 in the
                // running example.
                ct++; hc++;
                // Cell 209, tag ct300, MinValue -999999999999999 for both figures. The blank line
                // after this block has no effect on the output.
                ct2 = "ct300"; ms = "781300";
                // Ninth row, sheet row 18 when hang_chay starts at 10, tag ct300. The note is
                // emitted as P_209 under ThuyetMinh/ct300.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_209 with the negative floor and help id 781300, read from
                // column cot + 1 of row 18, which is column 4 when cot is 3.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_209 with the negative floor, read from column cot + 2 of row
                // 18. It is the last element of the ct300 row.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // ct becomes 210 and hc becomes the entry row plus 9, which is sheet row 19 in the
                // running example.
                ct++; hc++;
                // Cell 210, tag ct311, MinValue 0 for both figures.
                ct2 = "ct311"; ms = "781311";
                // Tenth row, sheet row 19 when hang_chay starts at 10, tag ct311. The note is
                // emitted as P_210 under ThuyetMinh/ct311.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_210, read from column cot + 1 of row 19, floor 0, help id
                // 781311.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_210, read from column cot + 2 of row 19, floor 0, under
                // SoDauNam/ct311.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 211 and hc becomes the entry row plus 10, which is sheet row 20 in
                // the running example.
                ct++; hc++;
                // Cell 211, tag ct312, MinValue 0 for both figures.
                ct2 = "ct312"; ms = "781312";
                // Eleventh row, sheet row 20 when hang_chay starts at 10, tag ct312. The note is
                // emitted as P_211.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_211, read from column cot + 1 of row 20, floor 0, help id
                // 781312.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_211, read from column cot + 2 of row 20, floor 0, under
                // SoDauNam/ct312.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 212 and hc becomes the entry row plus 11, which is sheet row 21 in
                // the running example.
                ct++; hc++;
                // Cell 212, tag ct313, MinValue -999999999999999 for both figures. ct313, ct314
                // and ct315 all accept negatives.
                ct2 = "ct313"; ms = "781313";
                // Twelfth row, sheet row 21 when hang_chay starts at 10. The note is emitted as
                // P_212 under ThuyetMinh/ct313.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_212 with the negative floor and help id 781313, read from
                // column cot + 1 of row 21.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_212 with the negative floor, read from column cot + 2 of row
                // 21 and emitted under SoDauNam/ct313.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 213 and hc becomes the entry row plus 12, which is sheet row 22 in
                // the running example.
                ct++; hc++;
                // Cell 213, tag ct314, MinValue -999999999999999 for both figures.
                ct2 = "ct314"; ms = "781314";
                // Thirteenth row, sheet row 22 when hang_chay starts at 10, tag ct314. The note is
                // emitted as P_213.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_213 with the negative floor and help id 781314, read from
                // column cot + 1 of row 22.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_213 with the negative floor, read from column cot + 2 of row
                // 22 and emitted under SoDauNam/ct314.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 214 and hc becomes the entry row plus 13, which is sheet row 23 in
                // the running example.
                ct++; hc++;
                // Cell 214, tag ct315, MinValue -999999999999999 for both figures.
                ct2 = "ct315"; ms = "781315";
                // Fourteenth row, sheet row 23 when hang_chay starts at 10, tag ct315. The note is
                // emitted as P_214.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_214 with the negative floor and help id 781315, read from
                // column cot + 1 of row 23.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_214 with the negative floor, read from column cot + 2 of row
                // 23. It ends the run of three consecutive rows that admit negatives.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 215 and hc becomes the entry row plus 14, which is sheet row 24 in
                // the running example.
                ct++; hc++;
                // Cell 215, tag ct334, MinValue 0 for both figures. This tag sits between ct315
                // and ct316 out of numeric order, so the sheet row just after the ct315 row feeds
                // ct334. Sorting the blocks by tag would misplace every row from here to ct316.
                ct2 = "ct334"; ms = "781334";
                // Fifteenth row, sheet row 24 when hang_chay starts at 10, tag ct334. The note is
                // emitted as P_215 even though its tag is out of sequence, because the element
                // number follows ct alone.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_215, floor 0. Its help id 781334 still follows the
                // 781-plus-tag-digits pattern even though the tag itself breaks the ascending
                // order.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_215, read from column cot + 2 of row 24, floor 0, under
                // SoDauNam/ct334.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 216 and hc becomes the entry row plus 15, which is sheet row 25 in
                // the running example.
                ct++; hc++;
                // Cell 216, tag ct316, MinValue -999999999999999 for both figures. The ct31x run
                // resumes here after the ct334 row.
                ct2 = "ct316"; ms = "781316";
                // Sixteenth row, sheet row 25 when hang_chay starts at 10, tag ct316. The note is
                // emitted as P_216.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_216 with the negative floor and help id 781316, read from
                // column cot + 1 of row 25.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_216 with the negative floor, read from column cot + 2 of row
                // 25. The spacing inside the getCell call differs from the other rows without
                // changing the result.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet,cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 217 and hc becomes the entry row plus 16, which is sheet row 26 in
                // the running example.
                ct++; hc++;
                // Cell 217, tag ct317, MinValue 0 for both figures.
                ct2 = "ct317"; ms = "781317";
                // Seventeenth row, sheet row 26 when hang_chay starts at 10, tag ct317. The note
                // is emitted as P_217.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_217, read from column cot + 1 of row 26, floor 0, help id
                // 781317.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_217, read from column cot + 2 of row 26, floor 0, under
                // SoDauNam/ct317.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 218 and hc becomes the entry row plus 17, which is sheet row 27 in
                // the running example.
                ct++; hc++;
                // Cell 218, tag ct318, MinValue 0 for both figures.
                ct2 = "ct318"; ms = "781318";
                // Eighteenth row, sheet row 27 when hang_chay starts at 10, tag ct318. The note is
                // emitted as P_218.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_218, read from column cot + 1 of row 27, floor 0, help id
                // 781318.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_218, read from column cot + 2 of row 27, floor 0, under
                // SoDauNam/ct318.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 219 and hc becomes the entry row plus 18, which is sheet row 28 in
                // the running example.
                ct++; hc++;
                // Cell 219, tag ct319, MinValue -999999999999999 for both figures.
                ct2 = "ct319"; ms = "781319";
                // Nineteenth row, sheet row 28 when hang_chay starts at 10, tag ct319. The note is
                // emitted as P_219.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_219 with the negative floor and help id 781319, read from
                // column cot + 1 of row 28.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_219 with the negative floor, read from column cot + 2 of row
                // 28 and emitted under SoDauNam/ct319.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // ct becomes 220 and hc becomes the entry row plus 19, which is sheet row 29 in
                // the running example.
                ct++; hc++;
                // Cell 220, tag ct320, MinValue 0 for both figures. In this block and the next
                // three, Encode and Path share lines with other attributes, but the emitted
                // attribute order is the same as everywhere else.
                ct2 = "ct320"; ms = "781320";
                // Twentieth row, sheet row 29 when hang_chay starts at 10, tag ct320. This note
                // element is still laid out one attribute per source line, like the notes before
                // it.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_220, read from column cot + 1 of row 29, floor 0, help id
                // 781320. Here Encode is appended on the same source line as CellID2, and the
                // emitted text is unchanged by that.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_220 with floor 0. Its HelpContextID and the closing " />"
                // are joined onto the MaxValue source line, yet the element still ends with a
                // newline like all the others.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 221 and hc becomes the entry row plus 20, which is sheet row 30 in
                // the running example.
                ct++; hc++;
                // Cell 221, tag ct339, MinValue 0 for both figures. ct339, ct340 and ct341 come
                // before ct321 and ct322, so the three sheet rows after the ct320 row feed these
                // tags, not ct321.
                ct2 = "ct339"; ms = "781339";
                // Twenty-first row, sheet row 30 when hang_chay starts at 10, tag ct339. The note
                // is emitted as P_221 under ThuyetMinh/ct339.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_221, read from column cot + 1 of row 30, floor 0, help id
                // 781339.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_221 with floor 0. Path is concatenated on the Controltype
                // source line, but Controltype still comes before Path in the emitted text.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 222 and hc becomes the entry row plus 21, which is sheet row 31 in
                // the running example.
                ct++; hc++;
                // Cell 222, tag ct340, MinValue 0 for both figures.
                ct2 = "ct340"; ms = "781340";
                // Twenty-second row, sheet row 31 when hang_chay starts at 10, tag ct340. The note
                // is emitted as P_222.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_222, read from column cot + 1 of row 31, floor 0, help id
                // 781340.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_222, read from column cot + 2 of row 31, floor 0, with the
                // same joined-line layout as W_221.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 223 and hc becomes the entry row plus 22, which is sheet row 32 in
                // the running example.
                ct++; hc++;
                // Cell 223, tag ct341, MinValue 0 for both figures.
                ct2 = "ct341"; ms = "781341";
                // Twenty-third row, sheet row 32 when hang_chay starts at 10, tag ct341. The note
                // is emitted as P_223.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_223, read from column cot + 1 of row 32, floor 0, help id
                // 781341.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot+1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_223, read from column cot + 2 of row 32, floor 0. It is the
                // last element in the joined-line layout.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet,cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // ct becomes 224 and hc becomes the entry row plus 23, which is sheet row 33 in
                // the running example.
                ct++; hc++;
                // Cell 224, tag ct321, MinValue -999999999999999 for both figures. The ct32x run
                // resumes here after the ct339 to ct341 rows.
                ct2 = "ct321"; ms = "781321";
                // Twenty-fourth row, sheet row 33 when hang_chay starts at 10, tag ct321. The note
                // is emitted as P_224.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_224 with the negative floor and help id 781321, read from
                // column cot + 1 of row 33.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_224 with the negative floor, read from column cot + 2 of row
                // 33 and emitted under SoDauNam/ct321.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // This is the twenty-fourth and final increment. ct becomes 225 and hc becomes the
                // entry row plus 24, which is sheet row 34 in the running example.
                ct++; hc++;
                // Cell 225, tag ct322, MinValue -999999999999999 for both figures. This is the
                // last row; no increment follows it, so ct and hc stop on this row.
                ct2 = "ct322"; ms = "781322";
                // Twenty-fifth row, sheet row 34 when hang_chay starts at 10, tag ct322. The note
                // is emitted as P_225, the highest element number in the method.
                xml = xml + "<Cell CellID=" + Nhaykep + "P_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "P_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hc) + Nhaykep
                    + " Controltype=" + Nhaykep + "0" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + "50" + Nhaykep
                    + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep
                    + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + "781100" + Nhaykep + " />\n";

                // Year-end figure R_225 with the negative floor and help id 781322, read from
                // column cot + 1 of row 34.
                xml = xml + "<Cell CellID=" + Nhaykep + "R_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "R_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";

                // Year-start figure W_225 with the negative floor, read from column cot + 2 of row
                // 34. It is the 75th and last element appended, so a successful run returns
                // exactly 25 rows times three elements.
                xml = xml + "<Cell CellID=" + Nhaykep + "W_" + ct.ToString() + Nhaykep + " CellID2=" + Nhaykep + "W_" + ct.ToString() + Nhaykep
                    + " Encode=" + Nhaykep + "1" + Nhaykep
                    + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hc), DataType.decimalType) + Nhaykep
                    + " Controltype=" + Nhaykep + "16" + Nhaykep
                    + " Path=" + Nhaykep + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + ct2 + Nhaykep
                    + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep
                    + " HelpContextID=" + Nhaykep + ms + Nhaykep + " />\n";
                // The cursor is written back only here, as the last statement of the try block. If
                // any read, parse or cast throws, hang_chay keeps its entry value. It ends on the
                // last row read, not the row after it: an entry value of 10 leaves 34.
                hang_chay = hc;
            }
            catch (Exception ex)
            {
                // Logs the exception message under a fixed label. The label text is the same
                // whichever row was being read.
                Config.Errlog("Ket xuat HTKK - GET_STR_CDKT1: ", ex.Message);
                // Drops every cell already built, so a failure returns nothing at all rather than
                // a block cut off partway through a row.
                xml = "";
            }
            // Either all 75 cells, each closed by a newline, or an empty string when the catch
            // block ran.
            return xml;
        }
    }
}
