namespace MIVAVEL.Bean
{
    /// <summary>
    /// A branch (table DMChinhanh); DMCtyGiaovan_DAL fills the same layout of DMCtyGiaovan
    /// (transport companies) from it. mUser and isPublic are set by the data layer.
    /// </summary>
    public class DMChinhanh_Bean
    {
        public int ID { get; set; }
        public string Ma_dt { get; set; } = "";
        public string Ten_dt { get; set; } = "";
        public string Dia_chi { get; set; } = "";
        public string Dai_dien { get; set; } = "";
        public string Tel { get; set; } = "";
    }
}
