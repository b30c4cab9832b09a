using System;
using MIVAVEL;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using MIVAVEL.Bean;
using System.IO;
using MIVAVEL.Dal;
using System.Linq.Expressions;

namespace MIVAVEL.utilities
{
    internal partial class ModHTKK
    {
        /// <summary>
        /// GHI File 133_B01 -DNSN -THTC
        /// </summary>
        public void Ghi_133_B01DNSN_THTC_xml(Int32 Hang, DateTime detungay, DateTime dedenngay, Int32 Ky, Worksheet xlSheet, string FileHTKK, string HTKKdir, Int32 Tu, SqlConnection conn)
        {
            // Any exception from loading data, creating the folder, building the content or
            // writing the file is logged with its message and then swallowed, so the caller gets
            // no exception.
            try
            {
                string strTenFile = "";
                string strSTR = "";

                DateTime now = DateTime.Now;

                //Ban cua doanh nghiep
                Bean.DonVi_BLL ttdv_ss = new DonVi_BLL();
                // The unit record for the current working year supplies MST, which names the
                // output folder, and GiamDoc, which goes into the content.
                DONVI ttdv = ttdv_ss.loadAll2(BienTc.namLamViec, conn);
                DLY_ThueDAL td = new DLY_ThueDAL();
                td.layTTDly(conn);

                string str_StrD = "";
                // A blank or whitespace-only FileHTKK falls back to the default prefix; otherwise
                // FileHTKK is used as given, untrimmed.
                string MauFileHTKK = !FileHTKK.Trim().Equals("") ? FileHTKK : "\\133_B01_01_THTC_DNSN_";
                // For namLamViec 2023 this gives "_01012023_31122023".
                string strXMLTU = "_0101" + BienTc.namLamViec.ToString() + "_3112" + BienTc.namLamViec.ToString();

                string strNV_Den_TCT;//"31/12/2006"
                string strNV_Tu_TCT;//"01/01/2006"

                // The period is always the whole calendar year as dd/MM/yyyy, e.g. "01/01/2023" to
                // "31/12/2023".
                strNV_Tu_TCT = "01/01/" + BienTc.namLamViec.ToString();
                strNV_Den_TCT = "31/12/" + BienTc.namLamViec.ToString();

                //Xac Dinh Thu Muc Chua File HTKK
                if (CommonFunctions.Right(HTKKdir, 1) == "\\")
                    str_StrD = HTKKdir.Trim() + "DataFiles\\" + ttdv.MST.Trim() + "\\";
                else
                    str_StrD = HTKKdir.Trim() + "\\DataFiles\\" + ttdv.MST.Trim() + "\\";

                //// Gan ten File HTKK
                if (!System.IO.Directory.Exists(str_StrD))
                    System.IO.Directory.CreateDirectory(str_StrD);

                // With the default prefix and year 2023, the name part is
                // 133_B01_01_THTC_DNSN_2023_01012023_31122023_232.xml.
                strTenFile = str_StrD + "\\" + MauFileHTKK + BienTc.namLamViec.ToString() + strXMLTU + "_232.xml";
                // Deleting first replaces any earlier export for the same year.
                if (System.IO.File.Exists(strTenFile))
                    System.IO.File.Delete(strTenFile);

                // The content is read from xlSheet using Hang and Tu, together with GiamDoc and
                // the period strings.
                strSTR = Get_STR_THTC_133B01DNSN(Hang, xlSheet, Tu, ttdv.GiamDoc, strNV_Tu_TCT, strNV_Den_TCT);
            
                CommonFunctions.ghiFile(strSTR, strTenFile);
            }
            catch (Exception ex)
            {
                Config.Errlog("Ket xuat HTKK -  GHI133B01B -THTC: ", ex.Message);
            }
        }
    }
}
