/*
 * Runs one electronic-invoice service call for a single invoice behind a small waiting form. The
 * constructor does no network work: it normalises the provider name, derives the values the calls
 * need, and stores the chosen call in lam as a closure over its arguments and the shared
 * connection. When the form is first shown, the Shown handler runs that closure on the UI thread,
 * keeps its text result or error message in msg, and closes the form. So msg, and sGUID for the
 * BKAV create paths, hold the outcome once the form has closed.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cho trong khi goi dich vu hoa don dien tu cho mot hoa don: hanh dong 1 tao (BKAV: cap so khi
    /// autoSoHD), 2 cap nhat, 3 huy, 4 xoa, 5 thay the, 6 duyet (BKAV: phat hanh co so), 7 dieu chinh,
    /// 8 lich su, 10 trang thai (ghi vao lstHoadon); nha cung cap theo thiet lap (NhaCungCapDV = eNCC:
    /// VNIS, MINVOICE, THAISON, con lai BKAV). sGUID: GUID hoa don tao ra; msg: ket qua/loi.
    /// </summary>
    public partial class Waiting_eInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the BKAV create paths, which assign it inside the closure: action 1 when the
        /// provider is not VNIS, MINVOICE or THAISON, and action 6 when it is not VNIS. Every other
        /// action leaves it empty.
        /// </summary>
        public string sGUID = "";
        public string msg = "";
        /// <summary>
        /// The one call the constructor picks. It always gets a value, because the default case is
        /// a call that returns an empty string.
        /// </summary>
        private readonly Func<string> lam;

        public Waiting_eInvoice(string tieude, DateTime NGAYGS, DateTime NGAYCT, int hanhdong, int TaxRateID, string tbl_Mau, HoaDonDT hoadondt, BangCTGS bangCT,
            lstHoaDon_Bean chitiet_HD, string thue_suat, string NhaCungCapDV, decimal tien_gtgt, decimal tien_ckhau, decimal tien_hang, decimal tienTT, decimal tien_hang2,
            bool autoSoHD, SqlConnection conn)
        {
            InitializeComponent();
            lblTieude.Text = tieude;
            eHoadon_DAL dal = new eHoadon_DAL();
            // Upper-cased with dashes and spaces removed, so "m-invoice" matches MINVOICE and
            // "Thai Son" matches THAISON. A null setting becomes empty and falls through to the
            // BKAV branches.
            string ncc = (NhaCungCapDV ?? "").ToUpper().Replace("-", "").Replace(" ", "");
            // Text concatenation, not addition: ID 125 gives "125" followed by the digits of
            // namLamViec. The BKAV cancel and delete calls use it, and delete parses it back to an
            // int.
            string maHD = chitiet_HD.ID.ToString() + BienTc.namLamViec;
            decimal ts = (decimal)CommonFunctions.Parse(thue_suat, DataType.decimalType);
            // Remaps the tax rate id for the replace and adjust calls: 1 gives "2", 2 gives "3", 3
            // gives "4", 4 gives "1", and any other id, e.g. 7, is passed as its own text "7".
            string LoaiVAT = TaxRateID == 1 ? "2" : TaxRateID == 2 ? "3" : TaxRateID == 3 ? "4" : TaxRateID == 4 ? "1" : TaxRateID.ToString();
            // VNIS is tested before MINVOICE in every case, so a name containing both goes to
            // VNIS.
            bool vnis = ncc.Contains("VNIS"), minv = ncc.Contains("MINVOICE");
            switch (hanhdong)
            {
                case 1:
                    // The VNIS, MINVOICE and THAISON calls take the parsed rate ts, the discount
                    // and the total. The BKAV calls take the rate id and the raw rate text
                    // instead, and only they store a result in sGUID, using the auto-numbering
                    // call when autoSoHD is set.
                    if (vnis) lam = () => dal.TaoInvoice_VNIS(tbl_Mau, hoadondt, bangCT, chitiet_HD, tien_hang, tien_gtgt, ts, tien_ckhau, tienTT, conn);
                    else if (minv) lam = () => dal.TaoInvoice_MInvoice(tbl_Mau, hoadondt, bangCT, chitiet_HD, tien_hang, tien_gtgt, ts, tien_ckhau, tienTT, conn);
                    else if (ncc.Contains("THAISON")) lam = () => dal.TaoInvoice_ThaiSon(tbl_Mau, hoadondt, bangCT, chitiet_HD, tien_hang, tien_gtgt, ts, tien_ckhau, tienTT, conn);
                    else lam = () => sGUID = autoSoHD ? dal.TaoInvoice_BKAV_Auto_HD(TaxRateID, tbl_Mau, bangCT, chitiet_HD, thue_suat, tien_hang, tien_gtgt, conn)
                        : dal.TaoInvoice_BKAV(TaxRateID, tbl_Mau, bangCT, chitiet_HD, thue_suat, tien_hang, tien_gtgt, conn);
                    break;
                case 2:
                    if (vnis) lam = () => dal.CapnhapHoaDon_VNIS(tbl_Mau, hoadondt, bangCT, chitiet_HD, tien_hang, tien_gtgt, ts, tien_ckhau, tienTT, conn);
                    else if (minv) lam = () => dal.CapnhapHoaDon_MInvoice(tbl_Mau, hoadondt, bangCT, chitiet_HD, tien_hang, tien_gtgt, ts, tien_ckhau, tienTT, conn);
                    else lam = () => dal.CapnhapHoaDon_BKAV(TaxRateID, tbl_Mau, bangCT, chitiet_HD, thue_suat, tien_ckhau, tien_gtgt, tienTT, conn);
                    break;
                case 3:
                    // Cancelling has only a VNIS variant; every other provider, MINVOICE and
                    // THAISON included, goes to the BKAV call with maHD.
                    if (vnis) lam = () => dal.HuyInvoice_VNIS(chitiet_HD.ID, hoadondt, chitiet_HD, conn);
                    else lam = () => dal.HuyInvoice_BKAV(maHD, tbl_Mau, bangCT, chitiet_HD, conn);
                    break;
                case 4:
                    if (vnis) lam = () => dal.XoaInvoice_VNIS(chitiet_HD.ID, chitiet_HD.GuidHD, hoadondt, chitiet_HD, conn);
                    else if (minv) lam = () => dal.XoaInvoice_MInvoice(chitiet_HD.ID, chitiet_HD.GuidHD, hoadondt, chitiet_HD, conn);
                    else lam = () => dal.XoaInvoice_BKAV((int)CommonFunctions.Parse(maHD, DataType.intType), chitiet_HD.GuidHD, chitiet_HD, conn);
                    break;
                case 5:
                    // Replacement always uses BKAV, whatever the provider. The auto-numbering call
                    // is used when either the caller's flag or the invoice's own isAutoHD is set.
                    lam = () => autoSoHD || hoadondt.isAutoHD ? dal.ThaytheInvoice_BKAV_AutoHD(LoaiVAT, tbl_Mau, bangCT, chitiet_HD, conn)
                        : dal.ThaytheInvoice_BKAV(LoaiVAT, tbl_Mau, bangCT, chitiet_HD, conn);
                    break;
                case 6:
                    if (vnis) lam = () => dal.DuyetInvoice_VNIS(chitiet_HD.ID, tbl_Mau, hoadondt, bangCT, chitiet_HD, conn);
                    else lam = () => sGUID = dal.TaoInvoice_BKAV_Auto_HD(TaxRateID, tbl_Mau, bangCT, chitiet_HD, thue_suat, tien_hang, tien_gtgt, conn);
                    break;
                case 7:
                    lam = () => dal.DieuChinhInvoice_BKAV(LoaiVAT, tbl_Mau, bangCT, chitiet_HD, conn);
                    break;
                case 8:
                    lam = () => dal.LayLicSu_BKAV(chitiet_HD.ID, chitiet_HD.GuidHD, chitiet_HD, conn);
                    break;
                case 10:
                    // Status check: reads the state for the invoice GUID and stores it in
                    // isTThaiHD of the invoice's lstHoaDon row. It then shows the state and
                    // returns it as text, so msg holds the number too.
                    lam = () =>
                    {
                        int tt = dal.LayTThai_BKAV(chitiet_HD.GuidHD);
                        CommonFunctions.updateRowValue("lstHoaDon", "isTThaiHD", "where ID =" + chitiet_HD.ID, tt, conn);
                        CommonFunctions.thongBao("Trạng thái hóa đơn " + chitiet_HD.SoHDon + ": " + tt, NOTIFY.MACDINH);
                        return tt.ToString();
                    };
                    break;
                default:
                    // Any other action, including 9, does nothing and leaves msg empty.
                    lam = () => "";
                    break;
            }
        }

        private void Waiting_eInvoice_Shown(object sender, EventArgs e)
        {
            // Lets the form paint its caption before the call blocks the UI thread.
            Application.DoEvents();
            try
            {
                // A null result becomes an empty string, so msg is never null after a successful
                // call.
                msg = lam() ?? "";
            }
            catch (Exception ex)
            {
                // A failure is reported once here and its message is kept in msg; the form closes
                // in both cases.
                msg = ex.Message;
                CommonFunctions.thongBao(msg, NOTIFY.LOI);
            }
            Close();
        }
    }
}
