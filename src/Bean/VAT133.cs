using System;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// An input (purchase) VAT invoice line, one row of table VAT133. Loai is the CTGHISO.LOAI of the
    /// journal row the invoice belongs to; Mau is the VAT group ('1'..'5') the tax forms sort by.
    /// </summary>
    public class VAT133
    {
        public int ID { get; set; }
        public int Loai { get; set; }
        public string Mau { get; set; } = "";
        public string Mau_so { get; set; } = "";
        public string Mau_so_hd { get; set; } = "";
        public string Ky_Hieu { get; set; } = "";
        public string So_HD { get; set; } = "";
        public DateTime Ngay { get; set; }
        public string Ma_DT { get; set; } = "";
        public string Ten_DT { get; set; } = "";
        public string MST { get; set; } = "";
        public string Mat_Hang { get; set; } = "";
        public decimal GiaMua { get; set; }
        public decimal Thue_Suat { get; set; }
        public decimal Thue_VAT { get; set; }
        public string Ghichu { get; set; } = "";
        public bool isPublic { get; set; } = true;
    }
}
