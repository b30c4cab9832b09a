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
        /// <summary>
        /// Writes the statement read from xlSheet as XML into HTKKdir\DataFiles\&lt;tax code&gt;\.
        /// Any exception is logged and swallowed, so callers get no failure signal.
        /// </summary>
        public void Ghi_TT133B01KLT_03_LCTTTT_xml(int Hang, DateTime detungay, DateTime dedenngay, int Ky, Worksheet xlSheet, string FileHTKK, string HTKKdir, int Tu, SqlConnection conn)
        {
            try
            {
                string path = "";
                string sTR_XML = "";
                DateTime ngayBC = DateTime.Now;
                DonVi_BLL t_bll = new DonVi_BLL();
                DONVI dONVI = t_bll.loadAll2(BienTc.namLamViec, conn);
                new DLY_ThueDAL().layTTDly(conn);
                string path2 = "";
                string str5 = !FileHTKK.Trim().Equals("") ? FileHTKK : @"\133_B01_03_LCTTTT_KLT";
                string str7 = "_0101" + BienTc.namLamViec.ToString() + "_3112" + BienTc.namLamViec.ToString();
                // This overwrite wins, so the file name carries the actual report dates, e.g.
                // 01/04 to 30/06 gives "_01042024_30062024".
                str7 = "_" + detungay.ToString("ddMMyyyy") + "_" + dedenngay.ToString("ddMMyyyy");
                string str8 = detungay.ToString("dd/MM/yyyy");
                string str9 = dedenngay.ToString("dd/MM/yyyy");
                // Only the separator differs, so a directory given with or without a trailing
                // backslash yields the same folder.
                if (CommonFunctions.Right(HTKKdir, 1) == @"\")
                {
                    path2 = HTKKdir.Trim() + @"DataFiles\" + dONVI.MST.Trim() + @"\";
                }
                else
                {
                    path2 = HTKKdir.Trim() + @"\DataFiles\" + dONVI.MST.Trim() + @"\";
                }
                if (!Directory.Exists(path2))
                {
                    Directory.CreateDirectory(path2);
                }
                path = string.Concat(new object[] { path2, @"\", str5, BienTc.namLamViec, str7, "_232.xml" });
                // Deleted first so an export always replaces an earlier file for the same period.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                sTR_XML = this.Get_STR_LCTTTT133B01KLT(Hang, xlSheet, dONVI.GiamDoc, Tu).ToString();
                CommonFunctions.ghiFile(sTR_XML, path);
            }
            catch (Exception exception)
            {
                Config.Errlog("Ket xuat LCTT48_TT: ", exception.Message);
            }
        }
    }
}
