/*
 * Writes one report to an XML file in a folder named after the MST of the DONVI record loaded for
 * the working year. It builds the file name from the template name, the year and the two dates,
 * and removes any old file with that name. It then writes the text that Get_STR_LCTTTT_TT200v4
 * builds from the worksheet. Any exception is logged and swallowed, so the caller gets no error
 * back.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using Excel = Microsoft.Office.Interop.Excel;
namespace MIVAVEL.utilities
{
    public partial class ModHTKK_v4
    {
        public void Ghi_TT200v4_03_LCTTTT_xml(int Hang
            , DateTime detungay
            , DateTime dedenngay
            , int Ky
            , Excel.Worksheet xlSheet
            , string FileHTKK, string HTKKdir
            , int Tu, SqlConnection conn)
        {
            try
            {
                string maulcttkin = "";
                string FilePath = "";

                DateTime ngaythangnam = System.DateTime.Now;
                DonVi_BLL donviBLL = new DonVi_BLL();
                DONVI donvi;
                donvi = donviBLL.loadAll2(BienTc.namLamViec,conn);
                DLY_ThueDAL dlydal = new DLY_ThueDAL();
                dlydal.layTTDly(conn);
                string HTKKdir2 = "";
                string FileInMau = (FileHTKK.Trim().Equals("")) ? ("\\200_03_LCTTTT_") : FileHTKK;
                string tungay_denngay = "_0101" + BienTc.namLamViec.ToString() + "_3112" + BienTc.namLamViec.ToString();
                // For 1 Jan 2023 to 31 Dec 2023 this gives _01012023_31122023.
                tungay_denngay = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");
                string detungay_ = detungay.ToString("dd/MM/yyyy");
                string dedenngay_ = dedenngay.ToString("dd/MM/yyyy");
                // Adds DataFiles with or without a leading backslash, depending on whether HTKKdir
                // already ends in one.
                if (CommonFunctions.Right(HTKKdir, 1) == @"\")
                {
                    HTKKdir2 = HTKKdir.Trim() + @"DataFiles\" + donvi.MST.Trim() + @"\";
                }
                else
                {
                    HTKKdir2 = HTKKdir.Trim() + @"\DataFiles\" + donvi.MST.Trim() + @"\";
                }
                if (!Directory.Exists(HTKKdir2))
                    Directory.CreateDirectory(HTKKdir2);
                // With an empty FileHTKK, year 2023 and the dates above, the name ends in
                // 200_03_LCTTTT_2023_01012023_31122023_VND_226.xml.
                FilePath = HTKKdir2 + @"\" + FileInMau +
                            BienTc.namLamViec +
                            tungay_denngay +
                            "_VND_226.xml"; ;
                if (File.Exists(FilePath))
                {
                    // An earlier export of the same period and template is removed before the new
                    // one is written.
                    File.Delete(FilePath);
                }
                // Hang, Tu and the sheet are passed through, along with the GiamDoc value of the
                // DONVI record.
                maulcttkin = Get_STR_LCTTTT_TT200v4(Hang, xlSheet, donvi.GiamDoc, Tu).ToString();
                CommonFunctions.ghiFile(maulcttkin, FilePath);
            }
            catch (Exception errl)
            {
                Config.Errlog("Ket xuat LCTT48_TT: ", errl.Message);
            }
        }
    }
}
