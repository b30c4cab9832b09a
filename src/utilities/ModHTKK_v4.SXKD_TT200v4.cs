/*
 * Reads a fixed block of 20 rows and three columns from an open Excel worksheet and returns it as
 * one XML document string, all within one method of the partial class ModHTKK_v4. The quote
 * character comes from Nhaykep and the version text from HTKKVer, both kept elsewhere in that
 * partial class, so both must hold their values before the method runs. Cell text comes through
 * CommonFunctions.getCell, amounts pass through CommonFunctions.Parse, and failures go to
 * Config.Errlog. The output follows statement order exactly: declaration, DOCTYPE, opening tags,
 * one constant cell, data rows, signature cells, closing tags.
 */
using System;
using System.IO;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using MIVAVEL.Bean;

namespace MIVAVEL.utilities
{
    public partial class ModHTKK_v4
    {

        /// <summary>
        /// Builds the import XML for the business-results annex from a block of 20 consecutive
        /// worksheet rows. The first row is Hang, the first column is cot, and GD becomes the
        /// director's name. Each worksheet row yields three cells in one output row: the note
        /// reference from column cot, this year's amount from cot+1 and last year's amount from
        /// cot+2. The fixed output rows are 22 to 41. For example, with Hang = 10 and cot = 3,
        /// worksheet rows 10 to 29 are read from columns 3, 4 and 5. The result is one complete XML
        /// string, or an empty string if any step throws.
        /// </summary>
        public string Get_STR_SXKD_TT200v4(int Hang, Microsoft.Office.Interop.Excel.Worksheet xlSheet, int cot, string GD)
        {
            // tam collects the whole document. XMLFile and XMLOutput only pass the finished text
            // to the return statement.
            string tam, XMLFile, XMLOutput;
            // The try block covers the header lines as well as every worksheet read, so a failure
            // in Nhaykep, HTKKVer or any getCell or Parse call is handled the same way. No partial
            // document can leave the method, because the only return that carries text is the last
            // statement of this block.
            try
            {

                tam = "";
                // Nhaykep wraps every attribute value in this method, so every attribute in the
                // output depends on that one member.
                tam = "<?xml version=" + Nhaykep + "1.0" + Nhaykep + " encoding=" + Nhaykep + "utf-8" + Nhaykep + "?>" + "\n";
                // The DOCTYPE names a DTD by a relative path. Where that path resolves depends on
                // where the importing program loads the file from, not on this method.
                tam = tam + "<!DOCTYPE Sections SYSTEM " + Nhaykep + "..\\..\\InterfaceTemplates\\Schema.dtd" + Nhaykep + "[]>" + "\n";
                // The Version attribute comes from HTKKVer, so the declared layout version changes
                // with that member and not with anything passed in here.
                tam = tam + "<Sections Version=" + Nhaykep + HTKKVer + Nhaykep + ">" + "\n";
                // A single fixed section is declared, with Dynamic and MaxRows both "0". The
                // number of rows below is fixed at 20 and does not depend on how much data the
                // sheet holds.
                tam = tam + "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">" + "\n";
                // Each `tam = tam + ...` statement builds a new string, because C# strings are
                // immutable, so the text grows strictly in the order of the statements below.
                // Every Cell element, from B_17 through the signature cells, must stay between
                // this opening tag and the matching closing tag near the end.
                tam = tam + "<Cells>" + "\n";
                // This cell carries a constant value of "0" and reads nothing from the worksheet.
                // It is written before the data rows and does not move Hang.
                tam = tam + "<Cell CellID=" + Nhaykep + "B_17" + Nhaykep + " CellID2=" + Nhaykep + "D_18" + Nhaykep + " Encode=" + Nhaykep + "0" + Nhaykep + " Controltype=" + Nhaykep + "2" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " />" + "\n";
                // Output row 22 is the first data row and reads worksheet row Hang unchanged.
                // Every later row is found by counting the Hang increments above it. The note
                // column is written as read, with no Parse call, and the cell declares MaxLen
                // "50".
                tam = tam + "<Cell CellID=" + Nhaykep + "H_22" + Nhaykep + " CellID2=" + Nhaykep + "P_22" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct01" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // Amounts go through CommonFunctions.Parse with argument 3 before they are
                // written. This year's amount uses column cot+1, and every NamNay cell keeps that
                // offset.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_22" + Nhaykep + " CellID2=" + Nhaykep + "Z_22" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct01" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78301" + Nhaykep + " />" + "\n";
                // Last year's amount uses column cot+2, and every NamTruoc cell keeps that offset.
                // Both amount cells in a row share one HelpContextID, here 78301.
                tam = tam + "<Cell CellID=" + Nhaykep + "J_22" + Nhaykep + " CellID2=" + Nhaykep + "AE_22" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct01" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78301" + Nhaykep + " />" + "\n";

                // Hang is an int passed by value, so these increments change only the local copy
                // and the caller's row number stays the same. Each increment must come before its
                // three cells. If one is removed or moved, every later output row reads the wrong
                // worksheet row, one row out of step.
                Hang = Hang + 1;
                // From here on the output row in the CellIDs is fixed text and does not follow
                // Hang. Output row 23 reads worksheet row Hang+1, row 24 reads Hang+2, and so on
                // up to row 41, which reads Hang+19.
                tam = tam + "<Cell CellID=" + Nhaykep + "H_23" + Nhaykep + " CellID2=" + Nhaykep + "P_23" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct02" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // For ct01 and ct02 the MinValue is "0", so those two items declare that they
                // cannot be negative. Most later items declare a MinValue of -999999999999999.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_23" + Nhaykep + " CellID2=" + Nhaykep + "Z_23" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct02" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78302" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_23" + Nhaykep + " CellID2=" + Nhaykep + "AE_23" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct02" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78302" + Nhaykep + " />" + "\n";

                // This is the second increment. With Hang = 10 on entry, Hang is now 12, so output
                // row 24 reads worksheet row 12 from columns cot, cot+1 and cot+2.
                Hang = Hang + 1;
                // Every ThuyetMinh cell, in every row, carries HelpContextID 78001, MaxLen 50 and
                // Controltype 0. Each amount cell carries its own HelpContextID and Controltype
                // 16, so the note cells can be told apart from the amounts by these attributes
                // alone.
                tam = tam + "<Cell CellID=" + Nhaykep + "H_24" + Nhaykep + " CellID2=" + Nhaykep + "P_24" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct10" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // From ct10 onward the amount cells declare a signed range, with MinValue
                // -999999999999999 and MaxValue 999999999999999. The only exception is ct21
                // further down.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_24" + Nhaykep + " CellID2=" + Nhaykep + "Z_24" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct10" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78310" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_24" + Nhaykep + " CellID2=" + Nhaykep + "AE_24" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct10" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78310" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 13, so output row 25 reads worksheet row
                // 13.
                Hang = Hang + 1;
                // Every getCell call here passes the column before the row, so cot selects the
                // column and Hang the row. Swapping the two arguments would read a cell from the
                // transposed position, for example column 13 of row 3 in place of column 3 of row
                // 13.
                tam = tam + "<Cell CellID=" + Nhaykep + "H_25" + Nhaykep + " CellID2=" + Nhaykep + "P_25" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct11" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "I_25" + Nhaykep + " CellID2=" + Nhaykep + "Z_25" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct11" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78311" + Nhaykep + " />" + "\n";
                // Both amount cells write MaxLen as an empty value and bound the number through
                // MinValue and MaxValue. The note cells do the opposite: MaxLen is 50 and no range
                // is given.
                tam = tam + "<Cell CellID=" + Nhaykep + "J_25" + Nhaykep + " CellID2=" + Nhaykep + "AE_25" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct11" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78311" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 14, so output row 26 reads worksheet row
                // 14.
                Hang = Hang + 1;
                // The item codes jump here from ct11 to ct20, so the Path suffix cannot be worked
                // out from the output row number. Row 26 is tied to ct20 only by the literal text
                // in these three cells.
                tam = tam + "<Cell CellID=" + Nhaykep + "H_26" + Nhaykep + " CellID2=" + Nhaykep + "P_26" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct20" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // Each amount cell makes its own getCell call, so every output row reads the
                // worksheet three times. Across the block that is 60 reads in all, each a separate
                // call into the open workbook.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_26" + Nhaykep + " CellID2=" + Nhaykep + "Z_26" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct20" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78320" + Nhaykep + " />" + "\n";
                // Encode 1 and Controltype 16 are the same on every amount cell in the block. From
                // row to row only CellID, CellID2, Path, HelpContextID and the range bounds
                // change.
                tam = tam + "<Cell CellID=" + Nhaykep + "J_26" + Nhaykep + " CellID2=" + Nhaykep + "AE_26" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct20" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78320" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 15, so output row 27 reads worksheet row
                // 15.
                Hang = Hang + 1;
                // The ct21 note cell has the same form as every other note cell. Only the two
                // amount cells of this row differ in their declared range.
                tam = tam + "<Cell CellID=" + Nhaykep + "H_27" + Nhaykep + " CellID2=" + Nhaykep + "P_27" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct21" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // ct21 goes back to a MinValue of "0". It is the only item after ct02 whose
                // amounts are declared non-negative.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_27" + Nhaykep + " CellID2=" + Nhaykep + "Z_27" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct21" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78321" + Nhaykep + " />" + "\n";
                // Last year's ct21 amount gets the same zero MinValue as this year's, so a
                // negative figure in column cot+2 of this worksheet row falls outside the range
                // this cell declares.
                tam = tam + "<Cell CellID=" + Nhaykep + "J_27" + Nhaykep + " CellID2=" + Nhaykep + "AE_27" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct21" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "0" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78321" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 16, so output row 28 reads worksheet row
                // 16.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_28" + Nhaykep + " CellID2=" + Nhaykep + "P_28" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct22" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // ct22 returns to the signed range that the rest of the rows use.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_28" + Nhaykep + " CellID2=" + Nhaykep + "Z_28" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct22" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78322" + Nhaykep + " />" + "\n";
                // The bounds are written as fifteen-digit text, from -999999999999999 to
                // 999999999999999. This method only declares them: it never compares a parsed
                // amount against them, so an out-of-range figure is still written to Value.
                tam = tam + "<Cell CellID=" + Nhaykep + "J_28" + Nhaykep + " CellID2=" + Nhaykep + "AE_28" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct22" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78322" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 17, so output row 29 reads worksheet row
                // 17.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_29" + Nhaykep + " CellID2=" + Nhaykep + "P_29" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct23" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // ct23 follows the same HelpContextID rule: 783 followed by 23 gives 78323.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_29" + Nhaykep + " CellID2=" + Nhaykep + "Z_29" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct23" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78323" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_29" + Nhaykep + " CellID2=" + Nhaykep + "AE_29" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct23" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78323" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 18, so output row 30 reads worksheet row
                // 18, the ninth worksheet row of the block.
                Hang = Hang + 1;
                // The item codes are not consecutive, and this row jumps from ct23 to ct25. The
                // Path suffixes and HelpContextIDs for each row have to be kept in step by hand.
                tam = tam + "<Cell CellID=" + Nhaykep + "H_30" + Nhaykep + " CellID2=" + Nhaykep + "P_30" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct25" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // No ct24 cell is written anywhere in this method, so worksheet row Hang+8 feeds
                // ct25 directly. Adding a row for a new item between two existing ones needs its
                // own Hang increment, and every later item would then read a worksheet row one
                // further down.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_30" + Nhaykep + " CellID2=" + Nhaykep + "Z_30" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct25" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78325" + Nhaykep + " />" + "\n";
                // HelpContextID 78325 follows the item code 25, not the output row number 30, so
                // renumbering output rows leaves these IDs unchanged.
                tam = tam + "<Cell CellID=" + Nhaykep + "J_30" + Nhaykep + " CellID2=" + Nhaykep + "AE_30" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct25" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78325" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 19, so output row 31 reads worksheet row
                // 19.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_31" + Nhaykep + " CellID2=" + Nhaykep + "P_31" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct26" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // ct26 is the last of the codes in the twenties. The next row jumps to ct30, and
                // the Hang increment still moves only one worksheet row.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_31" + Nhaykep + " CellID2=" + Nhaykep + "Z_31" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct26" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78326" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_31" + Nhaykep + " CellID2=" + Nhaykep + "AE_31" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct26" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78326" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 20, so output row 32 reads worksheet row
                // 20.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_32" + Nhaykep + " CellID2=" + Nhaykep + "P_32" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct30" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // With cot = 3, this year's ct30 amount comes from column 4 of the current
                // worksheet row. The offset of 1 from cot is the same in every NamNay cell.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_32" + Nhaykep + " CellID2=" + Nhaykep + "Z_32" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct30" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78330" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_32" + Nhaykep + " CellID2=" + Nhaykep + "AE_32" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct30" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78330" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 21, so output row 33 reads worksheet row
                // 21.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_33" + Nhaykep + " CellID2=" + Nhaykep + "P_33" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct31" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "I_33" + Nhaykep + " CellID2=" + Nhaykep + "Z_33" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct31" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78331" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_33" + Nhaykep + " CellID2=" + Nhaykep + "AE_33" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct31" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78331" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 22, so output row 34 reads worksheet row
                // 22.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_34" + Nhaykep + " CellID2=" + Nhaykep + "P_34" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct32" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "I_34" + Nhaykep + " CellID2=" + Nhaykep + "Z_34" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct32" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78332" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_34" + Nhaykep + " CellID2=" + Nhaykep + "AE_34" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct32" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78332" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 23, so output row 35 reads worksheet row
                // 23.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_35" + Nhaykep + " CellID2=" + Nhaykep + "P_35" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct40" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // ct40, ct50, ct60 and ct70 each start a new group of codes. A gap between item
                // codes never skips a worksheet row, because only the Hang increments decide which
                // row is read.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_35" + Nhaykep + " CellID2=" + Nhaykep + "Z_35" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct40" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78340" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_35" + Nhaykep + " CellID2=" + Nhaykep + "AE_35" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct40" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78340" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 24, so output row 36 reads worksheet row
                // 24.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_36" + Nhaykep + " CellID2=" + Nhaykep + "P_36" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct50" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "I_36" + Nhaykep + " CellID2=" + Nhaykep + "Z_36" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct50" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78350" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_36" + Nhaykep + " CellID2=" + Nhaykep + "AE_36" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct50" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78350" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 25, so output row 37 reads worksheet row
                // 25.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_37" + Nhaykep + " CellID2=" + Nhaykep + "P_37" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct51" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "I_37" + Nhaykep + " CellID2=" + Nhaykep + "Z_37" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct51" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78351" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_37" + Nhaykep + " CellID2=" + Nhaykep + "AE_37" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct51" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78351" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 26, so output row 38 reads worksheet row
                // 26.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_38" + Nhaykep + " CellID2=" + Nhaykep + "P_38" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct52" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "I_38" + Nhaykep + " CellID2=" + Nhaykep + "Z_38" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct52" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78352" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_38" + Nhaykep + " CellID2=" + Nhaykep + "AE_38" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct52" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78352" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 27, so output row 39 reads worksheet row
                // 27.
                Hang = Hang + 1;
                tam = tam + "<Cell CellID=" + Nhaykep + "H_39" + Nhaykep + " CellID2=" + Nhaykep + "P_39" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct60" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "I_39" + Nhaykep + " CellID2=" + Nhaykep + "Z_39" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct60" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78360" + Nhaykep + " />" + "\n";
                tam = tam + "<Cell CellID=" + Nhaykep + "J_39" + Nhaykep + " CellID2=" + Nhaykep + "AE_39" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct60" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78360" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 28, so output row 40 reads worksheet row
                // 28.
                Hang = Hang + 1;
                // Output rows 40 and 41 (ct70, ct71) are the last data rows. At that point Hang
                // has been increased 18 and then 19 times from its starting value.
                tam = tam + "<Cell CellID=" + Nhaykep + "H_40" + Nhaykep + " CellID2=" + Nhaykep + "P_40" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct70" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // With cot = 3 and Hang = 10 on entry, this cell reads column 4 of worksheet row
                // 28.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_40" + Nhaykep + " CellID2=" + Nhaykep + "Z_40" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct70" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78370" + Nhaykep + " />" + "\n";
                // With the same inputs, last year's ct70 amount comes from column 5 of worksheet
                // row 28.
                tam = tam + "<Cell CellID=" + Nhaykep + "J_40" + Nhaykep + " CellID2=" + Nhaykep + "AE_40" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct70" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78370" + Nhaykep + " />" + "\n";

                // With Hang = 10 on entry, Hang is now 29, so the last output row, 41, reads
                // worksheet row 29. Worksheet rows 10 to 29 are the whole span touched.
                Hang = Hang + 1;
                // Last increment: this row reads worksheet row Hang+19, so the block covers
                // exactly 20 worksheet rows.
                tam = tam + "<Cell CellID=" + Nhaykep + "H_41" + Nhaykep + " CellID2=" + Nhaykep + "P_41" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.getCell(xlSheet, cot, Hang) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/ThuyetMinh/ct71" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />" + "\n";
                // ct71 gives HelpContextID 78371 by the same rule. After the next cell, no
                // worksheet cell is read again: every later cell is blank or is built from GD or
                // the clock.
                tam = tam + "<Cell CellID=" + Nhaykep + "I_41" + Nhaykep + " CellID2=" + Nhaykep + "Z_41" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, Hang), DataType.decimalType)  + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamNay/ct71" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78371" + Nhaykep + " />" + "\n";
                // This is the sixtieth and last getCell call in the method. With cot = 3 and Hang
                // = 10 on entry, it reads column 5 of worksheet row 29.
                tam = tam + "<Cell CellID=" + Nhaykep + "J_41" + Nhaykep + " CellID2=" + Nhaykep + "AE_41" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, Hang), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/NamTruoc/ct71" + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + "-999999999999999" + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + "78371" + Nhaykep + " />" + "\n";

