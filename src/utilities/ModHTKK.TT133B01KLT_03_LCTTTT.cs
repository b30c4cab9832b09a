/*
 * Exports worksheet rows as an XML file under a folder named by the unit's tax code inside the
 * HTKK directory. It builds the file name from the given name and the report period, deletes any
 * existing file with that name, then writes the XML string built from the sheet by
 * Get_STR_LCTTTT133B01KLT.
 */
namespace MIVAVEL.utilities
{
    using MIVAVEL.Bean;
    using MIVAVEL.Dal;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Data.SqlClient;
    using System.IO;

    internal partial class ModHTKK
    {
        public void Ghi_TT133B01KLT_03_LCTTTT_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string path = "";
                string strXml = "";
                DateTime ngayBC = DateTime.Now;
                DonVi_BLL t_bll = new DonVi_BLL();
                DONVI donVi = t_bll.loadAll2(BienTc.namLamViec, conn);
                new DLY_ThueDAL().layTTDly(conn);
                string PathDataFiles = "";
                // A blank or whitespace-only name falls back to the default name.
                string ten = !FileHTKK.Trim().Equals("") ? FileHTKK : @"\133_B01_03_LCTTTT_KLT";
                string kyBC = "_0101" + BienTc.namLamViec.ToString() + "_3112" + BienTc.namLamViec.ToString();
                // The period suffix takes the form _ddMMyyyy_ddMMyyyy from the two dates and
                // replaces the year-based value set just above.
                kyBC = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");
                // Checking for a trailing backslash keeps the separator before DataFiles from
                // being doubled.
                if (CommonFunctions.Right(HTKKdir, 1) == @"\")
                {
                    PathDataFiles = HTKKdir.Trim() + @"DataFiles\" + donVi.MST.Trim() + @"\";
                }
                else
                {
                    PathDataFiles = HTKKdir.Trim() + @"\DataFiles\" + donVi.MST.Trim() + @"\";
                }
                if (!Directory.Exists(PathDataFiles))
                {
                    Directory.CreateDirectory(PathDataFiles);
                }
                path = PathDataFiles + @"\" + ten + BienTc.namLamViec + kyBC + "_232.xml";
                // Deleting first means the write starts from an empty file.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                strXml = this.Get_STR_LCTTTT133B01KLT(Hang, xlSheet, donVi.GiamDoc, Tu).ToString();
                CommonFunctions.ghiFile(strXml, path);
            }
            catch (Exception exception)
            {
                // Any failure is logged and not rethrown, so the caller gets no error signal.
                Config.Errlog("Ket xuat LCTT48_TT: ", exception.Message);
            }
        }
    }
}
