namespace MIVAVEL.Bean
{
    /// <summary>
    /// A stock item as picked from an account's item table (template 5/9): code, name, unit,
    /// price, tax rate (Phithue, percent) and the sales commission rate and amount. The strings
    /// start empty, so an item not found has an empty code and name.
    /// </summary>
    public class VATTU
    {
        public string Ma_VT { get; set; } = "";
        public string Ten_VT { get; set; } = "";
        public string DV_Tinh { get; set; } = "";
        public decimal Don_gia { get; set; }
        public decimal Phithue { get; set; }
        public decimal Tyle_HH { get; set; }
        public decimal Tien_HH { get; set; }
    }
}
