namespace MIVAVEL.Bean
{
    /// <summary>
    /// One automatic-posting template row (table BTNH and its twins BTXK, BTKH, BTGT, see
    /// CreateTable_DAL.createtbl_BTNH), as BTNH_DAO hands it to proc_BTNH_insert.
    /// </summary>
    public class BTNH_bean
    {
        public int LEVEL { get; set; }
        public string Loai { get; set; } = "";
        public string COMMENT { get; set; } = "";
        public string KCNO { get; set; } = "";
        public string KCCO { get; set; } = "";
        public string TKDC { get; set; } = "";
        public bool isPublic { get; set; } = true;
    }
}
