namespace MIVAVEL.Bean
{
    /// <summary>Mot khach hang trong danh muc DSKH (tim hoac them khi nhap hoa don).</summary>
    public class DSKH_utility
    {
        public int ID { get; set; }
        public string Ma_dt { get; set; } = "";
        public string Ten_dt { get; set; } = "";
        public string MST { get; set; } = "";
        public string Lanhdao { get; set; } = "";
        public string Dia_chi { get; set; } = "";
        public bool isPublic { get; set; } = true;
    }
}
