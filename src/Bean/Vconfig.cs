namespace MIVAVEL.Bean
{
    /// <summary>
    /// Invoice settings of one row of table Vconfig: TK is the VAT account of the invoice type,
    /// TuIN tells that the company prints its own invoice numbers (SOCT2 is then kept).
    /// </summary>
    public class Vconfig
    {
        public string TK { get; set; } = "";
        public bool TuIN { get; set; }
    }
}
