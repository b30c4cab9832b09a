/*
 * Builds an XML export for the 01A_TNDN declaration form in a single method, Ghi_01A_TNDN_xml. It
 * loads the unit record and the tax-agent record through the given SqlConnection. It reads twelve
 * values down one column of an Excel worksheet. It writes everything as four Section elements
 * under a Sections root into a file under HTKKdir\DataFiles\<MST>\. The markup is gathered in one
 * string, strTemp, in document order and written to disk only at the end. Any exception along the
 * way is logged and swallowed, so the caller gets no return value or exception to check.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using System.Windows.Forms;
using System.IO;

namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {

        //----------------------------- KY_BANG_KE TO KHAI THUE THU NHAP DOANH NGHIEP
        public  void Ghi_01A_TNDN_xml(int Ky, Worksheet xlSheet, string FileHTKK, string HTKKdir, int cot, int hang, SqlConnection conn)
        {
            // Everything, from the database loads through directory creation, file deletion and
            // sheet reads, sits in this one try, so a failure at any step skips the rest and ends
            // in the catch below.
            try
            {
                DonVi_BLL donVi_Bll = new DonVi_BLL();
                // The unit record for the working year BienTc.namLamViec supplies MST, which names
                // the output folder, and GiamDoc, which fills cell J_41.
                DONVI clsDonVi = donVi_Bll.loadAll2(BienTc.namLamViec, conn);

                DLY_ThueDAL clsDaiLy_ThueDal = new DLY_ThueDAL();
                // The agent record's DL flag decides whether NVien and CC_so are written into
                // cells E_41 and E_43 further down.
                DLY_Thue clsThue = clsDaiLy_ThueDal.layTTDly(conn);

                string strNgayKetXuat;
                string tendir, tfile;
                string StrFile;
                string Strdir;

                DateTime curruTime = System.DateTime.Now;
                DateTime d;
                // The date is built from today's day number, month Ky + 1 and the working year, so
                // period Ky = 3 passes month 4. How out-of-range months or days are handled is
                // left to xuLyNgay. The result goes into cell J_43.
                d = CommonFunctions.xuLyNgay(curruTime.Day, Ky + 1, BienTc.namLamViec, 1);

                strNgayKetXuat = d.ToString("dd/MM/yyyy");

                Strdir = "";

                tendir = FileHTKK;

                // Checking for a trailing backslash keeps exactly one separator before DataFiles.
                // Both "C:\HTKK\" and "C:\HTKK" with MST "0101" give "C:\HTKK\DataFiles\0101\".
                if (CommonFunctions.Right(HTKKdir.Trim(), 1) == "\\")
                {
                    Strdir = HTKKdir.Trim() + @"DataFiles\" + clsDonVi.MST.Trim() + "\\";
                }
                else
                {
                    Strdir = HTKKdir.Trim() + "\\DataFiles\\" + clsDonVi.MST.Trim() + "\\";
                }
                //Tao thu muc MST doanh nghiep neu chua ton tai
                if (!Directory.Exists(Strdir))
                {
                    // CreateDirectory also creates the DataFiles level if it is missing, so the
                    // write at the end has a folder to land in.
                    Directory.CreateDirectory(Strdir);
                }

                // A non-empty FileHTKK replaces the default file-name prefix entirely. Only the
                // empty string selects the default.
                tfile = !tendir.Equals("") ? tendir : @"\01A_TNDN_";

                string thang;
                // The period is padded to two digits: Ky = 3 gives "03" and Ky = 11 stays "11".
                thang = Ky.ToString().Length == 1 ? "0" + Ky.ToString() : Ky.ToString();

                // The name is folder + prefix + two-digit period + working year + ".xml". For
                // example, period 3 with the default prefix ends in "01A_TNDN_03" followed by the
                // year and ".xml".
                StrFile = Strdir + "" + tfile + "" + thang + "" + BienTc.namLamViec + ".xml";

                // Any earlier export for the same unit, period and year is removed first. If a
                // later step throws, no file for that period remains.
                if (System.IO.File.Exists(StrFile) == true)
                {
                    System.IO.File.Delete(StrFile);
                }


                //BEGIN xuat du lieu can thietTo khai 01A
                var strTemp = "<!-- edited with XML Spy v4.1 U (http://www.xmlspy.com) by ELROREX  -->\n";
                // Nhaykep is placed on both sides of every attribute value throughout, so it
                // serves as the attribute delimiter. Changing it changes every cell written below.
                strTemp = strTemp + "<!DOCTYPE Sections SYSTEM " + Nhaykep + @"..\..\InterfaceTemplates\Schema.dtd" + Nhaykep + " >\n";   //<!DOCTYPE Sections SYSTEM "..\..\InterfaceTemplates\Schema.dtd" >
                strTemp = strTemp + "<Sections Version=" + Nhaykep + "330" + Nhaykep + ">\n";     //<Sections Version="330">

                //Mo ta cau truc Muc Co So
                strTemp = strTemp + "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";     //<Section Dynamic="0" MaxRows="0">
                strTemp = strTemp + "<Cells>\n";
                // The first section holds one cell, F_19/CD_55, always with an empty Value.
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "F_19" + Nhaykep + " CellID2=" + Nhaykep + "CD_55" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + Nhaykep + " />\n";  //<Cell CellID="F_19" CellID2="CD_55" Encode="1" Receive="1" Value="" />
                //Het Muc Co So
                strTemp = strTemp + "</Cells>\n";
                strTemp = strTemp + "</Section>\n";


                // -------------------- Thông tin chung ---------------------
                strTemp = strTemp + "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + " >\n";
                strTemp = strTemp + "<Cells>\n";


                // Cells K_22 through K_33 take the sheet values at column cot, rows hang to hang +
                // 11, one row per cell, each paired with CellID2 CG_40 through CG_51. Moving the
                // block on the sheet only needs different cot and hang values. Inserting a row
                // between cells would shift every later offset.
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_22" + Nhaykep + " CellID2=" + Nhaykep + "CG_40" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_23" + Nhaykep + " CellID2=" + Nhaykep + "CG_41" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 1) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_24" + Nhaykep + " CellID2=" + Nhaykep + "CG_42" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 2) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_25" + Nhaykep + " CellID2=" + Nhaykep + "CG_43" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 3) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_26" + Nhaykep + " CellID2=" + Nhaykep + "CG_44" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 4) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_27" + Nhaykep + " CellID2=" + Nhaykep + "CG_45" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 5) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_28" + Nhaykep + " CellID2=" + Nhaykep + "CG_46" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 6) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_29" + Nhaykep + " CellID2=" + Nhaykep + "CG_47" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 7) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_30" + Nhaykep + " CellID2=" + Nhaykep + "CG_48" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 8) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_31" + Nhaykep + " CellID2=" + Nhaykep + "CG_49" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 9) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_32" + Nhaykep + " CellID2=" + Nhaykep + "CG_50" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 10) + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "K_33" + Nhaykep + " CellID2=" + Nhaykep + "CG_51" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + CommonFunctions.layCell(xlSheet, cot, hang + 11) + Nhaykep + " />\n";

                // B_34/B_38 closes the general-information section with an empty Value. The
                // doubled space before Value is ordinary attribute whitespace in XML.
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "B_34" + Nhaykep + " CellID2=" + Nhaykep + "B_38" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + Nhaykep + " />\n";

                //Het Thong Tin Chung
                strTemp = strTemp + "</Cells>\n";
                strTemp = strTemp + "</Section>\n";

                //Tieu Muc
                strTemp = strTemp + "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";     //<Section Dynamic="0" MaxRows="0">
                strTemp = strTemp + "<Cells>\n";

                // The third section carries a single cell, D_12/AB_11, with an empty Value.
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "D_12" + Nhaykep + " CellID2=" + Nhaykep + "AB_11" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + Nhaykep + " />\n";

                //Het Tieu Muc
                strTemp = strTemp + "</Cells>\n";
                strTemp = strTemp + "</Section>\n";


                // -------------------- Tờ khai ------------------------------
                strTemp = strTemp + "<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n";
                strTemp = strTemp + "<Cells>\n";

                // Both branches emit E_41 and E_43 with the same IDs, so the cell set stays the
                // same whether or not an agent is recorded. Only the values differ.
                if(clsThue.DL == true)
                {
                    strTemp = strTemp + "<Cell CellID=" + Nhaykep + "E_41" + Nhaykep + " CellID2=" + Nhaykep + "M_59" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + clsThue.NVien + Nhaykep + " MCT=" + Nhaykep + Nhaykep + " />\n";
                    strTemp = strTemp + "<Cell CellID=" + Nhaykep + "E_43" + Nhaykep + " CellID2=" + Nhaykep + "Z_60" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + clsThue.CC_so + Nhaykep + " MCT=" + Nhaykep + Nhaykep + " />\n";
                }
                else
                {
                    // Without the DL flag the agent cells are written with empty values rather
                    // than omitted.
                    strTemp = strTemp + "<Cell CellID=" + Nhaykep + "E_41" + Nhaykep + " CellID2=" + Nhaykep + "M_59" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + Nhaykep + " MCT=" + Nhaykep + Nhaykep + " />\n";
                    strTemp = strTemp + "<Cell CellID=" + Nhaykep + "E_43" + Nhaykep + " CellID2=" + Nhaykep + "Z_60" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + Nhaykep + " MCT=" + Nhaykep + Nhaykep + " />\n";
                }


                // From here on, each cell in this section carries an extra MCT attribute, left
                // empty.
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "J_41" + Nhaykep + " CellID2=" + Nhaykep + "BD_66" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + clsDonVi.GiamDoc + Nhaykep + " MCT=" + Nhaykep + Nhaykep + " />\n";
                // J_43 is the only cell with Encode="0". It holds the dd/MM/yyyy date computed
                // near the top of the method.
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "J_43" + Nhaykep + " CellID2=" + Nhaykep + "C_55" + Nhaykep + " Encode=" + Nhaykep + "0" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + strNgayKetXuat + Nhaykep + " MCT=" + Nhaykep + Nhaykep + " />\n";
                // E_13 and G_13 carry the fixed values "1" and "0" on every export, independent of
                // the sheet or the database.
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "E_13" + Nhaykep + " CellID2=" + Nhaykep + "AL_35" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + "1" + Nhaykep + " MCT=" + Nhaykep + Nhaykep + " />\n";
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "G_13" + Nhaykep + " CellID2=" + Nhaykep + "BC_35" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + "0" + Nhaykep + " MCT=" + Nhaykep + Nhaykep + " />\n";
                // E_44/BD_35 is written with an empty Value.
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "E_44" + Nhaykep + " CellID2=" + Nhaykep + "BD_35" + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + Nhaykep + " MCT=" + Nhaykep + Nhaykep + " />\n";

                // L_15 differs from the other cells here: it has an empty CellID2, no MCT
                // attribute and a fixed Value.
                strTemp = strTemp + "<Cell CellID=" + Nhaykep + "L_15" + Nhaykep + " CellID2=" + Nhaykep + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Receive=" + Nhaykep + "1" + Nhaykep + "  Value=" + Nhaykep + "1052" + Nhaykep + " />\n";

                //Het Muc Nguoi nop
                strTemp = strTemp + "</Cells>\n";
                strTemp = strTemp + "</Section>\n";


                //Het xuat du lieu can thiet to khai 01A
                strTemp = strTemp + "</Sections>";

                // The whole document is written in one call only after all sections are assembled.
                // A failure before this line leaves no new file on disk.
                CommonFunctions.ghiFile(strTemp, StrFile);
            }
            catch (Exception ex)
            {
                // Only the exception message is logged under this fixed label. The stack trace and
                // the target path are not recorded, and nothing is rethrown.
                Config.Errlog("Ket xuat HTKK - GHI01A_TNDN: ", ex.Message);
            }
        }
        //----------------------------- HET_KY_BANG_KE TO KHAI THUE THU NHAP DOANH NGHIEP
    }
}
