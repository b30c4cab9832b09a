namespace MIVAVEL.Bean
{
    /// <summary>
    /// A ConfigMa row: the code length and the number formats of an account's detail (or of a
    /// settings key such as "CTGHISO", "TKvaSODU", "Formatchuan").
    /// </summary>
    public class ConfigMa
    {
        public string So_tk { get; set; } = "";
        /// <summary>Do lon: number of digits of the codes made for the account.</summary>
        public int DoLon { get; set; }
        public string Dongia_dd { get; set; } = "";
        public string Soluong_dd { get; set; } = "";
        public string Thanhtien_dd { get; set; } = "";
        public string Tyle_dd { get; set; } = "";
        /// <summary>Account of the customer discount line (e-invoices).</summary>
        public string KH_Ma { get; set; } = "";
    }
}
