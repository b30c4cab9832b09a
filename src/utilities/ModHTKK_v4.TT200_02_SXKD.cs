/*
 * Writes worksheet content as an XML file under the HTKK directory. It loads the unit record for
 * the working year and builds the folder from the HTKK path and the unit's MST. It replaces any
 * existing file, then writes the text built by Get_STR_SXKD_TT200v4 from the sheet rows and the
 * unit's GiamDoc. Exceptions are logged, not rethrown.
 */
using MIVAVEL;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using System;
using System.IO;

namespace MIVAVEL.utilities
{
    public partial class ModHTKK_v4
    {
        public void Ghi_TT200_02_SXKD_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string sPath = "";
                string sText = "";
                var DV_BLL = new DonVi_BLL();
                MIVAVEL.Bean.DONVI DV = DV_BLL.loadAll2(BienTc.namLamViec, conn);
                var DlyDAL = new DLY_ThueDAL();
                DlyDAL.layTTDly(conn);
                string cPath = "";
                // A blank or whitespace-only name falls back to the default prefix; a non-blank
                // name is used untrimmed.
                string cTenFileHTKK = FileHTKK.Trim().Equals("") ? "\\200_02_SXKD_" : FileHTKK;
                // Each date is formatted as day, month and four-digit year with no separators.
                string cMaHoSo = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");

                // Checking for a trailing backslash keeps exactly one separator before DataFiles.
                if ((CommonFunctions.Right(HTKKdir, 1) == "\\"))
                {
                    cPath = HTKKdir.Trim() + "DataFiles\\" + DV.MST.Trim() + "\\";
                }
                else
                {
                    cPath = HTKKdir.Trim() + "\\DataFiles\\" + DV.MST.Trim() + "\\";
                }

                if (!Directory.Exists(cPath))
                {
                    Directory.CreateDirectory(cPath);
                }
                sPath = cPath + "\\" + cTenFileHTKK + BienTc.namLamViec + cMaHoSo + "_VND_226.xml";
                // Deleting first means the write starts from an empty file.
                if (File.Exists(sPath))
                {
                    File.Delete(sPath);
                }
                sText = Get_STR_SXKD_TT200v4(Hang, xlSheet, Tu, DV.GiamDoc).ToString();
                CommonFunctions.ghiFile(sText, sPath);
            }
            catch (Exception ex)
            {
                // The caller gets no signal that the export failed.
                Config.Errlog("Ket xuat HTKK - TT200_02_SXKD: ", ex.Message);
            }
        }
    }
}
