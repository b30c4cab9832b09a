/*
 * Prints the general accounting voucher. The constructor picks the side from strColumn and hides
 * the bank boxes, and the base Load fills the boxes. On In, the base saves the boxes and calls
 * taoBaoCao. taoBaoCao loads the voucher's lines into rptPhieuKT and pairs them with header lines
 * built from the boxes, four columns and three signature captions.
 */
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// In phieu ke toan: the general accounting voucher (any account without a form of its own):
    /// its lines with debit and credit accounts and amounts.
    /// </summary>
    public class frmPhieuKetoan : frmPhieuIn
    {
        private string strColumn;

        public frmPhieuKetoan(string strColumn, BangCTGS bangCTGS, SqlConnection conn)
            : base(bangCTGS, strColumn != "TK_CO", conn)
        {
            this.strColumn = strColumn;
            anNganHang();
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("rep_PhieuKT");
        }

        protected override XtraReport taoBaoCao(dsReport ds)
        {
            // The column is rebuilt from benNo, so "TK_NO" is passed whenever strColumn was not
            // "TK_CO".
            ds = report_dal.reportPhieuKT(ds, "rptPhieuKT", bangCT.LOAI, bangCT.ID_REC, benNo ? "TK_NO" : "TK_CO", conn);
            string[] dau = {
                dong("frmPhieu_So", txtSo.Text) + "          " + dong("tl_ngay", txtNgay.Text),
                dong("frmPhieu_Doituong", txtDoituong.Text),
                dong("frmPhieu_Diachi", txtDiachi.Text),
                dong("frmPhieu_Veviec", txtVeviec.Text),
                dong("frmPhieu_Kemtheo", txtKemtheo.Text) };
            string[] ky = { BienTc.rm.GetString("replblNguoilap"), BienTc.rm.GetString("frmPhieu_KTT"), BienTc.rm.GetString("frmPhieu_GiamDoc") };
            // Fields, captions and widths pair up by position, four of each, and "TIEN" is one of
            // the fields.
            return new rptChungtu(BienTc.rm.GetString("rep_PhieuKT"), ds.Tables["rptDonVi"], dau, ds.Tables["rptPhieuKT"],
                new string[] { "NOI_DUNG", "TK_NO", "TK_CO", "TIEN" },
                new string[] { BienTc.rm.GetString("gcDESC"), BienTc.rm.GetString("gcTKNo"), BienTc.rm.GetString("gcTKCo"), BienTc.rm.GetString("lblSotien") },
                new float[] { 4f, 1f, 1f, 1.6f }, "TIEN", ky);
        }
    }
}
