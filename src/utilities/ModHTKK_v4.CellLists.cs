using System;
using Microsoft.Office.Interop.Excel;
using MIVAVEL.Bean;

namespace MIVAVEL.utilities
{
    public partial class ModHTKK_v4
    {
        // The going-concern balance sheet items after those of Get_STR_CDKT_200v04_rev1 (ct100 to
        // ct154), in the order of the worksheet rows; "*" marks the totals and the items that may be
        // negative (provisions, depreciation, treasury shares, differences, retained earnings).
        private static readonly string[] CDKT_rev2 = {
            "ct155", "ct200*", "ct210*", "ct211", "ct212", "ct213", "ct214", "ct215", "ct216", "ct219*",
            "ct220*", "ct221*", "ct222", "ct223*", "ct224*", "ct225", "ct226*", "ct227*", "ct228", "ct229*",
            "ct230*", "ct231", "ct232*", "ct240*", "ct241", "ct242", "ct250*", "ct251", "ct252", "ct253", "ct254*", "ct255",
            "ct260*", "ct261", "ct262", "ct263", "ct268", "ct270*",
            "ct300*", "ct310*", "ct311", "ct312", "ct313", "ct314", "ct315", "ct316", "ct317", "ct318", "ct319", "ct320", "ct321", "ct322", "ct323", "ct324",
            "ct330*", "ct331", "ct332", "ct333", "ct334", "ct335", "ct336", "ct337", "ct338", "ct339", "ct340", "ct341", "ct342", "ct343",
            "ct400*", "ct410*", "ct411*", "ct411a*", "ct411b*", "ct412*", "ct413*", "ct414*", "ct415*", "ct416*", "ct417*", "ct418*", "ct419*",
            "ct420*", "ct421*", "ct421a*", "ct421b*", "ct422*", "ct430*", "ct431*", "ct432*", "ct440*" };

        // Cash flow statement items (TT200 B03-DN), direct and indirect method, in worksheet order.
        private static readonly string[] LCTTTT_200 = {
            "ct01", "ct02", "ct03", "ct04", "ct05", "ct06", "ct07", "ct20", "ct21", "ct22", "ct23", "ct24", "ct25", "ct26", "ct27", "ct30",
            "ct31", "ct32", "ct33", "ct34", "ct35", "ct36", "ct40", "ct50", "ct60", "ct61", "ct70" };
        private static readonly string[] LCTTGT_200 = {
            "ct01", "ct02", "ct03", "ct04", "ct05", "ct06", "ct07", "ct08", "ct09", "ct10", "ct11", "ct12", "ct13", "ct14", "ct15", "ct16", "ct17",
            "ct20", "ct21", "ct22", "ct23", "ct24", "ct25", "ct26", "ct27", "ct30", "ct31", "ct32", "ct33", "ct34", "ct35", "ct36", "ct40",
            "ct50", "ct60", "ct61", "ct70" };

        /// <summary>
        /// The going-concern balance sheet from ct155 to ct440, continuing Get_STR_CDKT_200v04_rev1:
        /// one sheet row per item from the row after hang_chay (rev1 leaves it on its last row, that
        /// of ct154), cell numbers from 81 on, and per row the note (column cot, P_), the year-end
        /// amount (cot + 1, R_) and the year-start amount (cot + 2, W_) in the cell format of rev1.
        /// hang_chay moves past the rows read, so rev3 starts on the next row; on any failure it
        /// keeps its value and the result is "".
        /// </summary>
        public static string Get_STR_CDKT_200v04_rev2(Worksheet xlSheet, int cot)
        {
            int a = hang_chay + 1;
            string CDKT = "";
            const string duong = "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/CDKT_HoatDongLienTuc/";
            try
            {
                int i = 81;
                foreach (string muc in CDKT_rev2)
                {
                    string name = muc.TrimEnd('*');
                    string id = "781" + name.Substring(2);
                    string min = muc.EndsWith("*") ? "-999999999999999" : "0";
                    CDKT = CDKT + "<Cell CellID=" + Nhaykep + "P_" + i + Nhaykep + " CellID2=" + Nhaykep + "P_" + i + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + ModHTKK.khukytu_dacbiet(CommonFunctions.getCell(xlSheet, cot, a)) + Nhaykep + " Controltype=" + Nhaykep + "0" + Nhaykep + " Path=" + Nhaykep + duong + "ThuyetMinh/" + name + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " HelpContextID=" + Nhaykep + "78001" + Nhaykep + " />\n";
                    CDKT = CDKT + "<Cell CellID=" + Nhaykep + "R_" + i + Nhaykep + " CellID2=" + Nhaykep + "R_" + i + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 1, a), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + duong + "SoCuoiNam/" + name + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + min + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + id + Nhaykep + " />\n";
                    CDKT = CDKT + "<Cell CellID=" + Nhaykep + "W_" + i + Nhaykep + " CellID2=" + Nhaykep + "W_" + i + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Value=" + Nhaykep + (decimal)CommonFunctions.Parse(CommonFunctions.getCell(xlSheet, cot + 2, a), DataType.decimalType) + Nhaykep + " Controltype=" + Nhaykep + "16" + Nhaykep + " Path=" + Nhaykep + duong + "SoDauNam/" + name + Nhaykep + " MaxLen=" + Nhaykep + Nhaykep + " MinValue=" + Nhaykep + min + Nhaykep + " MaxValue=" + Nhaykep + "999999999999999" + Nhaykep + " HelpContextID=" + Nhaykep + id + Nhaykep + " />\n";
                    i = i + 1;
                    a = a + 1;
                }
                hang_chay = a;
            }
            catch (Exception ex)
            {
                Config.Errlog("Ket xuat HTKK - GET_STR_CDKT2: ", ex.Message);
                CDKT = "";
            }
            return CDKT;
        }