                // The preparer and chief-accountant cells are written with an empty Value and an
                // empty Controltype. They read nothing from the worksheet and nothing from the
                // parameters.
                tam = tam + "<Cell CellID=" + Nhaykep + "D_44" + Nhaykep + " CellID2=" + Nhaykep + "D_44" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Controltype=" + Nhaykep + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/PhanKy/nguoiLapBieu" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + Nhaykep + " MaxValue=" + Nhaykep + Nhaykep + " HelpContextID=" + Nhaykep + Nhaykep + " Value=" + Nhaykep +  Nhaykep + " />" + "\n";
                // The signature cells write Value as their last attribute, while the data cells
                // write it earlier. In XML the order of attributes carries no meaning, so this
                // placement does not change what a cell holds. HelpContextID, MinValue and
                // MaxValue appear here with empty values; they are not left out.
                tam = tam + "<Cell CellID=" + Nhaykep + "D_46" + Nhaykep + " CellID2=" + Nhaykep + "D_46" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Controltype=" + Nhaykep + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/PhanKy/keToanTruong" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + Nhaykep + " MaxValue=" + Nhaykep + Nhaykep + " HelpContextID=" + Nhaykep + Nhaykep + " Value=" + Nhaykep +  Nhaykep + " />" + "\n";
                // The preparation date is taken from the clock at the moment the XML is built, not
                // from the sheet. In a custom .NET format string, "/" is the current culture's
                // date separator. For 5 March 2024, a culture using "/" gives "05/03/2024", while
                // a culture using "." gives "05.03.2024".
                tam = tam + "<Cell CellID=" + Nhaykep + "J_46" + Nhaykep + " CellID2=" + Nhaykep + "J_43" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Controltype=" + Nhaykep + "14" + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/PhanKy/ngayLap" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + Nhaykep + " MaxValue=" + Nhaykep + Nhaykep + " HelpContextID=" + Nhaykep + Nhaykep + " Value=" + Nhaykep + System.DateTime.Now.ToString("dd/MM/yyyy") +  Nhaykep + " />" + "\n";
                // GD is placed into the director cell exactly as passed in, with nothing added or
                // changed.
                tam = tam + "<Cell CellID=" + Nhaykep + "J_44" + Nhaykep + " CellID2=" + Nhaykep + "J_44" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Controltype=" + Nhaykep + Nhaykep + " Path=" + Nhaykep + "PL_KQHDSXKD/PhanKy/giamDoc" + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + Nhaykep + " MaxValue=" + Nhaykep + Nhaykep + " HelpContextID=" + Nhaykep + Nhaykep + " Value=" + Nhaykep + GD + Nhaykep + " />" + "\n";

