namespace MIVAVEL.Bean
{
    /// <summary>
    /// One foreign-currency detail row of a partner's balance (table CHITIET_NTE, see
    /// CreateTable_DAL.createTableCHITIET_NTE), as CNO_Ngoaite_DAL hands it to
    /// proc_CHITIET_NTE_Xuly. NOCO tells the side (debit or credit) of the balance.
    /// </summary>
    public class CHITIET_NTE
    {
        public int ID { get; set; }
        public string SO_TK { get; set; } = "";
        public string Ma_dt { get; set; } = "";
        public string NOCO { get; set; } = "";
        public decimal Tien_USD { get; set; }
        public decimal Tygia { get; set; }
        public decimal Thanh_Tien { get; set; }
        public bool isPublic { get; set; } = true;
    }
}
