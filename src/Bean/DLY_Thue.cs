using System;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// The tax agent that files for the company (table DLY_Thue, one row): DL is set when an
    /// agent is used; HD_so/Ngay are the agency contract, NVien/CC_so the agent's staff member and
    /// practising certificate.
    /// </summary>
    public class DLY_Thue
    {
        public int ID { get; set; }
        public bool DL { get; set; }
        public string Ten_DT { get; set; } = "";
        public string MST { get; set; } = "";
        public string Dia_chi { get; set; } = "";
        public string QH { get; set; } = "";
        public string TP { get; set; } = "";
        public string TEL { get; set; } = "";
        public string FAX { get; set; } = "";
        public string EMail { get; set; } = "";
        public string HD_so { get; set; } = "";
        public DateTime Ngay { get; set; }
        public string NVien { get; set; } = "";
        public string CC_so { get; set; } = "";
    }
}
