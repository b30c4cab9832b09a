namespace MIVAVEL.Bean
{
    /// <summary>
    /// One invoice lookup source (table DM_KTHoadon, the catalogue behind "Tra cuu hoa don"): the
    /// provider's code and name and the address where its invoices are looked up.
    /// </summary>
    public class DM_KTHoadon
    {
        public int ID { get; set; }
        public string Ma_dt { get; set; } = "";
        public string Ten_dt { get; set; } = "";
        public string Website { get; set; } = "";
        public string Ghi_chu { get; set; } = "";
        public bool isPublic { get; set; } = true;
    }
}
