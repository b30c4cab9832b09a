using System;

namespace MIVAVEL.Bean
{
    /// <summary>
    /// Mot hoa don ban ra (bang lstHoadon): chung tu (Loai = CTGHISO.LOAI), dong thue (VID =
    /// VAT331.ID), mau, ky hieu, so, nguoi mua va thanh toan.
    /// </summary>
    public class lstHoaDon_Bean
    {
        public int ID { get; set; }
        public int Loai { get; set; }
        public int VID { get; set; }
        public int LoaiHD { get; set; }
        public string Mau { get; set; } = "";
        public string KyHieu { get; set; } = "";
        public string SoHDon { get; set; } = "";
        public DateTime Ngay { get; set; } = DateTime.Today;
        public string Ma_dt { get; set; } = "";
        public string Ten_dt { get; set; } = "";
        public string Lienhe { get; set; } = "";
        public string MST { get; set; } = "";
        public string DC { get; set; } = "";
        public string Tel { get; set; } = "";
        public string Email { get; set; } = "";
        public string soTK { get; set; } = "";
        public string NH { get; set; } = "";
        public string DCNH { get; set; } = "";
        /// <summary>TM tien mat, CK chuyen khoan, khac: ca hai.</summary>
        public string ThanhToan { get; set; } = "";
        public decimal? Tygia { get; set; } = 1;
        public string VCode { get; set; } = "";
        public string Ghi_chu { get; set; } = "";
        public int Pcount { get; set; }
        public string sGUID { get; set; } = "";
        /// <summary>GUID cua hoa don dien tu do dich vu cap (chi doc; eHoadon_DAL ghi).</summary>
        public string GuidHD { get; set; } = "";
    }

    /// <summary>
    /// Trang thai hoa don dien tu (lstHoadon.isTThaiHD, cung so ma dich vu tra ve khi hoi trang
    /// thai). Cac so chuong trinh ghi truc tiep: 3 da huy, 4 da duyet, 5 hoa don thay the, 7 bi thay
    /// the, 10 hoa don dieu chinh, 11 da cap so, 12 bi dieu chinh.
    /// </summary>
    public enum eINV_Status
    {
        DA_TAO_HD_CHO_CAP_NHAP = 1,
        DA_CAP_NHAT_CHO_XU_LY = 2,
        DA_XULY__CHO_PHAN_HOI = 6,
        CHO_CAP_SO = 8,
        DANGKY_HD_THUYEN_CHO_XULY = 9,
        DANGKY_HD_THUYEN_CHO_DK = 13,
        DANGKY_HD_THUYEN_CHOXULY = 15,
        DELETED_INVOICE = 16,
    }
}
