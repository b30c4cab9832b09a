namespace MIVAVEL.Bean
{
    /// <summary>
    /// One bank account of the company (table DMNganhang, see DMNganhang_DAL.createTableDMNganhang):
    /// the ledger account it is kept under (SO_TK, e.g. 1121), the bank account number (TK), its
    /// holder and the bank. ID 0 marks a new row for DMNganhang_Xuly; isPublic false hides the row.
    /// </summary>
    public class DMNganhang
    {
        public int ID { get; set; }
        public string SO_TK { get; set; } = "";
        public string TK { get; set; } = "";
        public string Ten_TK { get; set; } = "";
        public string NHang { get; set; } = "";
        public string Dia_chi { get; set; } = "";
        public bool isPublic { get; set; } = true;
    }
}
