/*
 * Writes a report to an XML file in the HTKK data folder. It loads the unit record for the working
 * year, builds a folder for the unit's tax code under HTKKdir, and deletes any earlier file of the
 * same name. It then has Get_STR_LCTTGT133B01A build the text from the worksheet and writes it
 * out. Errors are logged, not rethrown.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Xml.XPath;


using MIVAVEL.Bean;
using MIVAVEL.Dal;


namespace MIVAVEL.utilities
{
	internal partial class ModHTKK
	{
        public void Ghi_TT133B01A_04_LCTTGT_xml(int Hang, System.DateTime detungay, System.DateTime dedenngay, int Ky, Microsoft.Office.Interop.Excel.Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, System.Data.SqlClient.SqlConnection conn)
        {
            try
            {
                string tenfile = "";
                string noidung = "";
                DateTime t = DateTime.Now;

                DonVi_BLL donvibsvu = new DonVi_BLL();
                DONVI donvi = donvibsvu.loadAll2(BienTc.namLamViec, conn);

                DLY_ThueDAL ttd = new DLY_ThueDAL();
                // The result of layTTDly is not kept in this method.
                ttd.layTTDly(conn);

                string thumuc = "";
                string tenFile = (!FileHTKK.Trim().Equals("")) ? FileHTKK : "\\133_B01A_04_LCTTGT_";
                string dk = "_0101" + BienTc.namLamViec + "_3112" + BienTc.namLamViec;
                // Replaces the year-based suffix, so the file name follows the passed date range
                // rather than the calendar year.
                dk = "_" + detungay.ToString ("ddMMyyyy") + "_" + dedenngay.ToString ("ddMMyyyy");


                string ktu = detungay.ToString("dd/MM/yyyy");
                string ktu2 = dedenngay.ToString("dd/MM/yyyy"); 
              
                // Checks for a trailing backslash so the folder path does not get a doubled
                // separator.
                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                {
                    thumuc = HTKKdir.Trim() + "DataFiles\\" + donvi.MST.Trim() + "\\";
                }
                else
                {
                    thumuc = HTKKdir.Trim() + "\\DataFiles\\" + donvi.MST.Trim() + "\\";
                }
                if (!Directory.Exists(thumuc))
                {
                    Directory.CreateDirectory(thumuc);
                }
                tenfile = thumuc + "\\" + tenFile + BienTc.namLamViec + dk + "_232.xml";
                if (System.IO.File.Exists(tenfile))
                {
                    System.IO.File.Delete(tenfile);
                }
                noidung = Get_STR_LCTTGT133B01A(Hang, xlSheet, donvi.GiamDoc, Tu).ToString();

                CommonFunctions.ghiFile(noidung, tenfile);

            }
            catch (Exception ex)
            {
                // The method returns normally after logging, so callers get no sign of failure.
                Config.Errlog("Ket xuat LCTT48_TT: ", ex.Message);
            }

        }
    }
}
