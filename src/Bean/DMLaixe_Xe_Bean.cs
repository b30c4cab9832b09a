namespace MIVAVEL.Bean
{
    /// <summary>
    /// A taxi driver and vehicle (table DMLaixe_Xe, written by DMCtyGiaovan_DAL.LoadDMLaixe_Xe_Xuly);
    /// Ben_So is the number plate (column Bien_So).
    /// </summary>
    public class DMLaixe_Xe_Bean
    {
        public int ID { get; set; }
        public string Ma_dt { get; set; } = "";
        public string Ten_dt { get; set; } = "";
        public string Dia_chi { get; set; } = "";
        public string Ben_So { get; set; } = "";
        public string Tel { get; set; } = "";
    }
}
