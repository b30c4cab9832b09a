/*
 * Writes a tax-declaration XML file for the given date range. It loads the unit record for the
 * working year, builds a target folder under HTKKdir named by the unit's tax code, and removes any
 * existing file with the same name. It then writes the text that Get_STR_THTC_133B01B builds from
 * the worksheet rows and the unit's director name.
 */
using System;
using System.IO;
using System.Data.SqlClient;

using MIVAVEL.Bean;
using MIVAVEL.Dal;
using Microsoft.Office.Interop.Excel;

namespace MIVAVEL.utilities
{
    internal partial class ModHTKK
    {
        public void Ghi_133_B01B_THTC_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string STR_THTC = "";
                string FileName = "";
                DateTime currentDate = System.DateTime.Now;

                DonVi_BLL DVbll = new DonVi_BLL();
                DONVI dv = DVbll.loadAll2(BienTc.namLamViec, conn);

                DLY_ThueDAL dlyDAL = new DLY_ThueDAL();

                dlyDAL.layTTDly(conn);


                string HTKK_325 = "";
                // An empty or blank FileHTKK falls back to a default name prefix.
                string C110 = (FileHTKK.Trim().Equals("")) ? "\\133_B01B_01_THTC_" : FileHTKK;
                string strkyke_toan = "_0101" + BienTc.namLamViec.ToString() + "_3112" + BienTc.namLamViec.ToString();
                // The period part of the name comes from the two given dates, formatted as
                // _ddMMyyyy_ddMMyyyy.
                strkyke_toan = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");
                string detungay_str = detungay.ToString("dd/MM/yyyy");
                string dedenngay_str = dedenngay.ToString("dd/MM/yyyy");


                // Checking for a trailing backslash keeps the folder path from getting a doubled
                // separator before DataFiles.
                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                {
                    HTKK_325 = HTKKdir.Trim() + "DataFiles\\" + dv.MST.Trim() + "\\";
                }
                else
                {
                    HTKK_325 = HTKKdir.Trim() + "\\DataFiles\\" + dv.MST.Trim() + "\\";
                }

                if (!System.IO.Directory.Exists(HTKK_325))
                {
                    System.IO.Directory.CreateDirectory(HTKK_325);
                }
                FileName = HTKK_325 + "\\" + C110 + BienTc.namLamViec + strkyke_toan + "_232.xml";

                // Removing an existing file first makes the new output replace it.
                if (System.IO.File.Exists(FileName))
                {
                    File.Delete(FileName);
                }

                STR_THTC = Get_STR_THTC_133B01B(Hang, xlSheet, Tu, dv.GiamDoc, detungay_str, dedenngay_str);

                CommonFunctions.ghiFile(STR_THTC, FileName);

            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the exception is not rethrown.
                Config.Errlog("Ket xuat HTKK -  GHI133B01B -THTC: ", ex.Message);
            }
        }
    }
}
