namespace MIVAVEL.Bean
{
    /// <summary>
    /// One settings row of table PRIV_RP_CFG, found by Rp_name. The four text values mean what
    /// the key's caller makes of them (report path and cells, backup kind and time, ...).
    /// A row kept for one computer has a Rp_name that starts with the computer name.
    /// </summary>
    public class Repcfg
    {
        public string Rp_name { get; set; } = "";
        public string Path { get; set; } = "";
        public string Start_Cell { get; set; } = "";
        public string End_Cell { get; set; } = "";
        public string Title_Cell { get; set; } = "";
        public bool isPublic { get; set; } = true;
    }
}
