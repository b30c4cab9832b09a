/*
 * Writes one period's report text as an XML file into a folder named after DONVI.MST under the
 * given root. It loads the unit record for the working year, builds the folder path and a file
 * name from prefix, year and date range, deletes any earlier file there, then writes the string
 * that Get_STR_THTC_133B01KLT builds from the worksheet rows.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using MIVAVEL.Bean;
using MIVAVEL.Dal;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;
using System.IO;
using DevExpress.XtraExport;
using Microsoft.Office.Interop.Excel;

namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {
        public void Ghi_133_B01KLT_THTC_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Microsoft.Office.Interop.Excel.Worksheet xlSheet, String FileHTKK, String HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string dirBatchFileName = "", Str = "";
                System.DateTime NgayHT = System.DateTime.Now;
                Bean.DonVi_BLL HamDV = new Bean.DonVi_BLL();
                Bean.DONVI DONVI = HamDV.loadAll2(BienTc.namLamViec, conn);
                Dal.DLY_ThueDAL HamDLT = new Dal.DLY_ThueDAL();
                HamDLT.layTTDly(conn);

                string temp_HTKKdir = "";
                // A blank or whitespace-only FileHTKK falls back to the default prefix; any other
                // value is used untrimmed.
                string BatchFileName = FileHTKK.Trim().Equals("") ? @"\133_B01_01_THTC_KLT_" : FileHTKK;
                string fileSuffix = "_0101" + BienTc.namLamViec + "_3112" + BienTc.namLamViec;
                // The name ends in the form _ddMMyyyy_ddMMyyyy, built from the start and end
                // dates.
                fileSuffix = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");

                string dateFrom = detungay.ToString("dd/MM/yyyy");
                string dateTo = dedenngay.ToString("dd/MM/yyyy");

                // The separator is added only when missing, so roots C:\HTKK and C:\HTKK\ both
                // give C:\HTKK\DataFiles\<MST>\.
                if (CommonFunctions.Right(HTKKdir, 1) == @"\")
                    temp_HTKKdir = HTKKdir.Trim() + @"DataFiles\" + DONVI.MST.Trim() + @"\";
                else
                    temp_HTKKdir = HTKKdir.Trim() + @"\DataFiles\" + DONVI.MST.Trim() + @"\";

                if (!Directory.Exists(temp_HTKKdir))
                    Directory.CreateDirectory(temp_HTKKdir);


                dirBatchFileName = temp_HTKKdir + @"\" + BatchFileName + BienTc.namLamViec + fileSuffix + "_232.xml";

                // No earlier export is left at this path before writing.
                if (File.Exists(dirBatchFileName))
                    File.Delete(dirBatchFileName);

                Str = Get_STR_THTC_133B01KLT(Hang, xlSheet, Tu, DONVI.GiamDoc, dateFrom, dateTo);
                CommonFunctions.ghiFile(Str, dirBatchFileName);
            }
            catch (Exception ex)
            {
                // Any failure, from loading the unit to writing the file, is logged by message
                // only and not rethrown, so the caller cannot tell whether the file was written.
                Config.Errlog("Ket xuat HTKK -  GHI133B01B -THTC: ", ex.Message);
            }
        }
    }
}
