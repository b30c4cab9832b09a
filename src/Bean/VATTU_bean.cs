namespace MIVAVEL.Bean
{
    /// <summary>
    /// One goods line of an e-invoice on its way into VATTU: the amounts are nullable because the
    /// invoice data may leave them out; Thue_VAT is the tax rate and Tien_VAT the tax amount.
    /// </summary>
    public class VATTU_bean
    {
        public string Ma_VT { get; set; } = "";
        public string Ten_VT { get; set; } = "";
        public string DV_tinh { get; set; } = "";
        public decimal So_Luong { get; set; }
        public decimal? Gia_Mua { get; set; }
        public decimal? Don_Gia { get; set; }
        public decimal? Thanh_Tien { get; set; }
        public decimal? CKhau { get; set; }
        public decimal? Tien_CKhau { get; set; }
        public decimal? Thue_VAT { get; set; }
        public decimal? Tien_VAT { get; set; }
    }
}
