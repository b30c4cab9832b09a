/*
 * Writes one period's export from an Excel worksheet to an XML file under a folder named by the
 * unit's tax code. It loads the unit record for the working year, builds the folder and file path,
 * and replaces any existing file. The text comes from Get_STR_SXKD133B01DNSN with the worksheet,
 * row values and the unit's director. Any exception is logged, not rethrown.
 */
using System;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using System.IO;
using System.Windows.Forms;
using MIVAVEL.Dal;
using DevExpress.XtraReports.UI;
using MIVAVEL.utilities;


namespace MIVAVEL.utilities
{
    partial class ModHTKK
    {
        public void Ghi_133B01DNSN_02_SXKD_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Microsoft.Office.Interop.Excel.Worksheet xlSheet,
                   string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string FTKKXMLFileName = "";
                string s = "";
                DateTime myDate;
                myDate = System.DateTime.Now;
                DonVi_BLL objTd = new DonVi_BLL();
                DONVI ttd = objTd.loadAll2(BienTc.namLamViec, conn);

                DLY_ThueDAL objDlyDAL = new DLY_ThueDAL();
                objDlyDAL.layTTDly(conn);
                string HTKKDir = "";
                // A blank file name falls back to a fixed prefix.
                string FileName = (FileHTKK.Trim().Equals("")) ? @"\133_B01_02_SXKD_DNSN_" : FileHTKK;
                String dateString = "_" + "0101" + BienTc.namLamViec.ToString() + "_" + "3112" + BienTc.namLamViec.ToString();
                dateString = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");
                String etCPC2 = detungay.ToString("dd/MM/yyyy");
                String etCPC3 = dedenngay.ToString("dd/MM/yyyy");


                // A separator goes before DataFiles only when the base path lacks a trailing
                // backslash.
                if (CommonFunctions.Right(HTKKdir, 1) == @"\") HTKKDir = HTKKdir.Trim() + @"DataFiles\" + ttd.MST.Trim() + @"\";
                else
                    HTKKDir = HTKKdir.Trim() + @"\DataFiles\" + ttd.MST.Trim() + @"\";

                if (!Directory.Exists(HTKKDir))
                {
                    Directory.CreateDirectory(HTKKDir);
                }


                // The name joins the year and both ddMMyyyy dates, so a rerun for the same period
                // hits the same file.
                FTKKXMLFileName = HTKKDir + @"\" + FileName + BienTc.namLamViec + dateString + "_232.xml";

                if (File.Exists(FTKKXMLFileName))
                    File.Delete(FTKKXMLFileName);
                // Tao duoc XML HTKK goc
                s = Get_STR_SXKD133B01DNSN(Hang, xlSheet, Tu, ttd.GiamDoc).ToString();

                // Ghi file xml 
                CommonFunctions.ghiFile(s, FTKKXMLFileName);
            }
            catch (Exception ex)
            {
                // Only the message is logged, so the caller cannot tell the file was not written.
                Config.Errlog("Ket xuat HTKK - GHI_SXKD133B01DNSN: ", ex.Message);
            }
        }

    }
}