                // The closing tags must come in the reverse order of the opening tags above:
                // Cells, then Section, then Sections.
                tam = tam + "</Cells>" + "\n";
                // This closes the one Section opened in the header. Any further Section element
                // would have to be opened and closed before Sections is closed on the next line.
                tam = tam + "</Section>" + "\n";
                // Sections is the root element, so nothing may follow it except whitespace. The
                // trailing "\n" means a finished document always ends with a line break.
                tam = tam + "</Sections>" + "\n";

                // Assigning a string copies only the reference to the same immutable text. XMLFile
                // and XMLOutput therefore hold exactly what tam holds, with no change made along
                // the way.
                XMLFile = tam;
                XMLOutput = XMLFile;
                // This return is the last statement inside try. The catch branch can only be
                // reached when an exception is thrown before this point.
                return XMLOutput;


            }
            catch (Exception Err)
            {
                // Any exception, including one from reading a worksheet cell or from Parse,
                // discards all text built so far. The message is handed to Config.Errlog, and the
                // method returns an empty string. Callers must treat an empty result as a failure,
                // because a document that succeeds is never empty.
                Config.Errlog("Ket xuat HTKK - GET_STR_SXKD48: ", Err.Message);
                // Only Err.Message is passed on, so the log does not record which output row or
                // worksheet cell was being read when the failure happened. The caller receives the
                // same empty string for every kind of failure.
                return "";
            }
        }
    }
}
