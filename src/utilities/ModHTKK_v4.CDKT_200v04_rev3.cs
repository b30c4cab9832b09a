/*
 * Turns 25 consecutive worksheet rows into the text of 75 self-closing Cell elements for the
 * CDKT_HoatDongKhongLienTuc part of the HSoThueDTu path tree. The single method reads the shared
 * row pointer hang_chay, walks a local copy down one row per item, and writes the final row back
 * only after the last item succeeds. Note text comes straight from CommonFunctions.getCell, while
 * both amounts pass through CommonFunctions.Parse and a decimal cast. Every item block is the same
 * three-entry template with its PC_ct, HelpID and MinValue set by hand. Any exception is logged
 * through Config.Errlog and yields an empty result.
 */
using System;
using Microsoft.Office.Interop.Excel;
using MIVAVEL.utilities;
using MIVAVEL.Bean;
namespace MIVAVEL.utilities {
    /// <summary>
    /// Builds one section of cell entries for the declaration form from a worksheet. The only state
    /// shared with other sections is hang_chay. This method reads it at the start and writes it
    /// back at the end, so sections must run one after another in worksheet order.
    /// </summary>
    public partial class ModHTKK_v4 {
        /// <summary>
        /// Reads 25 consecutive worksheet rows starting at hang_chay and returns 75 Cell entries,
        /// three per row, one per line. Column cot holds the note reference, cot + 1 the year-end
        /// amount and cot + 2 the opening amount, so the three columns must stay adjacent and in
        /// that order. Rows map one to one onto items ct100 through ct160 and onto codes 176
        /// through 200. The sheet must therefore hold exactly these items, in this order, with no
        /// blank or extra rows between them. One inserted row shifts every later item onto the
        /// wrong code and path. On any failure the result is an empty string and hang_chay keeps
        /// its old value.
        /// </summary>
        public static String Get_STR_CDKT_200v04_rev3(Worksheet xlSheet, int cot) {
            // Works on a local copy of the row pointer, so hang_chay changes only after every row
            // has been read. An exception part way through leaves the shared row pointer
            // untouched.
            int hang = hang_chay;
            // Each item appends three complete Cell entries here. Nothing is written outside st
            // before the return, so the caller gets either the whole section or nothing.
            String st = "";

            // Any exception from reading a cell, converting an amount or building the text goes to
            // the single catch below. One bad cell therefore drops all 75 entries, not just its
            // own row.
            try {

                // Code numbers the cells. The note, year-end and opening entries of one row share
                // it and differ only in the P_, R_ and W_ prefixes. It starts at 176 and rises by
                // exactly one per row, so row hang_chay + k gets code 176 + k, and with 25 rows
                // the last code is 200.
                int Code = 176;
                // PC_ct is the last Path segment of each entry and does not step evenly: it jumps
                // between groups (ct100, ct110, ct111, ct112, ct120 and so on). It is therefore
                // set by hand for every row rather than derived from Code.
                string PC_ct = "ct100";
                // HelpID goes only on the two amount cells. The note cell of every row carries the
                // literal 781100 instead.
                string HelpID = "781100";

                // Note cell: the text getCell returns for column cot of the current row, with no
                // numeric conversion, Controltype 0. CellID and CellID2 always hold the same
                // value. Every attribute value is wrapped in Nhaykep on both sides. Dropping one
                // on either side runs the value into the following attributes of the entry.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                // The Path prefix up to CDKT_HoatDongKhongLienTuc is the same for all 75 entries.
                // The column decides the next segment and PC_ct ends it, so the three entries of
                // one row share their final segment.
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                // MaxLen 50 applies only to note cells. The amount cells below leave MaxLen empty.
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                // MinValue and MaxValue are written as fixed text for the form to use. This method
                // does not compare the cell's content against them.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                // Note cells carry the same fifteen-digit signed limits as signed amount cells,
                // even though their Controltype is 0 and their Value is plain text.
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                // Written as the literal 781100 rather than HelpID, so changing HelpID for a row
                // never changes its note cell.
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                // Every entry ends with " />" and a newline. The returned text is a run of
                // self-closing Cell elements with no enclosing element, so any wrapper must come
                // from the caller.
                st = st + " />" + "\n";
                // Year-end amount from column cot + 1 of the same row, passed through
                // CommonFunctions.Parse with 3 and cast to decimal. Concatenating a decimal calls
                // its ToString with the current culture, so the decimal separator in Value follows
                // the machine's regional settings. Controltype 16 marks both amount cells.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                // Year-end amounts go under SoCuoiNam, opening amounts under SoDauNam and notes
                // under ThuyetMinh. Only the final segment, PC_ct, changes from row to row.
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                // On amount cells the MaxLen attribute is still emitted, but with nothing between
                // the two Nhaykep.
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // The ct100 row accepts negative amounts, while rows such as ct111 set MinValue to
                // 0. Which rows are signed is fixed row by row below and does not follow from
                // Code.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                // MaxValue is the same fifteen nines on all 75 entries. Only MinValue differs
                // between rows.
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                // HelpID of the current row. For ct100 it is 781100, the same value the note cell
                // carries.
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // Closes R_176. Each item writes its entries in the order P_, R_, W_, so the text
                // runs P_176, R_176, W_176, P_177 and so on.
                st = st + " />" + "\n";
                // Opening amount from column cot + 2, converted the same way as the year-end
                // amount. In every row its MinValue and MaxValue equal the year-end limits of that
                // row.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                // The full Path of W_176 is
                // HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/ct100.
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                // As on R_176, the opening entry writes MaxLen with an empty value, so only P_
                // entries carry a length.
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // A row's opening limits sit on separate lines from its year-end limits. Changing
                // a row's sign means editing the MinValue of both its R_ and W_ entries.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                // HelpID is still 781100 here, so all three ct100 entries share one HelpContextID.
                // From ct110 on, the note's 781100 and the amounts' HelpID differ.
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // After this line st holds exactly three entries: P_176, R_176 and W_176.
                st = st + " />" + "\n";

                // Code, hang, PC_ct and HelpID advance together before each row. Leaving one out
                // puts this row's values under the previous row's code or path, and Code left
                // unchanged yields two entries with the same CellID.
                Code = Code + 1;
                // One worksheet row per item: hang is always hang_chay plus the number of items
                // already written, from 0 for ct100 up to 24 for ct160.
                hang = hang + 1;
                // Every following row repeats the same three-entry template with its own PC_ct,
                // HelpID and amount MinValue.
                PC_ct = "ct110";
                // HelpID is 781 followed by the item number in PC_ct: ct110 gives 781110 and ct160
                // gives 781160.
                HelpID = "781110";

                // hang is now hang_chay + 1, so this note cell reads column cot of the second row.
                // It still carries HelpContextID 781100 although HelpID has moved on to 781110.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                // MaxLen 50 is only written as text. This method passes longer notes through
                // unchanged.
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // For ct110 the year-end cell reads column cot + 1 of row hang_chay + 1 and is
                // named R_177.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                // Example with hang_chay 10 and cot 3: R_177 reads row 11, column 4, and goes
                // under SoCuoiNam/ct110.
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // ct110 amounts stay signed like ct100, so a negative year-end value is written
                // into Value with its minus sign.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                // The amount entries of ct110 carry 781110, the HelpID set before this block.
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_177 reads column cot + 2 of the same row. With hang_chay 10 and cot 3 that is
                // row 11, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // End of ct110: st holds six entries, and hang is still hang_chay + 1.
                st = st + " />" + "\n";

                // Each following block starts with these two increments. Here Code goes from 177
                // to 178.
                Code = Code + 1;
                // With hang_chay 10, hang moves from row 11 to row 12.
                hang = hang + 1;
                // ct111: Code 178, row hang_chay + 2.
                PC_ct = "ct111";
                HelpID = "781111";

                // P_178 is the note of ct111. Like every note it skips Parse, so a number typed in
                // the note column is copied as whatever text getCell returns.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // First row whose amounts carry MinValue 0. ct111 and ct112 take only zero or
                // positive amounts, while ct110 above them allows negatives.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                // The upper limit stays at fifteen nines. Unsigned rows narrow only the lower
                // bound.
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_178 reads row 12, column 5 when hang_chay is 10 and cot is 3. Its MinValue
                // below must match the 0 on R_178.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // Close of ct111: nine entries, three rows times three.
                st = st + " />" + "\n";

                // Code 179 goes to ct112, the last item of the 11x group.
                Code = Code + 1;
                hang = hang + 1;
                // ct112: Code 179, row hang_chay + 3.
                PC_ct = "ct112";
                HelpID = "781112";

                // P_179 reads row 13, column 3 when hang_chay is 10 and cot is 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_179 holds the year-end amount of ct112.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // ct112 keeps the unsigned lower bound used for ct111.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_179 reads column cot + 2 of row hang_chay + 3.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // Twelve entries are done. The next block leaves the 11x items for the 12x items.
                st = st + " />" + "\n";

                // Code minus hang stays at 176 - hang_chay on every row, which is 166 when
                // hang_chay is 10, while PC_ct follows its own sequence.
                Code = Code + 1;
                hang = hang + 1;
                // After ct112 the item number jumps to ct120 while Code still steps by one, from
                // 179 to 180. hang is hang_chay + 4.
                PC_ct = "ct120";
                HelpID = "781120";

                // P_180 reads row 14 with hang_chay 10. Note entries keep signed limits whatever
                // the row's amounts allow.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_180 reads column 4 of row 14 when hang_chay is 10 and cot is 3.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // ct120 is signed again, and ct121 to ct125 that follow return to MinValue 0.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // The opening amount of ct120 keeps the signed lower bound, matching R_180.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // End of ct120, the fifth item: 15 entries so far.
                st = st + " />" + "\n";

                // Code 181 goes to ct121, the first of the unsigned run ct121 to ct125.
                Code = Code + 1;
                hang = hang + 1;
                // ct121: Code 181, row hang_chay + 5.
                PC_ct = "ct121";
                HelpID = "781121";

                // P_181 takes the note text of row 15, column 3 when hang_chay is 10 and cot is 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_181 reads row 15, column 4. The decimal becomes text by concatenation, so
                // 1500000 is written as 1500000 with no group separators.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // Lower bound 0 again after the signed ct120.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_181 reads row 15, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // Eighteen entries after ct121.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 16 when hang_chay is 10.
                hang = hang + 1;
                // ct122: Code 182, row hang_chay + 6.
                PC_ct = "ct122";
                HelpID = "781122";

                // P_182 reads row 16, column 3 with hang_chay 10 and cot 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // The (decimal) cast unboxes the object Parse returns. Anything other than a boxed
                // decimal throws an InvalidCastException, and the catch then drops all 75 entries.
                // R_182 reads row 16, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // ct122 sits inside the unsigned run ct121 to ct125.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_182 reads row 16, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // Seven items and 21 entries are written.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 17 when hang_chay is 10. The remaining blocks read rows 17 to 34.
                hang = hang + 1;
                // ct123: Code 183, row hang_chay + 7.
                PC_ct = "ct123";
                HelpID = "781123";

                // The note of ct123 comes from row 17, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // Traced for a year-end cell holding 2500: CellID and CellID2 are R_183, Encode 1,
                // Value 2500, Controltype 16, Path ending SoCuoiNam/ct123, MaxLen empty, MinValue
                // 0, MaxValue fifteen nines and HelpContextID 781123.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_183 goes under SoDauNam/ct123 with the same lower bound 0.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 24 entries after ct123.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 18 when hang_chay is 10.
                hang = hang + 1;
                // ct124: Code 184, row hang_chay + 8.
                PC_ct = "ct124";
                HelpID = "781124";

                // P_184 keeps the fixed 781100, like every note entry in the section.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_184 reads column 4 of row 18.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // Unsigned year-end amount for ct124.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + Nhaykep;
                st = st + " />" + "\n";
                // W_184 reads column 5 of row 18.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + Nhaykep;
                // 27 entries after ct124.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 19 when hang_chay is 10.
                hang = hang + 1;
                // ct125: Code 185, row hang_chay + 9.
                PC_ct = "ct125";
                HelpID = "781125";

                // P_185 takes the note of row 19, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_185 reads row 19, column 4, and is still unsigned.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + Nhaykep;
                st = st + " />" + "\n";
                // W_185 reads row 19, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + Nhaykep;
                // Ten items and 30 entries. The 13x items follow.
                st = st + " />" + "\n";

                // Code 186 follows 185 even though the item jumps from ct125 to ct130.
                Code = Code + 1;
                // Row 20 when hang_chay is 10.
                hang = hang + 1;
                // ct130: Code 186, row hang_chay + 10. Its amounts are signed, while ct131 to
                // ct135 below use MinValue 0.
                PC_ct = "ct130";
                HelpID = "781130";

                // P_186 reads the note column of row 20.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // On a machine whose culture uses a decimal comma, an R_186 amount of 1234.5 is
                // written as 1234,5.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // The year-end amount of ct130 is signed, unlike ct125 just above.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // The opening amount of ct130 is signed as well.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 33 entries after ct130.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 21 when hang_chay is 10.
                hang = hang + 1;
                // ct131: Code 187, row hang_chay + 11.
                PC_ct = "ct131";
                HelpID = "781131";

                // P_187 is the note of ct131, read as text from column cot.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_187 reads row 21, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // ct131 opens the unsigned run ct131 to ct135.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_187 reads row 21, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 36 entries after ct131.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 22 when hang_chay is 10.
                hang = hang + 1;
                // ct132: Code 188, row hang_chay + 12.
                PC_ct = "ct132";
                HelpID = "781132";

                // P_188 reads the note column of row 22.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_188 reads row 22, column 4, with lower bound 0.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_188 reads row 22, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // Thirteen items and 39 entries.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 23 when hang_chay is 10.
                hang = hang + 1;
                // ct133: Code 189, row hang_chay + 13.
                PC_ct = "ct133";
                HelpID = "781133";

                // P_189 reads row 23, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_189 reads row 23, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_189 reads row 23, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 42 entries after ct133.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 24 when hang_chay is 10.
                hang = hang + 1;
                // ct134: Code 190, row hang_chay + 14.
                PC_ct = "ct134";
                HelpID = "781134";

                // P_190 reads row 24, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_190 reads row 24, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_190 reads row 24, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 45 entries after ct134.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 25 when hang_chay is 10, the last of the unsigned 13x run.
                hang = hang + 1;
                // ct135: Code 191, row hang_chay + 15.
                PC_ct = "ct135";
                HelpID = "781135";

                // P_191 reads row 25, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_191 reads row 25, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_191 reads row 25, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // Sixteen items and 48 entries.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 26 when hang_chay is 10.
                hang = hang + 1;
                // ct136: Code 192, row hang_chay + 16. ct136, ct137 and ct138 all accept negative
                // amounts.
                PC_ct = "ct136";
                HelpID = "781136";

                // P_192 reads row 26, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // Signed year-end amount for ct136.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // Signed opening amount for ct136.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 51 entries after ct136.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 27 when hang_chay is 10.
                hang = hang + 1;
                // ct137: Code 193, row hang_chay + 17.
                PC_ct = "ct137";
                HelpID = "781137";

                // P_193 reads row 27, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_193 reads row 27, column 4, and is signed.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_193 reads row 27, column 5, and is signed.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 54 entries after ct137.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 28 when hang_chay is 10.
                hang = hang + 1;
                // ct138: Code 194, row hang_chay + 18.
                PC_ct = "ct138";
                HelpID = "781138";

                // P_194 reads row 28, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_194 reads row 28, column 4, the last signed row of the 13x group.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_194 reads row 28, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 57 entries after ct138.
                st = st + " />" + "\n";

                // Code 195 goes to ct140, the only 14x item.
                Code = Code + 1;
                // Row 29 when hang_chay is 10.
                hang = hang + 1;
                // ct140: Code 195, row hang_chay + 19. Its amounts are limited to MinValue 0.
                PC_ct = "ct140";
                HelpID = "781140";

                // P_195 reads row 29, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_195 reads row 29, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // Lower bound 0 for ct140.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_195 reads row 29, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 60 entries after ct140.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 30 when hang_chay is 10.
                hang = hang + 1;
                // ct150: Code 196, row hang_chay + 20. ct150 and ct152 accept negative amounts,
                // while ct151 and ct153 take MinValue 0.
                PC_ct = "ct150";
                HelpID = "781150";

                // P_196 reads row 30, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_196 reads row 30, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // Signed year-end amount for ct150.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_196 reads row 30, column 5, and is signed as well.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 63 entries after ct150.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 31 when hang_chay is 10.
                hang = hang + 1;
                // ct151: Code 197, row hang_chay + 21.
                PC_ct = "ct151";
                HelpID = "781151";

                // P_197 reads row 31, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_197 reads row 31, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // ct151 takes lower bound 0.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_197 reads row 31, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 66 entries after ct151.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 32 when hang_chay is 10.
                hang = hang + 1;
                // ct152: Code 198, row hang_chay + 22.
                PC_ct = "ct152";
                HelpID = "781152";

                // P_198 reads row 32, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_198 reads row 32, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // ct152 is signed again.
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_198 reads row 32, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 69 entries after ct152.
                st = st + " />" + "\n";

                Code = Code + 1;
                // Row 33 when hang_chay is 10.
                hang = hang + 1;
                // ct153: Code 199, row hang_chay + 23.
                PC_ct = "ct153";
                HelpID = "781153";

                // P_199 reads row 33, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // R_199 reads row 33, column 4.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // ct153 takes lower bound 0.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_199 reads row 33, column 5.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // 72 entries after ct153.
                st = st + " />" + "\n";

                // Code reaches 200, its highest value in this section.
                Code = Code + 1;
                // Row 34 when hang_chay is 10.
                hang = hang + 1;
                // Last item: ct160, Code 200, row hang_chay + 24. Adding an item after it needs
                // another block with the same four steps for Code, hang, PC_ct and HelpID.
                PC_ct = "ct160";
                HelpID = "781160";

                // P_200 reads row 34, column 3.
                st = st + "<Cell CellID=" + Nhaykep + "P_" + Code + Nhaykep + " CellID2=" + Nhaykep + "P_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/ThuyetMinh/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "50" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + "781100" + Nhaykep;
                st = st + " />" + "\n";
                // Traced for a year-end cell holding 800: CellID R_200, Value 800, Path ending
                // SoCuoiNam/ct160, MinValue 0 and HelpContextID 781160.
                st = st + "<Cell CellID=" + Nhaykep + "R_" + Code + Nhaykep + " CellID2=" + Nhaykep + "R_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoCuoiNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                // ct160 ends the section with lower bound 0.
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                st = st + " />" + "\n";
                // W_200 reads row 34, column 5, the last cell read.
                st = st + "<Cell CellID=" + Nhaykep + "W_" + Code + Nhaykep + " CellID2=" + Nhaykep + "W_" + Code + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep;
                st = st + "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongKhongLienTuc/SoDauNam/" + PC_ct + Nhaykep;
                st = st + " MaxLen=" + Nhaykep + "" + Nhaykep;
                st = st + " MinValue=" + Nhaykep + "0" + Nhaykep;
                st = st + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep;
                st = st + " HelpContextID=" + Nhaykep + HelpID + Nhaykep;
                // The 75th and last entry. Only after it does the method reach the write to
                // hang_chay.
                st = st + " />" + "\n";

                // hang_chay is set to the row of ct160, the last row read, not the row after it. A
                // following section that starts reading at hang_chay reads that row again unless
                // it first adds one. Example: starting at row 10, ct100 is row 10, ct160 is row 34
                // and hang_chay ends at 34.
                hang_chay = hang;
            } catch (Exception ex) {
                // Only ex.Message is logged, under a fixed label, without the row or code being
                // built when the failure happened.
                Config.Errlog("Ket xuat HTKK - GET_STR_CDKT1: ", ex.Message);
                // Text built before the failure is discarded, so the caller never receives a
                // section cut off mid-entry. A successful run always returns 75 entries, so an
                // empty result here means a failure.
                st = "";
            }
            // Both the normal path and the catch reach this single return, so exceptions from the
            // cell reads and conversions do not reach the caller.
            return st;
        }
    }
}
