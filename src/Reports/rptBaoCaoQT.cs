using System;
using System.Data;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// Bao cao quan tri (trang Bao cao quan tri): khung chung cua so (rptSo_PRIRITIX: don vi,
    /// tieu de, ky, cot, dong Tong cong, cho ky) voi mot cot cho moi truong cua bang du lieu.
    /// kieu co mot ky tu cho moi cot: 'c' chu, 't' tien co cong, 'l' so luong co cong, 'g' don
    /// gia va 's' so du (tien) khong cong.
    /// </summary>
    public class rptBaoCaoQT : rptSo_PRIRITIX
    {
        private const string dinhdangLuong = "{0:#,##0.##}";

        public rptBaoCaoQT(string tieude, string ky, bool ngang, DataTable bang, string[] tieudeCot, string[] truong, double[] rong, string kieu)
        {
            Landscape = ngang;
            lamTieuDe("", tieude, ky);
            if (BienTc.loaiQD != "88") lamChuKy("GIÁM ĐỐC\r\n(Ký, họ tên, đóng dấu)");
            bool[] tien = new bool[truong.Length];
            for (int i = 0; i < truong.Length; i++) tien[i] = kieu[i] != 'c';
            lamCot(bang, tieudeCot, truong, rong, tien);
            for (int i = 0; i < truong.Length; i++)
            {
                if (kieu[i] == 'l') dinhDangCot(i, dinhdangLuong, true);
                else if (kieu[i] == 'g') dinhDangCot(i, dinhdangLuong, false);
                else if (kieu[i] == 's') dinhDangCot(i, dinhdangTien, false);
            }
        }

        /// <summary>"Tu ngay ... den ngay ..." cua ky bao cao.</summary>
        public static string ky(DateTime tungay, DateTime denngay)
        {
            return kyNgay(tungay, denngay);
        }

        /// <summary>Nhom cac dong theo truong (dong tieu de va dong cong cua moi nhom).</summary>
        public void nhom(string truong, string tieude)
        {
            nhomTheo(truong, tieude);
        }

        /// <summary>Mot dong duoi dong Tong cong, vd. so du cuoi ky.</summary>
        public void themDong(string noidung, decimal giatri)
        {
            themDongCuoi(noidung, giatri);
        }
    }
}
