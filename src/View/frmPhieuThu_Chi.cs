/*
 * Prints a cash receipt or payment for the voucher. The side comes from strColumn and the bank
 * boxes are hidden. taoBaoCao loads the lines into rptPhieuKT with strColumn as given, then builds
 * a four-column report with a header from the edited boxes and five signature captions.
 */
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// In phieu thu / phieu chi: a cash voucher (account 111). Opened from the debit side it is a
    /// receipt (phieu thu), from the credit side a payment (phieu chi); its lines come from
    /// Report_DAL.reportPhieuKT.
    /// </summary>
    public class frmPhieuThu_Chi : frmPhieuIn
    {
        private string strColumn;

        public frmPhieuThu_Chi(string strColumn, BangCTGS bangCTGS, SqlConnection conn)
            : base(bangCTGS, strColumn == "TK_NO", conn)
        {
            this.strColumn = strColumn;
            anNganHang();
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(benNo ? "rep_PhieuThu" : "rep_PhieuChi");
        }

        protected override XtraReport taoBaoCao(dsReport ds)
        {
            ds = report_dal.reportPhieuKT(ds, "rptPhieuKT", bangCT.LOAI, bangCT.ID_REC, strColumn, conn);
            // The header uses the box texts, which sbtnIn_Click has just written into bangCT, so
            // the print matches what was saved.
            string[] dau = {
                dong("frmPhieu_So", txtSo.Text) + "          " + dong("tl_ngay", txtNgay.Text),
                dong(benNo ? "frmPhieu_NguoiNop" : "frmPhieu_NguoiNhan", txtDoituong.Text),
                dong("frmPhieu_Diachi", txtDiachi.Text),
                dong("frmPhieu_Veviec", txtVeviec.Text),
                dong("frmPhieu_Kemtheo", txtKemtheo.Text) };
            // The person caption changes with the side and loses its trailing colon here, e.g.
            // "X:" becomes "X".
            string[] ky = { BienTc.rm.GetString("frmPhieu_GiamDoc"), BienTc.rm.GetString("frmPhieu_KTT"), BienTc.rm.GetString("replblNguoilap"),
                BienTc.rm.GetString("lblThuquy"), BienTc.rm.GetString(benNo ? "frmPhieu_NguoiNop" : "frmPhieu_NguoiNhan").TrimEnd(':') };
            return new rptChungtu(BienTc.rm.GetString(benNo ? "rep_PhieuThu" : "rep_PhieuChi"), ds.Tables["rptDonVi"], dau, ds.Tables["rptPhieuKT"],
                new string[] { "NOI_DUNG", "TK_NO", "TK_CO", "TIEN" },
                new string[] { BienTc.rm.GetString("gcDESC"), BienTc.rm.GetString("gcTKNo"), BienTc.rm.GetString("gcTKCo"), BienTc.rm.GetString("lblSotien") },
                new float[] { 4f, 1f, 1f, 1.6f }, "TIEN", ky);
        }
    }
}
