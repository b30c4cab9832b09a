using System;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// One currency and its exchange rate (table DMNgoaite_Tygia): code (Ngoai_te, e.g. USD),
    /// name, rate to the book currency and the date of the rate. ID 0 marks a new row for
    /// DMNgoaite_Tygia_Xuly; isPublic false hides the row.
    /// </summary>
    public class DMNgoaite_Tygia
    {
        public int ID { get; set; }
        public string Ngoai_te { get; set; } = "";
        public string Ten_NT { get; set; } = "";
        public decimal Ty_gia { get; set; }
        public DateTime Ngay { get; set; } = DateTime.Today;
        public bool isPublic { get; set; } = true;
    }
}
