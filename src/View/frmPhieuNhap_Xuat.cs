/*
 * Prints a stock receipt or issue note for the voucher. kieu picks the side and the bank boxes are
 * hidden. taoBaoCao loads the voucher's items into rptMauXuat, choosing the item source by whether
 * the opened side's account is a stock account, then builds a seven-column report with five
 * signature captions.
 */
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// In phieu nhap / xuat kho: kieu 0 (debit side) is a receipt note, 1 (credit side) an issue
    /// note. Its lines are the voucher's items (Report_DAL.loadPhieuNX: VATTU for stock accounts,
    /// CCDC otherwise).
    /// </summary>
    public class frmPhieuNhap_Xuat : frmPhieuIn
    {
        public frmPhieuNhap_Xuat(BangCTGS bangCTGS, int kieu, SqlConnection conn)
            : base(bangCTGS, kieu == 0, conn)
        {
            anNganHang();
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(benNo ? "rep_PhieuNhap" : "rep_PhieuXuat");
        }

        protected override XtraReport taoBaoCao(dsReport ds)
        {
            // The account on the opened side is both the store named in the header and the account
            // isVatTu checks. For example, the debit side of a voucher whose TK_NO is "1521" uses
            // "1521" for both.
            string tk = benNo ? bangCT.TK_NO : bangCT.TK_CO;
            ds = report_dal.loadPhieuNX(ds, bangCT.LOAI, bangtk_bll.isVatTu(tk, conn), conn);
            string[] dau = {
                dong("frmPhieu_So", txtSo.Text) + "          " + dong("tl_ngay", txtNgay.Text),
                dong(benNo ? "frmPhieu_NguoiGiao" : "frmPhieu_NguoiNhanHang", txtDoituong.Text),
                dong("frmPhieu_Diachi", txtDiachi.Text),
                dong("frmPhieu_Veviec", txtVeviec.Text),
                dong("frmPhieu_Kho", tk) + "          " + dong("gcTKNo", bangCT.TK_NO) + "   " + dong("gcTKCo", bangCT.TK_CO) };
            // TrimEnd drops trailing colons from the header caption so the same resource also
            // serves as a signature caption, e.g. "X:" becomes "X".
            string[] ky = { BienTc.rm.GetString("replblNguoilap"), BienTc.rm.GetString(benNo ? "frmPhieu_NguoiGiao" : "frmPhieu_NguoiNhanHang").TrimEnd(':'),
                BienTc.rm.GetString("lblThukho"), BienTc.rm.GetString("frmPhieu_KTT"), BienTc.rm.GetString("frmPhieu_GiamDoc") };
            return new rptChungtu(BienTc.rm.GetString(benNo ? "rep_PhieuNhap" : "rep_PhieuXuat"), ds.Tables["rptDonVi"], dau, ds.Tables["rptMauXuat"],
                new string[] { "STT", "Ma_VT", "Ten_VT", "DV_tinh", "So_Luong", "Don_Gia", "Tien" },
                new string[] { BienTc.rm.GetString("gcSTT"), BienTc.rm.GetString("gcMaVT"), BienTc.rm.GetString("gcTenVT"), BienTc.rm.GetString("gcDVT"),
                    BienTc.rm.GetString("gcSL"), BienTc.rm.GetString("gcDG"), BienTc.rm.GetString("gcTT") },
                new float[] { 0.5f, 1.2f, 3f, 0.9f, 1f, 1.2f, 1.5f }, "Tien", ky);
        }
    }
}
