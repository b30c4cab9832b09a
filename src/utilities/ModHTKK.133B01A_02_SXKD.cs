/*
 * Writes one XML export file. It loads the unit record for the working year, builds a folder for
 * that unit's tax code under the given HTKK directory, and names the file from the year and the
 * period dates. The file's content is text built from the worksheet by Get_STR_SXKD133B01A. Any
 * exception is logged and swallowed, so callers get no signal of failure.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using Microsoft.Office.Interop.Excel;
using System.IO;

namespace MIVAVEL.utilities {
    partial class ModHTKK {
        public void Ghi_133B01A_02_SXKD_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Microsoft.Office.Interop.Excel.Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try 
            {
                string FileName = "";
                string Str_XML = "";
                String strRunTime = DateTime.Now.ToString("yyyyMMddHHmm");
                DonVi_BLL donvibll = new DonVi_BLL();
                MIVAVEL.Bean.DONVI donvi = donvibll.loadAll2(BienTc.namLamViec, conn);

                DLY_ThueDAL dlythuedal = new DLY_ThueDAL();
                dlythuedal.layTTDly(conn);

                // A blank name falls back to the default prefix, and because of the trim a name of
                // only spaces counts as blank.
                if (FileHTKK.Trim().Equals(""))
                {
                    FileHTKK = "\\133_B01A_02_SXKD_";
                }
                String FileHtkk_temp = "_0101" + BienTc.namLamViec + "_3112" + BienTc.namLamViec;
                // Builds the period suffix as "_", then the start date as ddMMyyyy, then "_", then
                // the end date as ddMMyyyy.
                FileHtkk_temp = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");
                String tuNgay = detungay.ToString("dd/MM/yyyy");
                String denNgay = dedenngay.ToString("dd/MM/yyyy");
                // Checks for a trailing backslash so the DataFiles segment is joined with exactly
                // one separator.
                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                {
                    HTKKdir = HTKKdir.Trim() + "DataFiles\\" + donvi.MST.Trim() + "\\";
                }
                else
                {
                    HTKKdir = HTKKdir.Trim() + "\\DataFiles\\" + donvi.MST.Trim() + "\\";
                }
                if (!Directory.Exists(HTKKdir))
                {
                    Directory.CreateDirectory(HTKKdir);
                }
                FileName = HTKKdir + @"\" + FileHTKK +
                           BienTc.namLamViec + FileHtkk_temp + "_232.xml";
                // Removes any earlier export of the same name before writing.
                if (System.IO.File.Exists(FileName))
                {
                    File.Delete(FileName);
                }
                Str_XML = Get_STR_SXKD133B01A(Hang, xlSheet, Tu, donvi.GiamDoc).ToString();
                CommonFunctions.ghiFile(Str_XML, FileName);
            }
            catch (Exception ex)
            {
                // Only the message is logged, so the stack trace is lost.
                Config.Errlog("Ket xuat HTKK - GHI_48_SXKD: ", ex.Message);
            }
        }
    }
}
