using System;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// The company record of one fiscal year (table DONVI, one row per Nam_tc). Texts start empty
    /// rather than null, so callers can Trim them straight away.
    /// </summary>
    public class DONVI
    {
        public int ID { get; set; }
        public int Nam_tc { get; set; }
        public string Cap_tren { get; set; } = "";
        public string Ma_so_CT { get; set; } = "";
        public string Ten_dv { get; set; } = "";
        public string Dia_chi { get; set; } = "";
        public string QHuyen { get; set; } = "";
        public string TP { get; set; } = "";
        public string Tel { get; set; } = "";
        public string Email { get; set; } = "";
        public string MST { get; set; } = "";
        public string Fax { get; set; } = "";
        public string NgayBD { get; set; } = "";
        public string GiamDoc { get; set; } = "";
        public string TK { get; set; } = "";
        public string KTT { get; set; } = "";
        public string Nguoi_Lap { get; set; } = "";
        public string Thu_Quy { get; set; } = "";
        public string Thu_Kho { get; set; } = "";
        public string NHang { get; set; } = "";
        /// <summary>Bookkeeping form (0 = general journal).</summary>
        public int HTGS { get; set; }
        /// <summary>Accounting regime ("88", "133", "200").</summary>
        public string LoaiQD { get; set; } = "";
        /// <summary>Tax department and tax branch the company files with (Tax_List).</summary>
        public int Tax_cha { get; set; }
        public int Tax_con { get; set; }
        /// <summary>Resource key of the director's title and of the chief accountant's title.</summary>
        public string Chucvu { get; set; }
        public string ChucvuKT { get; set; }
        public byte[] Logo { get; set; }
        public bool isLogo { get; set; }
        public bool isBCode { get; set; }
        public bool isInCT { get; set; }
        public bool isGT { get; set; }
        public bool isUSD { get; set; }
        public bool isKepSTT { get; set; }
        public bool isTyleCC { get; set; }
        public bool isTyleTS { get; set; }
        /// <summary>The company has no chief accountant (reports leave that signature out).</summary>
        public bool isNonKTT { get; set; }
    }
}
