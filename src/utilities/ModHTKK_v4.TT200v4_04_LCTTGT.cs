/*
 * Exports an LCTTGT report from an Excel worksheet to an XML file for HTKK. It loads the unit for
 * the working year to get its tax code and builds the folder DataFiles\<tax code> under the HTKK
 * directory. The file name joins the base name, the year and the two period dates. The content
 * comes from Get_STR_LCTTGT_TT200v4, which reads the sheet starting at row Hang, and ghiFile
 * writes it. Any exception is logged and not rethrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using Microsoft.Office.Interop.Excel;

namespace MIVAVEL.utilities
{
    public partial class ModHTKK_v4
    {

        public void Ghi_TT200v4_04_LCTTGT_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                String FName = "";
                string[] arrLine;
                string L, ResultStr;

                String ND103_Ngay = System.DateTime.Now.ToString("dd/MM/yyyy");

                //Lay MST
                DonVi_BLL dvBLL = new DonVi_BLL();
                // The unit record supplies the tax code for the folder and the director name
                // passed to the content builder.
                DONVI donvi = dvBLL.loadAll2(BienTc.namLamViec, conn);

                DLY_ThueDAL dlythue = new DLY_ThueDAL();
                dlythue.layTTDly(conn);

                String xSTR = "";
                // A blank FileHTKK falls back to the default base name.
                String FileName = !FileHTKK.Trim().Equals("") ? FileHTKK :  "\\200_03_LCTTGT_";
                string FileNameOutput = "_0101"  + BienTc.namLamViec.ToString() + "_3112" + BienTc.namLamViec.ToString();

                // Each date is written as eight ddMMyyyy digits after an underscore, one for the
                // start and one for the end of the period.
                FileNameOutput = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");

                string strNgayD = detungay.ToString("dd/MM/yyyy");
                string strNgayC = dedenngay.ToString("dd/MM/yyyy");

                // Checking the last character avoids a doubled separator when HTKKdir already ends
                // with a backslash.
                if ((CommonFunctions.Right(HTKKdir, 1)) == "\\")
                {
                    xSTR = HTKKdir.Trim() + "DataFiles" + '\x5C' + donvi.MST.Trim() + '\x5C';
                }
                else
                {
                    xSTR = HTKKdir.Trim() + '\x5c' + "DataFiles" + '\x5C' + donvi.MST.Trim() + '\x5C';
                }

                if (!System.IO.Directory.Exists(xSTR))
                    System.IO.Directory.CreateDirectory(xSTR);
                FName = xSTR + '\x5C' + FileName + BienTc.namLamViec + FileNameOutput + "_VND_226.xml";

                // An earlier export with the same name is removed first.
                if (System.IO.File.Exists(FName))
                    System.IO.File.Delete(FName);


                //Ghi quyet toan
                ResultStr = Get_STR_LCTTGT_TT200v4(Hang, xlSheet, donvi.GiamDoc ,Tu).ToString();
                CommonFunctions.ghiFile(ResultStr, FName);
            }
            catch (Exception ex)
            {
                // Only the message is logged, so the caller gets no sign of failure.
                Config.Errlog("Ket xuat LCTTGT_TT200: ", ex.Message);
            }
        }
    }
}
