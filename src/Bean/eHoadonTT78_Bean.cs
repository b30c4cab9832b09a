/*
 * Flat holder for one e-invoice's header, seller, buyer and totals. Unset strings stay empty,
 * while unset dates and amounts keep the C# defaults: DateTime.MinValue and 0.
 */
using System;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// One e-invoice read from an XML file of the tax office's format (Thong tu 78, element
    /// HDon/DLHDon): general data (TTChung), seller (NBan*), buyer (NMua*), totals (TToan) and the
    /// signing and issue dates. The strings start empty.
    /// </summary>
    public class eHoadonTT78_Bean
    {
        /// <summary>
        /// Has no initializer, so it stays DateTime.MinValue if the signing date is never set; test
        /// for that rather than for null.
        /// </summary>
        public DateTime Ngay_Ky { get; set; }
        public DateTime Ngay_Cap { get; set; }
        public string PBan { get; set; } = "";
        public string THDon { get; set; } = "";
        public string KHMSHDon { get; set; } = "";
        public string KHHDon { get; set; } = "";
        public string SHDon { get; set; } = "";
        /// <summary>
        /// Like Ngay_Ky, this starts at DateTime.MinValue, not today.
        /// </summary>
        public DateTime NLap { get; set; }
        public string DVTTe { get; set; } = "";
        /// <summary>
        /// Starts at 0, unlike lstHoaDon_Bean.Tygia, which starts at 1; a reader that never sets it
        /// leaves the rate at 0.
        /// </summary>
        public decimal TGia { get; set; }
        public string MCCQT { get; set; } = "";
        public string DLQRCode { get; set; } = "";
        public string HDDCKPTQuan { get; set; } = "";
        public string HTTToan { get; set; } = "";
        public string MSTTCGP { get; set; } = "";
        public string sdtnmua { get; set; } = "";
        public string sbmat { get; set; } = "";
        public string sdhang { get; set; } = "";

        public string NBanTen { get; set; } = "";
        public string NBanMST { get; set; } = "";
        public string NBanEmail { get; set; } = "";
        public string NBanDChi { get; set; } = "";
        public string NBanSDThoai { get; set; } = "";
        public string NBanDCTDTu { get; set; } = "";
        public string NBanSTKNHang { get; set; } = "";
        public string NBanTNHang { get; set; } = "";
        public string NBanFax { get; set; } = "";

        public string NMuaTen { get; set; } = "";
        public string NMuaMST { get; set; } = "";
        public string NMuaEmail { get; set; } = "";
        public string NMuaDChi { get; set; } = "";
        public string NMuaSDThoai { get; set; } = "";
        public string NMuaDCTDTu { get; set; } = "";
        public string NMuaSTKNHang { get; set; } = "";
        public string NMuaTNHang { get; set; } = "";
        public string NMuaFax { get; set; } = "";

        /// <summary>
        /// Held as text, not a number, unlike the decimal totals below it.
        /// </summary>
        public string PTVat { get; set; } = "";
        public decimal Tien_Hang { get; set; }
        public decimal Tien_VAT { get; set; }
        public decimal TgTCThue { get; set; }
        public decimal TgTThue { get; set; }
        public decimal DSLPhi { get; set; }
        public decimal TTCKTMai { get; set; }
        public decimal TgTTTBSo { get; set; }
        public string TgTTTBChu { get; set; } = "";
    }
}
