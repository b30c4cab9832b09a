/*
 * Exports a year-end financial statement summary to an XML file in a folder keyed by the unit's
 * tax code under the given HTKK directory. It loads the unit record for the working year, builds
 * the target path, and creates the folder if needed. It then removes any earlier file at that
 * path, builds the XML text from the worksheet rows and writes it. Any exception is logged with
 * its message rather than thrown to the caller.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;


using System.Management;

using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {
        public void Ghi_133_B01A_THTC_xml(int Hang, System.DateTime detungay, System.DateTime dedenngay, int Ky, Microsoft.Office.Interop.Excel.Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string STR, cStr;
                DateTime ngayht = DateTime.Now;
                DonVi_BLL NonviBus = new DonVi_BLL();

                DONVI hdGTGT = NonviBus.loadAll2(BienTc.namLamViec, conn);
                DLY_ThueDAL dlyth = new DLY_ThueDAL();
                dlyth.layTTDly(conn);
                string path = "";

                string TenFile = (FileHTKK.Trim().Equals("") ? "\\133_B01A_01_THTC_" : FileHTKK);
                string MangTTinLapNam = "_0101" + BienTc.namLamViec.ToString() + "_3112" + BienTc.namLamViec.ToString();
                string MangTTinLapNam2 = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");
                // The declared period is always the whole working year, whatever detungay and
                // dedenngay hold; those dates only shape the file name.
                string DuongDanKyKeKhai = "01/01/" + BienTc.namLamViec.ToString();
                string DuongDanKyKeKhai2 = "31/12/" + BienTc.namLamViec.ToString();

                // The trailing-separator check keeps exactly one backslash before DataFiles.
                if ((CommonFunctions.Right(HTKKdir, 1) == "\\"))
                {
                    path = HTKKdir.Trim() + "DataFiles\\" + hdGTGT.MST.Trim() + "\\";
                }
                else
                {
                    path = HTKKdir.Trim() + "\\DataFiles\\" + hdGTGT.MST.Trim() + "\\";
                }
                // The path ends in a backslash, so GetDirectoryName yields the tax-code folder
                // itself.
                if ((!Directory.Exists(Path.GetDirectoryName(path))))
                {
                    DirectoryInfo di = Directory.CreateDirectory(Path.GetDirectoryName(path));
                }
                // For year 2023 with dates 1 Jan to 31 Dec, the name ends
                // "2023_01012023_31122023_232.xml".
                path = path + "\\" + TenFile + BienTc.namLamViec.ToString() + MangTTinLapNam2 + "_232.xml";

                if ((File.Exists(path)))
                {
                    File.Delete(path);
                }

                cStr = Get_STR_THTC_133B01A(Hang, xlSheet, Tu, hdGTGT.GiamDoc, DuongDanKyKeKhai, DuongDanKyKeKhai2);

                CommonFunctions.ghiFile(cStr, path);



            }
            catch (Exception ex) { Config.Errlog("Ket xuat HTKK - GHI133B01A -THTC: ", ex.Message); }
        }
    }
}
