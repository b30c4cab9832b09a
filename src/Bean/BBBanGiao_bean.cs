/*
 * Carries one handover record between the forms and the data layer as plain settable properties.
 * Text fields start empty, NgayCT starts at today and isPublic starts true, so a new record filled
 * in only in part has no null text and no unset date.
 */
using System;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// One handover record (table tblBBBanGiao, see CreateTable_DAL.createtblBBBanGiao): the
    /// papers, the two parties and the checklist of what was handed over. mUser is set by the
    /// data layer.
    /// </summary>
    public class BBBanGiao_bean
    {
        public int ID { get; set; }
        public string SoPhieu { get; set; } = "";
        public string SoHoadon { get; set; } = "";
        public string SoHopdong { get; set; } = "";
        public string GiaytoKhac { get; set; } = "";
        /// <summary>
        /// DateTime.Today is read when the object is created, so a bean built just before midnight
        /// carries the earlier date.
        /// </summary>
        public DateTime NgayCT { get; set; } = DateTime.Today;
        public int Loai { get; set; }
        public string Ma_dt { get; set; } = "";
        public string Ten_dt { get; set; } = "";
        public string Ma_nv { get; set; } = "";
        public string Ten_nv { get; set; } = "";
        public string Chucvu_Giao { get; set; } = "";
        public string Dia_Chi { get; set; } = "";
        public string Dien_Thoai { get; set; } = "";
        public string mUser { get; set; } = "";
        public string BenNhan { get; set; } = "";
        public string Chucvu_Nhan { get; set; } = "";
        /// <summary>
        /// The checklist flags from TaiLieu down to Keyboard all default to false, so an unchecked
        /// item needs no assignment.
        /// </summary>
        public bool TaiLieu { get; set; }
        public bool DiaCD { get; set; }
        public bool DayNguon { get; set; }
        public bool Adapter { get; set; }
        public bool CardMang { get; set; }
        public bool CapIn { get; set; }
        public bool CapUSB { get; set; }
        public bool Muc { get; set; }
        public bool SlideAdapter { get; set; }
        public bool HoaDon { get; set; }
        public bool HopDong { get; set; }
        public bool PhieuBaoHanh { get; set; }
        public string ThietBiKhac { get; set; } = "";
        public string Ghichu { get; set; } = "";
        public bool Tape { get; set; }
        public bool Mouse { get; set; }
        public bool Keyboard { get; set; }
        /// <summary>
        /// isPublic starts true, so callers that need false must set it explicitly.
        /// </summary>
        public bool isPublic { get; set; } = true;
    }
}
