/*
 * Exports one 01B_TNDN declaration as an XML file for the HTKK folder layout, reading values from
 * a worksheet, the unit record and the tax-agent record. Ghi_01B_TNDN_xml loads both records over
 * the given connection and builds the target path. It clears any existing file at that path and
 * assembles the XML text in a single string, in three Section blocks. It then writes the string
 * with CommonFunctions.ghiFile. Every failure inside the method is caught and logged, so callers
 * get no exception and no return value.
 */
using System;
using Microsoft.Office.Interop.Excel;
using MIVAVEL.Dal;
using MIVAVEL.Bean;
using System.Data.SqlClient;
using System.IO;

namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {

        /// <summary>
        /// Ky feeds the two-digit file suffix and the date cell, FileHTKK overrides the default
        /// file prefix, and cot and hang locate the first of the thirteen worksheet values copied
        /// into the second section.
        /// </summary>
        public void Ghi_01B_TNDN_xml(int Ky, Microsoft.Office.Interop.Excel.Worksheet xlSheet, String FileHTKK, String HTKKdir, int cot, int hang, SqlConnection conn)
        {
            // The try covers the database loads, directory creation and file deletion too. A
            // failure partway can leave the directory created and the old file deleted with no new
            // file written.
            try
            {
                DonVi_BLL dv_ = new DonVi_BLL();
                // The unit record for the working year supplies MST, which names the output
                // folder, and GiamDoc, which fills cell I_54's neighbour I_52.
                DONVI dv = dv_.loadAll2(BienTc.namLamViec,conn);
                DLY_ThueDAL dthueDAL = new DLY_ThueDAL();
                // The tax-agent record decides through its DL flag whether the D_52 and D_54 cells
                // carry the agent's NVien and CC_so or stay empty.
                DLY_Thue dthue = dthueDAL.layTTDly(conn);
                String NgayKy = "";
                // The date written into cell I_54 comes from CommonFunctions.xuLyNgay, given
                // today's day of month, Ky + 1, the working year and 1. It is formatted as
                // dd/MM/yyyy.
                NgayKy =CommonFunctions.xuLyNgay(DateTime.Now.Day, Ky + 1, BienTc.namLamViec, 1).ToString("dd/MM/yyyy");
                String Path = "";
                String newFilename01B_TNDN = FileHTKK;
                // Both branches produce the same layout whether or not HTKKdir ends in a
                // backslash. For example, "C:\HTKK\" and "C:\HTKK" both become
                // "C:\HTKK\DataFiles\<MST>\".
                if (CommonFunctions.Right((HTKKdir.Trim()),1) == "\\")
                {
                    Path = HTKKdir.Trim() + "DataFiles\\" + dv.MST.Trim() + "\\";
                }
                else
                {
                    Path = HTKKdir.Trim() + "\\DataFiles\\" + dv.MST.Trim() + "\\";
                }
                // The folder is created per unit MST on first export, so the later write does not
                // fail on a missing directory.
                if (!Directory.Exists(Path))
                {
                    Directory.CreateDirectory(Path);
                }
                String Filename01B_TNDN = "";
                // An empty FileHTKK falls back to the fixed prefix "\01B_TNDN_"; any other value
                // is used as given, with no separator added.
                Filename01B_TNDN = (newFilename01B_TNDN.Equals("")) ? "\\01B_TNDN_" : newFilename01B_TNDN;
                // Single-digit periods are left-padded to two characters so names sort and match
                // consistently. Ky = 3 gives "03", and Ky = 12 stays "12".
                String newKy = (Ky.ToString().Length == 1) ? ("0" + Ky.ToString()) : Ky.ToString();
                // The final name is the prefix, the padded period, then BienTc.namLamViec and
                // ".xml". With the default prefix and Ky = 3, the name is "01B_TNDN_03" followed
                // by the year and ".xml".
                Path = Path + Filename01B_TNDN + newKy + "" + BienTc.namLamViec + ".xml";

                // Any earlier export for the same unit, period and year is removed before the new
                // text is written to that path.
                if (System.IO.File.Exists(Path))
                    System.IO.File.Delete(Path);

                String strXml = "<!-- edited with XML Spy v4.1 U (http://www.xmlspy.com) by ELROREX  -->\n";
                // The DTD path is relative to the output file. Two levels up from DataFiles\<MST>\
                // is HTKKdir itself, so the schema is expected at
                // HTKKdir\InterfaceTemplates\Schema.dtd.
                strXml = strXml + "<!DOCTYPE Sections SYSTEM " + ModHTKK.Nhaykep + "..\\..\\InterfaceTemplates\\Schema.dtd" + ModHTKK.Nhaykep + " >\n";
                // Every attribute value in the document is wrapped in ModHTKK.Nhaykep on both
                // sides. Values are concatenated in directly, so text from the sheet or the
                // database goes into the file as it is.
                strXml = strXml + "<Sections Version=" + ModHTKK.Nhaykep + 330 + ModHTKK.Nhaykep + ">\n";
                strXml = strXml + "<Section Dynamic=" + ModHTKK.Nhaykep + 0 + ModHTKK.Nhaykep + " MaxRows=" + ModHTKK.Nhaykep + 0 + ModHTKK.Nhaykep + ">\n";
                strXml = strXml + "<Cells>\n";
                // The first section holds a single cell, D_12, always written with an empty value.
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "D_12" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "T_17" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "</Cells>\n";
                strXml = strXml + "</Section>\n";

                strXml = strXml + "<Section Dynamic=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + " MaxRows=" + ModHTKK.Nhaykep + 0 + ModHTKK.Nhaykep + " >\n";
                strXml = strXml + "<Cells>\n";
                // The second section maps thirteen consecutive worksheet rows to fixed cell IDs.
                // Rows start at hang and go to hang + 12 in column cot, so with hang = 10 the
                // values come from rows 10 through 22. Inserting or reordering a line here shifts
                // every later row mapping.
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "E_22" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "AC_10" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet,cot,hang) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_36" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_48" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang+1)) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_37" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_49" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 2)) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_38" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_50" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 3)) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_39" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_51" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 4)) + ModHTKK.Nhaykep + " />\n";                
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_41" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_53" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 5)) + ModHTKK.Nhaykep + " />\n";
                // G_42 sits between J_41 and J_42 in the row sequence, so it takes row hang + 6,
                // not a value of its own.
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "G_42" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "AG_35" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 6)) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_42" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_54" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 7)) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_43" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_55" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 8)) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_44" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_56" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 9)) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_45" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_57" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 10)) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_46" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_58" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 11)) + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "J_47" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "CD_59" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + CommonFunctions.layCell(xlSheet, cot, (hang + 12)) + ModHTKK.Nhaykep + " />\n";
                // B_34 closes the second section with an empty value and reads nothing from the
                // sheet.
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "B_34" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "B_46" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + "  Value=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";                
                strXml = strXml + "</Cells>\n";
                strXml = strXml + "</Section>\n";

                strXml = strXml + "<Section Dynamic=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + " MaxRows=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + ">\n";
                strXml = strXml + "<Cells>\n";
                // The third section holds the signer name, the signing date, the agent fields and
                // three cells with fixed values.
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "I_52" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "BF_76" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + "  Value=" + ModHTKK.Nhaykep + dv.GiamDoc + ModHTKK.Nhaykep + " MCT=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";
                // This date cell is the only cell in the document with Encode set to "0".
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "I_54" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "C_63" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Value=" + ModHTKK.Nhaykep + NgayKy + ModHTKK.Nhaykep + " MCT=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";
                // Both branches emit the same two cell IDs, so the cell set is identical whether
                // or not an agent is used. Only the values differ.
                if (dthue.DL == true)
                {
                    strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "D_52" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "W_69" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + "  Value=" + ModHTKK.Nhaykep + dthue.NVien + ModHTKK.Nhaykep + " MCT=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";
                    strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "D_54" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "Y_70" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + "  Value=" + ModHTKK.Nhaykep + dthue.CC_so + ModHTKK.Nhaykep + " MCT=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";
                }
                else
                {
                    strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "D_52" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "W_69" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + "  Value=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " MCT=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";
                    strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "D_54" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "Y_70" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + "  Value=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " MCT=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";
                }

                // E_14, G_14 and L_14 take constant values ("1", empty, "1052") and do not depend
                // on the sheet, the unit or the period.
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "E_14" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "H_11" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + "  Value=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " MCT=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "G_14" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + "Y_11" + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "0" + ModHTKK.Nhaykep + "  Value=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " MCT=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "<Cell CellID=" + ModHTKK.Nhaykep + "L_14" + ModHTKK.Nhaykep + " CellID2=" + ModHTKK.Nhaykep + ModHTKK.Nhaykep + " Encode=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + " Receive=" + ModHTKK.Nhaykep + "1" + ModHTKK.Nhaykep + "  Value=" + ModHTKK.Nhaykep + "1052" + ModHTKK.Nhaykep + " />\n";
                strXml = strXml + "</Cells>\n";
                strXml = strXml + "</Section>\n";
                strXml = strXml + "</Sections>";

                // The whole document is written in one call only after the string is complete. An
                // exception while building it therefore leaves no new file.
                CommonFunctions.ghiFile(strXml, Path);
            }
            catch (Exception ee)
            {
                // The error is logged under a fixed prefix that names this export, with only the
                // exception message and no stack trace.
                Config.Errlog("Ket xuat HTKK - GHI01B_TNDN: ", ee.Message);
            }
        }
    }
}
