using System;
using System.Data.SqlClient;
using System.Text;
using Microsoft.Office.Interop.Excel;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.utilities
{
    /// <summary>
    /// The financial statements of the small-enterprise regime (TT133: balance sheet "THTC" B01a,
    /// B01b, B01 micro and not-going-concern; income statement "SXKD"; cash flow, direct "LCTTTT" and
    /// indirect "LCTTGT") as HTKK declaration documents read from the statement's worksheet, the
    /// company header file of the HTKK data folder, and the text cleaning of attribute values.
    /// </summary>
    internal partial class ModHTKK
    {
        // Item codes of each statement in the order of its worksheet rows; "+" marks an item that
        // cannot be negative (MinValue 0), the others take either sign.
        private static readonly string[] CT_THTC_B01A = {
            "ct110+", "ct120", "ct121+", "ct122+", "ct123+", "ct124", "ct130", "ct131+", "ct132+", "ct133+", "ct134+", "ct135+", "ct136",
            "ct140", "ct141+", "ct142", "ct150", "ct151+", "ct152", "ct160", "ct161+", "ct162", "ct170+", "ct180", "ct181+", "ct182+", "ct200",
            "ct300", "ct311+", "ct312+", "ct313+", "ct314+", "ct315+", "ct316+", "ct317+", "ct318+", "ct319+", "ct320+",
            "ct400", "ct411+", "ct412", "ct413", "ct414", "ct415", "ct416", "ct417", "ct500" };
        private static readonly string[] CT_THTC_B01B = {
            "ct100", "ct110+", "ct120", "ct121+", "ct122+", "ct123", "ct130", "ct131+", "ct132+", "ct133+", "ct134+", "ct135+", "ct136",
            "ct140", "ct141+", "ct142", "ct150", "ct151+", "ct152+", "ct200", "ct210", "ct211+", "ct212+", "ct213+", "ct214+", "ct215",
            "ct220", "ct221+", "ct222", "ct230", "ct231+", "ct232", "ct240+", "ct250", "ct251+", "ct252+", "ct253", "ct260", "ct261+", "ct262+",
            "ct300", "ct400", "ct410", "ct411+", "ct412+", "ct413+", "ct414+", "ct415+", "ct416+", "ct417+", "ct418+", "ct419+",
            "ct420", "ct421+", "ct422+", "ct423+", "ct424+", "ct425+", "ct426+", "ct427+", "ct428+",
            "ct500", "ct511+", "ct512", "ct513", "ct514", "ct515", "ct516", "ct517", "ct600" };
        private static readonly string[] CT_THTC_DNSN = {
            "ct110+", "ct120", "ct121+", "ct122+", "ct123", "ct130", "ct131+", "ct132", "ct140", "ct141+", "ct142", "ct150+", "ct200",
            "ct300", "ct311+", "ct312+", "ct313+", "ct314+", "ct315+", "ct316+", "ct400", "ct411+", "ct412", "ct413", "ct500" };
        private static readonly string[] CT_SXKD_133 = {
            "ct01+", "ct02+", "ct10", "ct11+", "ct20", "ct21+", "ct22", "ct23+", "ct24", "ct30", "ct31", "ct32", "ct40", "ct50", "ct51", "ct60" };
        private static readonly string[] CT_LCTTTT_133 = {
            "ct01", "ct02", "ct03", "ct04", "ct05", "ct06", "ct07", "ct20", "ct21", "ct22", "ct23", "ct24", "ct25", "ct30",
            "ct31", "ct32", "ct33", "ct34", "ct35", "ct40", "ct50", "ct60", "ct61", "ct70" };
        private static readonly string[] CT_LCTTGT_133 = {
            "ct01", "ct02", "ct03", "ct04", "ct05", "ct06", "ct08", "ct09", "ct10", "ct11", "ct12", "ct13", "ct14", "ct15", "ct16", "ct20",
            "ct21", "ct22", "ct23", "ct24", "ct25", "ct30", "ct31", "ct32", "ct33", "ct34", "ct35", "ct40", "ct50", "ct60", "ct61", "ct70" };

        private const string THTC = "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh";

        public string Get_STR_THTC_133B01A(int Hang, Worksheet xlSheet, int cot, string GD, string tungay, string denngay)
        {
            return ChuoiBaoCao("GET_STR_THTC133B01A", Hang, xlSheet, cot, THTC, "SoCuoiNam", "SoDauNam", "781", CT_THTC_B01A, GD, tungay, denngay);
        }
        public string Get_STR_THTC_133B01B(int Hang, Worksheet xlSheet, int cot, string GD, string tungay, string denngay)
        {
            return ChuoiBaoCao("GET_STR_THTC133B01B", Hang, xlSheet, cot, THTC, "SoCuoiNam", "SoDauNam", "781", CT_THTC_B01B, GD, tungay, denngay);
        }
        /// <summary>Not going concern: the items of B01a, valued at the reporting dates.</summary>
        public string Get_STR_THTC_133B01KLT(int Hang, Worksheet xlSheet, int cot, string GD, string tungay, string denngay)
        {
            return ChuoiBaoCao("GET_STR_THTC133B01KLT", Hang, xlSheet, cot, THTC, "SoCuoiNam", "SoDauNam", "781", CT_THTC_B01A, GD, tungay, denngay);
        }
        public string Get_STR_THTC_133B01DNSN(int Hang, Worksheet xlSheet, int cot, string GD, string tungay, string denngay)
        {
            return ChuoiBaoCao("GET_STR_THTC133B01DNSN", Hang, xlSheet, cot, THTC, "SoCuoiNam", "SoDauNam", "781", CT_THTC_DNSN, GD, tungay, denngay);
        }
        public string Get_STR_SXKD133B01A(int Hang, Worksheet xlSheet, int cot, string GD)
        {
            return ChuoiBaoCao("GET_STR_SXKD133B01A", Hang, xlSheet, cot, "PL_KQHDSXKD", "NamNay", "NamTruoc", "783", CT_SXKD_133, GD, null, null);
        }
        public string Get_STR_SXKD133B01B(int Hang, Worksheet xlSheet, int cot, string GD)
        {
            return ChuoiBaoCao("GET_STR_SXKD133B01B", Hang, xlSheet, cot, "PL_KQHDSXKD", "NamNay", "NamTruoc", "783", CT_SXKD_133, GD, null, null);
        }
        public string Get_STR_SXKD133B01KLT(int Hang, Worksheet xlSheet, int cot, string GD)
        {
            return ChuoiBaoCao("GET_STR_SXKD133B01KLT", Hang, xlSheet, cot, "PL_KQHDSXKD", "NamNay", "NamTruoc", "783", CT_SXKD_133, GD, null, null);
        }
        public string Get_STR_SXKD133B01DNSN(int Hang, Worksheet xlSheet, int cot, string GD)
        {
            return ChuoiBaoCao("GET_STR_SXKD133B01DNSN", Hang, xlSheet, cot, "PL_KQHDSXKD", "NamNay", "NamTruoc", "783", CT_SXKD_133, GD, null, null);
        }
        public string Get_STR_LCTTTT133B01A(int Hang, Worksheet xlSheet, string GD, int cot)
        {
            return ChuoiBaoCao("GET_STR_LCTTTT133B01A", Hang, xlSheet, cot, "PL_LCTTTT", "NamNay", "NamTruoc", "784", CT_LCTTTT_133, GD, null, null);
        }
        public string Get_STR_LCTTTT133B01B(int Hang, Worksheet xlSheet, string GD, int cot)
        {
            return ChuoiBaoCao("GET_STR_LCTTTT133B01B", Hang, xlSheet, cot, "PL_LCTTTT", "NamNay", "NamTruoc", "784", CT_LCTTTT_133, GD, null, null);
        }
        public string Get_STR_LCTTTT133B01KLT(int Hang, Worksheet xlSheet, string GD, int cot)
        {
            return ChuoiBaoCao("GET_STR_LCTTTT133B01KLT", Hang, xlSheet, cot, "PL_LCTTTT", "NamNay", "NamTruoc", "784", CT_LCTTTT_133, GD, null, null);
        }
        public string Get_STR_LCTTGT133B01A(int Hang, Worksheet xlSheet, string GD, int cot)
        {
            return ChuoiBaoCao("GET_STR_LCTTGT133B01A", Hang, xlSheet, cot, "PL_LCTTGT", "NamNay", "NamTruoc", "785", CT_LCTTGT_133, GD, null, null);
        }
        public string Get_STR_LCTTGT133B01B(int Hang, Worksheet xlSheet, string GD, int cot)
        {
            return ChuoiBaoCao("GET_STR_LCTTGT133B01B", Hang, xlSheet, cot, "PL_LCTTGT", "NamNay", "NamTruoc", "785", CT_LCTTGT_133, GD, null, null);
        }
        public string Get_STR_LCTTGT133B01KLT(int Hang, Worksheet xlSheet, string GD, int cot)
        {
            return ChuoiBaoCao("GET_STR_LCTTGT133B01KLT", Hang, xlSheet, cot, "PL_LCTTGT", "NamNay", "NamTruoc", "785", CT_LCTTGT_133, GD, null, null);
        }

        /// <summary>
        /// One whole declaration document, laid out as Get_STR_SXKD_TT200v4 lays out its own: the
        /// XML header and one fixed section; for item k of chitieu, read from sheet row Hang + k, the
        /// note from column cot (cell H/P of output row 22 + k), the amount of the period from cot + 1
        /// (I/Z, under phan/ky1) and of the previous period from cot + 2 (J/AE, under phan/ky2); the
        /// reporting period when tungay is given; the signatures (preparer and chief accountant
        /// left blank, the date of today, the director GD) three and five rows below the last item.
        /// Any failure is logged under ten and gives "", as in the sibling writers.
        /// </summary>
        internal static string ChuoiBaoCao(string ten, int Hang, Worksheet xlSheet, int cot, string phan, string ky1, string ky2, string help,
            string[] chitieu, string GD, string tungay, string denngay)
        {
            try
            {
                StringBuilder s = new StringBuilder();
                s.Append("<?xml version=" + Nhaykep + "1.0" + Nhaykep + " encoding=" + Nhaykep + "utf-8" + Nhaykep + "?>\n");
                s.Append("<!DOCTYPE Sections SYSTEM " + Nhaykep + "..\\..\\InterfaceTemplates\\Schema.dtd" + Nhaykep + "[]>\n");
                s.Append("<Sections Version=" + Nhaykep + HTKKVer + Nhaykep + ">\n");
                s.Append("<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n");
                s.Append("<Cells>\n");
                s.Append("<Cell CellID=" + Nhaykep + "B_17" + Nhaykep + " CellID2=" + Nhaykep + "D_18" + Nhaykep + " Encode=" + Nhaykep + "0" + Nhaykep + " Controltype=" + Nhaykep + "2" + Nhaykep + " Value=" + Nhaykep + "0" + Nhaykep + " />\n");
                if (tungay != null)
                {
                    s.Append(TaoO("D_19", "D_19", tungay, "14", "HSoThueDTu/HSoKhaiThue/TTinChung/TTinTKhaiThue/TKhaiThue/KyKKhaiThue/kyKKhaiTuNgay", "10", null, null, ""));
                    s.Append(TaoO("J_19", "J_19", denngay, "14", "HSoThueDTu/HSoKhaiThue/TTinChung/TTinTKhaiThue/TKhaiThue/KyKKhaiThue/kyKKhaiDenNgay", "10", null, null, ""));
                }
                int dong = 22;
                for (int k = 0; k < chitieu.Length; k++, dong++)
                {
                    string ct = chitieu[k].TrimEnd('+');
                    string min = chitieu[k].EndsWith("+") ? "0" : "-999999999999999";
                    string id = help + ct.Substring(2);
                    int hang = Hang + k;
                    s.Append(TaoO("H_" + dong, "P_" + dong, khukytu_dacbiet(CommonFunctions.getCell(xlSheet, cot, hang)), "0", phan + "/ThuyetMinh/" + ct, "50", null, null, "78001"));
                    s.Append(TaoO("I_" + dong, "Z_" + dong, ((decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, hang), DataType.decimalType)).ToString(), "16", phan + "/" + ky1 + "/" + ct, "", min, "999999999999999", id));
                    s.Append(TaoO("J_" + dong, "AE_" + dong, ((decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, hang), DataType.decimalType)).ToString(), "16", phan + "/" + ky2 + "/" + ct, "", min, "999999999999999", id));
                }
                int cuoi = dong - 1;
                s.Append(TaoO("D_" + (cuoi + 3), "D_" + (cuoi + 3), "", "", phan + "/PhanKy/nguoiLapBieu", "50", "", "", ""));
                s.Append(TaoO("D_" + (cuoi + 5), "D_" + (cuoi + 5), "", "", phan + "/PhanKy/keToanTruong", "50", "", "", ""));
                s.Append(TaoO("J_" + (cuoi + 5), "J_" + (cuoi + 5), DateTime.Now.ToString("dd/MM/yyyy"), "14", phan + "/PhanKy/ngayLap", "50", "", "", ""));
                s.Append(TaoO("J_" + (cuoi + 3), "J_" + (cuoi + 3), khukytu_dacbiet(GD), "", phan + "/PhanKy/giamDoc", "50", "", "", ""));
                s.Append("</Cells>\n");
                s.Append("</Section>\n");
                s.Append("</Sections>\n");
                return s.ToString();
            }
            catch (Exception ex)
            {
                Config.Errlog("Ket xuat HTKK - " + ten + ": ", ex.Message);
                return "";
            }
        }

        /// <summary>
        /// One Cell element in the attribute order of the sibling writers; MinValue/MaxValue are
        /// left out when min is null (note cells).
        /// </summary>
        private static string TaoO(string id, string id2, string value, string controltype, string path, string maxLen, string min, string max, string help)
        {
            string s = "<Cell CellID=" + Nhaykep + id + Nhaykep + " CellID2=" + Nhaykep + id2 + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep
                + " Value=" + Nhaykep + value + Nhaykep + " Controltype=" + Nhaykep + controltype + Nhaykep + " Path=" + Nhaykep + path + Nhaykep
                + " MaxLen=" + Nhaykep + maxLen + Nhaykep;
            if (min != null) s += " MinValue=" + Nhaykep + min + Nhaykep + " MaxValue=" + Nhaykep + max + Nhaykep;
            return s + " HelpContextID=" + Nhaykep + help + Nhaykep + " />\n";
        }

        /// <summary>
        /// Makes a text safe inside an XML attribute value: &amp; &lt; &gt; " and ' become entities
        /// and characters XML does not allow are dropped. An ampersand that already starts one of
        /// these entities is kept, so cleaning a text twice gives the same result as once.
        /// </summary>
        public static string khukytu_dacbiet(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            StringBuilder kq = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                switch (c)
                {
                    case '&':
                        string sau = s.Substring(i);
                        if (sau.StartsWith("&amp;") || sau.StartsWith("&lt;") || sau.StartsWith("&gt;") || sau.StartsWith("&quot;") || sau.StartsWith("&apos;"))
                            kq.Append('&');
                        else
                            kq.Append("&amp;");
                        break;
                    case '<': kq.Append("&lt;"); break;
                    case '>': kq.Append("&gt;"); break;
                    case '"': kq.Append("&quot;"); break;
                    case '\'': kq.Append("&apos;"); break;
                    default:
                        if (c >= ' ' || c == '\t' || c == '\n' || c == '\r') kq.Append(c);
                        break;
                }
            }
            return kq.ToString();
        }

        /// <summary>
        /// Writes the taxpayer header of the HTKK data folder thuMuc (…\DataFiles\&lt;tax code&gt;):
        /// Header.xml with the company (tax code, name, address, phone, fax, e-mail), the tax offices
        /// it files with and its tax agent, in the cell format of the declarations. Failures are
        /// logged, as in the declaration writers.
        /// </summary>
        public void ghiHeader_xml_V4(string thuMuc, SqlConnection conn)
        {
            try
            {
                DONVI dv = new DonVi_BLL().loadAll2(BienTc.namLamViec, conn);
                DLY_Thue dl = new DLY_ThueDAL().layTTDly(conn);
                const string nnt = "HSoThueDTu/HSoKhaiThue/TTinChung/NNT/";
                const string dly = "HSoThueDTu/HSoKhaiThue/TTinChung/DLyThue/";
                string[,] o = {
                    { nnt + "mst", dv.MST.Replace("-", "").Trim() }, { nnt + "tenNNT", dv.Ten_dv }, { nnt + "dchiNNT", dv.Dia_chi },
                    { nnt + "tenHuyenNNT", dv.QHuyen }, { nnt + "tenTinhNNT", dv.TP }, { nnt + "dthoaiNNT", dv.Tel },
                    { nnt + "faxNNT", dv.Fax }, { nnt + "emailNNT", dv.Email },
                    { "HSoThueDTu/HSoKhaiThue/TTinChung/TTinTKhaiThue/TKhaiThue/maCQTNoiNop", dv.Tax_con.ToString() },
                    { "HSoThueDTu/HSoKhaiThue/TTinChung/TTinTKhaiThue/TKhaiThue/maCQTCapCuc", dv.Tax_cha.ToString() },
                    { dly + "mstDLyThue", dl.DL ? dl.MST : "" }, { dly + "tenDLyThue", dl.DL ? dl.Ten_DT : "" },
                    { dly + "dchiDLyThue", dl.DL ? dl.Dia_chi : "" }, { dly + "tenHuyenDLyThue", dl.DL ? dl.QH : "" },
                    { dly + "tenTinhDLyThue", dl.DL ? dl.TP : "" }, { dly + "dthoaiDLyThue", dl.DL ? dl.TEL : "" },
                    { dly + "faxDLyThue", dl.DL ? dl.FAX : "" }, { dly + "emailDLyThue", dl.DL ? dl.EMail : "" },
                    { dly + "soHDongDLyThue", dl.DL ? dl.HD_so : "" },
                    { dly + "ngayKyHDDLyThue", dl.DL && dl.Ngay.Year > 1 ? dl.Ngay.ToString("dd/MM/yyyy") : "" },
                    { dly + "NVienDLy/tenNVienDLyThue", dl.DL ? dl.NVien : "" }, { dly + "NVienDLy/cchiHNghe", dl.DL ? dl.CC_so : "" } };
                StringBuilder s = new StringBuilder();
                s.Append("<?xml version=" + Nhaykep + "1.0" + Nhaykep + " encoding=" + Nhaykep + "utf-8" + Nhaykep + "?>\n");
                s.Append("<Sections Version=" + Nhaykep + HTKKVer + Nhaykep + ">\n");
                s.Append("<Section Dynamic=" + Nhaykep + "0" + Nhaykep + " MaxRows=" + Nhaykep + "0" + Nhaykep + ">\n");
                s.Append("<Cells>\n");
                for (int i = 0; i < o.GetLength(0); i++)
                {
                    string id = "C_" + (i + 1);
                    s.Append(TaoO(id, id, khukytu_dacbiet(o[i, 1]), "0", o[i, 0], "", null, null, ""));
                }
                s.Append("</Cells>\n");
                s.Append("</Section>\n");
                s.Append("</Sections>\n");
                string tep = thuMuc + (CommonFunctions.Right(thuMuc, 1) == "\\" ? "" : "\\") + "Header.xml";
                CommonFunctions.ghiFile(s.ToString(), tep);
            }
            catch (Exception ex)
            {
                Config.Errlog("Ket xuat HTKK - HEADER: ", ex.Message);
            }
        }
    }
}
