/*
 * Builds an XML export from an Excel worksheet and writes it under the HTKK folder. It loads the
 * unit record for the working year, forms the target path from HTKKdir and the unit's MST, then
 * deletes any existing file. It passes the worksheet rows to Get_STR_LCTTGT133B01KLT and saves the
 * returned text with CommonFunctions.ghiFile.
 */
using System;
using System.IO;
using MIVAVEL.Bean;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MIVAVEL.Dal;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using DevExpress.XtraPrintingLinks;
using ClosedXML.Excel;

namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {
        public void Ghi_TT133B01KLT_04_LCTTGT_xml(int Hang, DateTime detungay, DateTime dedenngay, Int32 Ky, Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {

            try
            {
                String strFile = "";
                String strChuoi = "";
                var NgayBD_HThuc = DateTime.Now;

                #region
                //Trinh ky, Tk
                DonVi_BLL objdvbll = new DonVi_BLL();
                // objdv supplies MST for the folder name and GiamDoc for the generated content.
                DONVI objdv = objdvbll.loadAll2(BienTc.namLamViec, conn);
                DLY_ThueDAL objclsDly = new DLY_ThueDAL();
                objclsDly.layTTDly(conn);

                //Dd da
                string path = "";
                #endregion
                // A blank or whitespace-only FileHTKK falls back to the default prefix.
                string FileXMLName = !FileHTKK.Trim().Equals("") ? FileHTKK : @"\133_B01B_03_LCTTGT_";
                string Ky1 = "_0101" + BienTc.namLamViec + "_3112" + BienTc.namLamViec;
                // For 1 Jan 2023 to 31 Dec 2023 this gives "_01012023_31122023".
                Ky1 = "_" + detungay.ToString("ddMMyyyy")+"_"+dedenngay.ToString("ddMMyyyy");

                #region

                // Both branches give a path ending in a backslash, whether or not HTKKdir already
                // had one.
                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                {
                    path = HTKKdir.Trim() + "DataFiles\\" + objdv.MST.Trim() + "\\";
                }
                else
                {
                    path = HTKKdir.Trim() + "\\DataFiles\\" + objdv.MST.Trim() + "\\";
                }

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                strFile = path + "\\" + FileXMLName + BienTc.namLamViec.ToString() + Ky1 + "_232.xml";
                // Deleting first means the export always starts from an empty file.
                if (File.Exists(strFile))
                    File.Delete(strFile);
                #endregion
                strChuoi = Get_STR_LCTTGT133B01KLT(Hang, xlSheet, objdv.GiamDoc, Tu).ToString();
                CommonFunctions.ghiFile(strChuoi, strFile);
                
            }
            catch (Exception ex)
            {
                // Only the message is logged, so the caller cannot tell that the export failed.
                Config.Errlog("Ket xuat LCTTGT133B01KLT: ", ex.Message);
            }
          
        }
    }

}
