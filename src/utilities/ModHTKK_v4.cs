/*
 * Writes an XML file for the 200_01_CDKT report. It loads the unit record for the working year and
 * builds a folder for that unit's tax code under the HTKK directory. It then removes any file
 * already at the computed name. The file content joins an opening block, five sections read from
 * the worksheet starting at Tu, and a closing block carrying the director name and the period
 * dates. Any exception is logged rather than thrown.
 */
using System;
using MIVAVEL.Dal;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using System.IO;
using System.Windows.Forms;
using MIVAVEL.Bean;
using ExcelAppNS = Microsoft.Office.Interop.Excel;

namespace MIVAVEL.utilities
{
    public partial class ModHTKK_v4
    {

        public void Ghi_200v4_01_CDKT_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string filePath = "";
                string noiDungFileXML = "";
                DateTime dtm1 = DateTime.Now;
                DonVi_BLL dvBLL = new DonVi_BLL();
                DONVI dvBean = dvBLL.loadAll2(BienTc.namLamViec, conn);
                DLY_ThueDAL dlyDal = new DLY_ThueDAL();
                dlyDal.layTTDly(conn);

                string DataFilesDir = "";
                // A blank FileHTKK falls back to the default prefix; any other value is used
                // untrimmed.
                string prefKyFile = FileHTKK.Trim().Equals("") ? @"\200_01_CDKT_" : FileHTKK;
                string surfKyFile5 = @"_0101" + BienTc.namLamViec + "_3112" + BienTc.namLamViec;
                // The period part of the name is the two ddMMyyyy dates, each preceded by an
                // underscore.
                surfKyFile5 = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");
                string tungayCT = detungay.ToString("dd/MM/yyyy");
                string denngayCT = dedenngay.ToString("dd/MM/yyyy");
                // Adds the DataFiles segment without doubling the separator when HTKKdir already
                // ends with a backslash.
                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                {
                    DataFilesDir = HTKKdir.Trim() + @"DataFiles\" + dvBean.MST.Trim() + @"\";
                }
                else
                {
                    DataFilesDir = HTKKdir.Trim() + @"\DataFiles\" + dvBean.MST.Trim() + @"\";
                }
                if(!Directory.Exists(DataFilesDir)) Directory.CreateDirectory(DataFilesDir);
                filePath = DataFilesDir + @"\" + prefKyFile + BienTc.namLamViec + surfKyFile5 + "_VND_226.xml";
                // The earlier export at this name is deleted before the new content is written.
                if(File.Exists(filePath)) File.Delete(filePath);

                // Stored in a shared field before the section builders below are called.
                hang_chay = Hang;

                // The order of this concatenation fixes the order of the sections in the file.
                noiDungFileXML = MO_Cells_200v4()
                + Get_STR_CDKT_200v04_rev1(xlSheet, Tu).ToString()
                + Get_STR_CDKT_200v04_rev2(xlSheet, Tu).ToString()
                + Get_STR_CDKT_200v04_rev3(xlSheet, Tu).ToString()
                + Get_STR_CDKT_200v04_rev4(xlSheet, Tu).ToString()
                + Get_STR_CDKT_200v04_rev5(xlSheet, Tu).ToString()
                + DONG_Cells_200v4(dvBean.GiamDoc, tungayCT, denngayCT);

                CommonFunctions.ghiFile(noiDungFileXML, filePath);

            }
            catch (Exception xe)
            {
                // Only the message is logged, and nothing is rethrown, so the caller gets no sign
                // that the export failed.
                Config.Errlog("Ket xuat HTKK - GHI200_CDKT: ", xe.Message);
            }
        }
    }
}
