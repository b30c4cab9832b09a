/*
 * Writes text built from an Excel worksheet to an XML file under the HTKKdir folder. The unit's
 * record for BienTc.namLamViec supplies the tax code (MST), which names the target subfolder, and
 * the director name passed to the content builder. Any exception is logged and not rethrown, so
 * the caller gets no failure signal.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using Microsoft.Office.Interop.Excel;
using _Excel = Microsoft.Office.Interop.Excel;
namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {
        public void Ghi_TT133B01B_03_LCTTTT_xml(int Hang,int Ky, _Excel.Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string FileHT = "";
                string sContent = "";

                DateTime dTimeNow = DateTime.Now;

                // Lay ra thong tin chung cua don vi
                DonVi_BLL objDonViBLL = new DonVi_BLL();
                DONVI objDonViInfo = objDonViBLL.loadAll2(BienTc.namLamViec, conn);

                // Lay ra thong tin don vi thue
                DLY_ThueDAL objDLYThueDAL = new DLY_ThueDAL();
                objDLYThueDAL.layTTDly(conn);

                String dir = "";

                // Blank or whitespace-only FileHTKK falls back to the default prefix; a null
                // FileHTKK makes Trim throw, which ends in the catch below.
                string sFileName = (String.IsNullOrEmpty(FileHTKK.Trim()) == false) ? FileHTKK : @"\133_B01B_03_LCTTTT_"; 
                string sFileDesc = "_0101" + BienTc.namLamViec + "_3112" + BienTc.namLamViec;
                string sFromDate = "01/01/" + BienTc.namLamViec;
                string sToDate = "31/12/" + BienTc.namLamViec;
                
                // Only inserts a separator before DataFiles when HTKKdir lacks a trailing
                // backslash.
                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                {
                    dir = HTKKdir.Trim() + "DataFiles\\" + objDonViInfo.MST.Trim() + "\\";
                }
                else
                {
                    dir = HTKKdir.Trim() + "\\DataFiles\\" + objDonViInfo.MST.Trim() + "\\";
                }
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                // With the default prefix and year Y, the name ends "_Y_0101Y_3112Y_232.xml".
                FileHT = dir + "\\" + sFileName + BienTc.namLamViec + sFileDesc + "_232" + ".xml";
                // Deletes any earlier export at this path before writing.
                if (File.Exists(FileHT))
                {
                    File.Delete(FileHT);
                }
                
                sContent = Get_STR_LCTTTT133B01B(Hang, xlSheet, objDonViInfo.GiamDoc, Tu).ToString();
                CommonFunctions.ghiFile(sContent, FileHT);

            }
            catch (Exception ex)
            {
                Config.Errlog("Ket xuat LCTT48_TT: ", ex.Message);
            }
        }
    }
}
