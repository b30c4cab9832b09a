/*
 * Holds one log entry in memory. Every string property starts empty and isPublic starts true, so a
 * new entry filled in only in part has no null text.
 */
using System;

namespace MIVAVEL.Bean
{
    /// <summary>A row of the event log table App_Log (see App_LogDAO).</summary>
    public class App_Log
    {
        public int ID { get; set; }
        /// <summary>
        /// Ngay has no default, so it stays DateTime.MinValue unless it is set.
        /// </summary>
        public DateTime Ngay { get; set; }
        public string Uname { get; set; } = "";
        public string PCName { get; set; } = "";
        public string Noidung { get; set; } = "";
        public string Chitiet { get; set; } = "";
        public string GiatriCu { get; set; } = "";
        public string GiatriMoi { get; set; } = "";
        public string Nguon { get; set; } = "";
        public string Phanhe { get; set; } = "";
        public string Thaotac { get; set; } = "";
        public bool isPublic { get; set; } = true;
    }
}
