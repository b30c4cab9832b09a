/*
 * Writes one statement as an XML file in a per-taxpayer folder. It loads the unit record for the
 * working year, then builds the folder path from HTKKdir and the unit's MST, creating the folder
 * if needed. It builds the file name from a prefix, the working year and the date range, and
 * deletes any file already there. It then writes the text that Get_STR_LCTTTT133B01A builds from
 * the worksheet rows. Any exception is logged instead of thrown.
 */
#region

using System;
using Microsoft.Office.Interop.Excel;
using System.IO;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using System.Windows.Forms;
using System.Data.SqlClient;


#endregion

namespace MIVAVEL.utilities
{
    internal partial class ModHTKK
    {
        public void Ghi_TT133B01A_03_LCTTTT_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Worksheet xlSheet,
            string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string filename = "";
                object str_ = "";

                DonVi_BLL donViBLL = new DonVi_BLL();
                DONVI donVi = donViBLL.loadAll2(BienTc.namLamViec, conn);

                DLY_ThueDAL dlyThue = new DLY_ThueDAL();
                dlyThue.layTTDly(conn);


                string PathDataFiles = "";

                // A blank or whitespace-only FileHTKK falls back to the default prefix; any other
                // value is used untrimmed.
                string ten = !FileHTKK.Trim().Equals("") ? FileHTKK : "\\133_B01A_03_LCTTTT_";

                // The dates use ddMMyyyy, so the suffix is an underscore, eight digits, an
                // underscore and eight more digits.
                var ss = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");


                // This checks for a trailing backslash so that exactly one separator comes before
                // DataFiles.
                if (CommonFunctions.Right(HTKKdir, 1) == @"\")
                {
                    PathDataFiles = HTKKdir.Trim() + @"DataFiles\" + donVi.MST.Trim() + @"\";
                }
                else
                {
                    PathDataFiles = HTKKdir.Trim() + @"\DataFiles\" + donVi.MST.Trim() + @"\";
                }

                if (!Directory.Exists(PathDataFiles))
                    Directory.CreateDirectory(PathDataFiles);


                filename = PathDataFiles + @"\" + ten + BienTc.namLamViec + ss + "_232.xml";


                // An existing file is deleted first, so the new output replaces the old file.
                if (File.Exists(filename))
                    File.Delete(filename);


                str_ = Get_STR_LCTTTT133B01A(Hang, xlSheet, donVi.GiamDoc, Tu).ToString();


                CommonFunctions.ghiFile((string)str_, filename);
            }
            catch (Exception ex)
            {
                // The error is only logged, so the caller gets no sign that the write failed.
                Config.Errlog("Ket xuat LCTT48_TT: ", ex.Message);
            }
        }
    }
}
