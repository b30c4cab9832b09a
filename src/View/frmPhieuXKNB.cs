/*
 * Prints an internal transfer issue note. The base is always opened on the credit side, so the
 * dialog shows and saves SOCT2, DOITUONG2 and the other fields ending in 2. taoBaoCao loads the
 * items as stock and adds a header naming TK_CO as the issuing store and TK_NO as the receiving
 * one. It then builds a seven-column report with five signature captions.
 */
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// In phieu xuat kho kiem van chuyen noi bo: both accounts are stock, the goods leave the
    /// credit account's store for the debit account's; its lines are the voucher's items (VATTU).
    /// </summary>
    public class frmPhieuXKNB : frmPhieuIn
    {
        public frmPhieuXKNB(BangCTGS bangCTGS, SqlConnection conn)
            : base(bangCTGS, false, conn)
        {
            anNganHang();
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("rep_PhieuXKNB");
        }

        protected override XtraReport taoBaoCao(dsReport ds)
        {
            // Passing true skips the isVatTu check that frmPhieuNhap_Xuat makes, so the items are
            // always loaded with the same flag that check gives a stock account.
            ds = report_dal.loadPhieuNX(ds, bangCT.LOAI, true, conn);
            string[] dau = {
                dong("frmPhieu_So", txtSo.Text) + "          " + dong("tl_ngay", txtNgay.Text),
                dong("frmPhieu_XuatTai", bangCT.TK_CO) + "          " + dong("frmPhieu_NhapTai", bangCT.TK_NO),
                dong("frmPhieu_Doituong", txtDoituong.Text),
                dong("frmPhieu_Veviec", txtVeviec.Text) };
            // The receiver's caption loses its trailing colon, e.g. "X:" becomes "X".
            string[] ky = { BienTc.rm.GetString("replblNguoilap"), BienTc.rm.GetString("lblThukho"), BienTc.rm.GetString("frmPhieu_NguoiNhanHang").TrimEnd(':'),
                BienTc.rm.GetString("frmPhieu_KTT"), BienTc.rm.GetString("frmPhieu_GiamDoc") };
            return new rptChungtu(BienTc.rm.GetString("rep_PhieuXKNB"), ds.Tables["rptDonVi"], dau, ds.Tables["rptMauXuat"],
                new string[] { "STT", "Ma_VT", "Ten_VT", "DV_tinh", "So_Luong", "Don_Gia", "Tien" },
                new string[] { BienTc.rm.GetString("gcSTT"), BienTc.rm.GetString("gcMaVT"), BienTc.rm.GetString("gcTenVT"), BienTc.rm.GetString("gcDVT"),
                    BienTc.rm.GetString("gcSL"), BienTc.rm.GetString("gcDG"), BienTc.rm.GetString("gcTT") },
                new float[] { 0.5f, 1.2f, 3f, 0.9f, 1f, 1.2f, 1.5f }, "Tien", ky);
        }
    }
}
