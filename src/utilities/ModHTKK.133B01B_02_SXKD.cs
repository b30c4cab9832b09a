/*
 * Exports a tax-form sheet from an Excel worksheet to an XML file in the HTKK data directory. The
 * folder is named by the unit's tax code and created if missing. The file name combines a prefix,
 * the working year and the date range. The file content is the string returned by
 * Get_STR_SXKD133B01B for the given row, start index and director name. Failures are logged, not
 * rethrown.
 */
using System;
using System.IO;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {
        public void Ghi_133B01B_02_SXKD_xml(int Hang,DateTime detungay,DateTime dedenngay,int Ky, Worksheet xlSheet,string FileHTKK, string HTKKdir, int Tu,SqlConnection conn)
        {
            try
            {
                
                string FileNameDt = "";
                string NoiDung = "";
                DateTime NgayGioHienTai = DateTime.Now;
                DonVi_BLL objDonViBLL = new DonVi_BLL();
                
                DONVI objDonVi = objDonViBLL.loadAll2(BienTc.namLamViec, conn);
                DLY_ThueDAL ObjDly = new DLY_ThueDAL();
                ObjDly.layTTDly(conn);
                string HTKK = "";
                // A blank or whitespace-only FileHTKK falls back to the default prefix.
                string FileName = FileHTKK.Trim().Equals("") ? "\\133_B01B_02_SXKD_" : FileHTKK;
                String strTime = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");
                String fromdateFile = detungay.ToString("dd/MM/yyyy");
                String todateFile = dedenngay.ToString("dd/MM/yyyy");
                // This check avoids a doubled separator before DataFiles when HTKKdir already ends
                // with a backslash.
                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                {
                    HTKK = HTKKdir.Trim() + "DataFiles\\" + objDonVi.MST.Trim() + "\\";
                }
                else
                {
                    HTKK = HTKKdir.Trim() + "\\DataFiles\\" + objDonVi.MST.Trim() + "\\";
                }
                if (!Directory.Exists(HTKK))
                {
                    Directory.CreateDirectory(HTKK);

                }

                // For example, year 2023 and dates 01/01/2023 to 31/12/2023 give the ending
                // 2023_01012023_31122023_232.xml.
                FileNameDt = HTKK+"\\"+FileName+BienTc.namLamViec + strTime + "_232.xml";
                if (File.Exists(FileNameDt))
                {
                    File.Delete(FileNameDt);
                }
                NoiDung = Get_STR_SXKD133B01B(Hang, xlSheet, Tu, objDonVi.GiamDoc).ToString();

                CommonFunctions.ghiFile(NoiDung, FileNameDt);
            }

            catch (Exception ex)
            {
                // Only the message is logged, so the caller cannot tell that the export failed.
                Config.Errlog("Ket xuat HTKK - 133_B01B_02_SXKD: ", ex.Message);
            }
        }
    }
}
