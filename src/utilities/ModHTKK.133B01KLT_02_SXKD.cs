/*
 * Exports one form as a file for the tax declaration software. It builds an output folder from the
 * declaration directory and the unit's tax code (MST), and names the file from the reporting
 * period. Any earlier file with the same name is deleted. The content comes from
 * Get_STR_SXKD133B01KLT reading the worksheet, and is written out.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.IO;


using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {
        public void Ghi_133B01KLT_02_SXKD_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Microsoft.Office.Interop.Excel.Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                String filenameKK = "";
                String strKK = "";
                DateTime curtime = System.DateTime.Now;

                DonVi_BLL donviobj = new DonVi_BLL();
                DONVI donvi = donviobj.loadAll2(BienTc.namLamViec, conn);
                DLY_ThueDAL DLYobj = new DLY_ThueDAL();
                DLYobj.layTTDly(conn);

                String patchOut = "";
                String tueFile;
                // A blank FileHTKK falls back to a fixed file-name stem.
                if (FileHTKK.Trim().Equals("")) tueFile = "\\133_B01_02_SXKD_KLT_"; else tueFile = FileHTKK;
                String Prefix = "_0101" + BienTc.namLamViec + "_3112" + BienTc.namLamViec;
                // For example, a period from 1 Jan 2023 to 31 Dec 2023 gives "_01012023_31122023".
                Prefix = "_" + (detungay.ToString("ddMMyyyy")) + "_" + dedenngay.ToString("ddMMyyyy");
                String hu=detungay.ToString("dd/MM/yyyy");
                String huu = dedenngay.ToString("dd/MM/yyyy");
                // Both branches put exactly one backslash between HTKKdir and "DataFiles", whether
                // or not the directory ends with one.
                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                {
                    patchOut = HTKKdir.Trim() + "DataFiles\\" + donvi.MST.Trim() + "\\";
                }
                else
                {
                    patchOut = HTKKdir.Trim() + "\\DataFiles\\" + donvi.MST.Trim() + "\\";
                }
                if (!Directory.Exists(patchOut)) { Directory.CreateDirectory(patchOut); }
                filenameKK = patchOut + "\\" + tueFile + BienTc.namLamViec + Prefix + "_232.xml";
                // Deleting first means an export from an earlier run for the same period does not
                // remain before the write.
                if (File.Exists(filenameKK)) { File.Delete(filenameKK); }
                strKK = Get_STR_SXKD133B01KLT(Hang, xlSheet, Tu, donvi.GiamDoc).ToString();
                CommonFunctions.ghiFile(strKK, filenameKK);
            }
            catch (Exception e2)
            {
                // Exceptions are only logged with their message, so the caller is not told the
                // export failed.
                Config.Errlog("Ket xuat HTKK - GHI_133_KLT_SXKD: ", e2.Message);
            }
        }
    }
}
