/*
 * Plain data holder for one warranty slip: every string starts empty and every date starts at the
 * day the object is created, so a new slip never holds null text.
 */
using System;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// One warranty slip (table tblPhieuBaoHanh, see CreateTable_DAL.createtblPhieuBaoHanh): one
    /// serial of a handover detail line (IDBB, IDChitiet), its configuration and warranty end date.
    /// </summary>
    public class PhieuBaoHanh_bean
    {
        /// <summary>
        /// Row key; 0 until a saved row's ID is filled in.
        /// </summary>
        public int ID { get; set; }
        public string SoPhieu { get; set; } = "";
        /// <summary>
        /// DateTime.Today is read when the object is built, so a slip made just before midnight
        /// keeps the earlier day's date.
        /// </summary>
        public DateTime NgayCT { get; set; } = DateTime.Today;
        public string Ma_dt { get; set; } = "";
        public int IDBB { get; set; }
        public int IDChitiet { get; set; }
        public string CauHinh { get; set; } = "";
        public DateTime NgayGiao { get; set; } = DateTime.Today;
        /// <summary>
        /// Warranty end date; it equals NgayGiao and NgayCT on a new slip until the caller sets a
        /// real end date.
        /// </summary>
        public DateTime BaoHanh { get; set; } = DateTime.Today;
        public string mUser { get; set; } = "";
        public string NguoiNhan { get; set; } = "";
        public string Serial { get; set; } = "";
        public string HDD { get; set; } = "";
        public string FDD { get; set; } = "";
        public string CDROM { get; set; } = "";
        public string Mainboard { get; set; } = "";
        public string Keyboard { get; set; } = "";
        public string Mouse { get; set; } = "";
        public string Power { get; set; } = "";
        public string Other { get; set; } = "";
        public string HopDongSo { get; set; } = "";
        public string DiaDiem { get; set; } = "";
        public string NguonHang { get; set; } = "";
        /// <summary>
        /// Starts true on every new slip; nothing in this class changes it.
        /// </summary>
        public bool isPublic { get; set; } = true;
    }
}