        /// <summary>
        /// Closes what MO_Cells_200v4 opened: the reporting period, the signatures (preparer and
        /// chief accountant blank, the date of today, the director GD) below the last balance sheet
        /// cell (248), then Cells, Section and Sections.
        /// </summary>
        public static string DONG_Cells_200v4(string GD, string tungay, string denngay)
        {
            const string ky = "HSoThueDTu/HSoKhaiThue/TTinChung/TTinTKhaiThue/TKhaiThue/KyKKhaiThue/";
            const string phanKy = "HSoThueDTu/HSoKhaiThue/CTieuTKhaiChinh/PhanKy/";
            string s = "";
            s += O("D_250", tungay, "14", ky + "kyKKhaiTuNgay");
            s += O("J_250", denngay, "14", ky + "kyKKhaiDenNgay");
            s += O("D_251", "", "", phanKy + "nguoiLapBieu");
            s += O("D_253", "", "", phanKy + "keToanTruong");
            s += O("J_253", DateTime.Now.ToString("dd/MM/yyyy"), "14", phanKy + "ngayLap");
            s += O("J_251", ModHTKK.khukytu_dacbiet(GD), "", phanKy + "giamDoc");
            s += "</Cells>\n";
            s += "</Section>\n";
            s += "</Sections>\n";
            return s;
        }

        private static string O(string id, string value, string controltype, string path)
        {
            return "<Cell CellID=" + Nhaykep + id + Nhaykep + " CellID2=" + Nhaykep + id + Nhaykep + " Encode=" + Nhaykep + "1" + Nhaykep + " Controltype=" + Nhaykep + controltype + Nhaykep + " Path=" + Nhaykep + path + Nhaykep + " MaxLen=" + Nhaykep + "50" + Nhaykep + " MinValue=" + Nhaykep + Nhaykep + " MaxValue=" + Nhaykep + Nhaykep + " HelpContextID=" + Nhaykep + Nhaykep + " Value=" + Nhaykep + value + Nhaykep + " />\n";
        }

        /// <summary>
        /// The cash flow statement, direct method (B03-DN), as a whole document: item k from sheet
        /// row Hang + k, note in column cot, this year in cot + 1, last year in cot + 2 (laid out as
        /// Get_STR_SXKD_TT200v4), signed by GD; "" on failure.
        /// </summary>
        public string Get_STR_LCTTTT_TT200v4(int Hang, Worksheet xlSheet, string GD, int cot)
        {
            return ModHTKK.ChuoiBaoCao("GET_STR_LCTTTT200", Hang, xlSheet, cot, "PL_LCTTTT", "NamNay", "NamTruoc", "784", LCTTTT_200, GD, null, null);
        }

        /// <summary>The cash flow statement, indirect method, as Get_STR_LCTTTT_TT200v4.</summary>
        public string Get_STR_LCTTGT_TT200v4(int Hang, Worksheet xlSheet, string GD, int cot)
        {
            return ModHTKK.ChuoiBaoCao("GET_STR_LCTTGT200", Hang, xlSheet, cot, "PL_LCTTGT", "NamNay", "NamTruoc", "785", LCTTGT_200, GD, null, null);
        }
    }
}
