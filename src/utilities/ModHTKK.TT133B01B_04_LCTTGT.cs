/*
 * Writes an XML declaration file for the working year. It loads the unit record to get the tax
 * code and director name, and builds a folder for that tax code under the tool's DataFiles
 * directory. It then deletes any earlier file with the same name and writes the XML string built
 * from the Excel sheet. Any failure is only logged.
 */
using System;
 

using Microsoft.Office.Interop.Excel;

using System.IO;

namespace MIVAVEL.utilities
{
    internal partial class ModHTKK
    {


        public void Ghi_TT133B01B_04_LCTTGT_xml(int Hang, int Ky, Microsoft.Office.Interop.Excel.Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, System.Data.SqlClient.SqlConnection conn)
        {
            try
            {

                string fileXmlHTKK = "";
                string strCapXML = "";
                DateTime nDate = DateTime.Now;
 

                // Lay ten
                MIVAVEL.Bean.DonVi_BLL do1 = new MIVAVEL.Bean.DonVi_BLL();
                // This unit record supplies the tax code used for the folder and the director name
                // passed to the XML builder.
                MIVAVEL.Bean.DONVI dv = do1.loadAll2(BienTc.namLamViec, conn);

                MIVAVEL.Dal.DLY_ThueDAL dlyTh = new Dal.DLY_ThueDAL();
                dlyTh.layTTDly(conn);

                string path = "";
                // A blank FileHTKK falls back to a fixed prefix, while a non-blank one is used as
                // given.
                string fileXMLName = FileHTKK.Trim().Equals("") ? "\\133_B01B_03_LCTTGT_" : FileHTKK;

                // For year 2023 this gives "_01012023", and the next line gives "_31122023".
                string tu = "_0101" + BienTc.namLamViec.ToString();
                string den = "_3112" + BienTc.namLamViec.ToString();
                string pStart = "01/01/" + BienTc.namLamViec.ToString();
                string pEnd = "31/12/" + BienTc.namLamViec.ToString();

                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                {
                    path = HTKKdir.Trim() + "DataFiles\\" + dv.MST.Trim() + "\\";                    
                }
                else
                {
                    path = HTKKdir.Trim() + @"\DataFiles\" + dv.MST.Trim() + @"\";
                }

                if (!Directory.Exists(path))
                {
                    // Tiến hành tạo
                    Directory.CreateDirectory(path);
                }
                // With the default prefix and year 2023, the name ends
                // "133_B01B_03_LCTTGT_2023_01012023_31122023_232.xml".
                fileXmlHTKK = path + "\\" + fileXMLName + BienTc.namLamViec + tu + den + "_232.xml";
                // Kiem tra ton tai tập tin
                if (File.Exists(fileXmlHTKK))
                {
                    File.Delete(fileXmlHTKK);
                }

                strCapXML = Get_STR_LCTTGT133B01B(Hang, xlSheet, dv.GiamDoc, Tu).ToString();
                CommonFunctions.ghiFile(strCapXML, fileXmlHTKK);
            }
            catch (Exception ex)
            {
                // The caller gets no signal of failure; only the exception message is logged.
                Config.Errlog("Ket xuat LCTT48_TT: ", ex.Message);
            }
        }
    }
}
