using System;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// One line of the journal (table CTGHISO). LOAI is the line's key; ID_REC links the lines of
    /// one voucher to its first line (0 when the line stands alone). Text fields start empty and
    /// dates start at today, so a bean filled only in part can still be written.
    /// </summary>
    public class BangCTGS
    {
        public int LOAI { get; set; }
        public int ID_REC { get; set; }
        public int STT { get; set; }
        public int NamCT { get; set; }
        public int THANG_HT { get; set; }
        public DateTime NGAYGS { get; set; } = DateTime.Today;
        public DateTime NGAYCT { get; set; } = DateTime.Today;
        public string SOCT { get; set; } = "";
        public string SOCT2 { get; set; } = "";
        public string NOI_DUNG { get; set; } = "";
        public string TK_NO { get; set; } = "";
        public string TK_CO { get; set; } = "";
        public decimal TIEN { get; set; }
        public string MA_CTNO { get; set; } = "";
        public string TEN_CTNO { get; set; } = "";
        public string MA_CTCO { get; set; } = "";
        public string TEN_CTCO { get; set; } = "";
        public string ID_AUTO { get; set; } = "";
        public string mUser { get; set; } = "";

        // Người nộp/nhận, địa chỉ, lý do, ngân hàng của hai bên (in chứng từ)
        public string DOITUONG { get; set; } = "";
        public string DOITUONG2 { get; set; } = "";
        public string DIACHI { get; set; } = "";
        public string DIACHI2 { get; set; } = "";
        public string VEVIEC { get; set; } = "";
        public string VEVIEC2 { get; set; } = "";
        public string NHang { get; set; } = "";
        public string NHang2 { get; set; } = "";
        public string TK { get; set; } = "";
        public string TK2 { get; set; } = "";
        public string SoUNC { get; set; } = "";
        public DateTime Ngayunc { get; set; } = DateTime.Today;
        public string Ma_NV { get; set; } = "";
        public string Ten_NV { get; set; } = "";

        // Theo dõi thanh toán
        public string MA_CT { get; set; } = "";
        public bool isChuaTT { get; set; }
        public decimal TienTT { get; set; }
        public DateTime NgayTT { get; set; } = DateTime.Today;

        public string DIEN_GIAI_NO { get; set; } = "";
        public string DIEN_GIAI_CO { get; set; } = "";
        public string ID_NK { get; set; } = "";
        public string MA_DA { get; set; } = "";
        public string MA_HMCT { get; set; } = "";
        public string ID_CPSX { get; set; } = "";
        public string Ten_CPSX { get; set; } = "";
    }
}
