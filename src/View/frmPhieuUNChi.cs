/*
 * Prints a bank payment order. Unlike the other print dialogs, it keeps the bank and account boxes
 * visible because the payee's account and bank go into the header. taoBaoCao loads the lines into
 * rptPhieuKT and takes the paying company's account and bank from rptDonVi. It then builds a
 * four-column report with two signature captions.
 */
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// In uy nhiem chi: a bank payment order (account 112): the paying company with its bank
    /// account (DONVI), the payee with his account and bank, the content and the amount.
    /// </summary>
    public class frmPhieuUNChi : frmPhieuIn
    {
        private string strColumn;

        public frmPhieuUNChi(string strColumn, BangCTGS bangCTGS, SqlConnection conn)
            : base(bangCTGS, strColumn == "TK_NO", conn)
        {
            this.strColumn = strColumn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("rep_UNC");
        }

        protected override XtraReport taoBaoCao(dsReport ds)
        {
            ds = report_dal.reportPhieuKT(ds, "rptPhieuKT", bangCT.LOAI, bangCT.ID_REC, strColumn, conn);
            // With no company row, both stay empty and the header shows the captions with nothing
            // after them.
            string tkDV = "", nhDV = "";
            if (ds.Tables["rptDonVi"].Rows.Count > 0)
            {
                tkDV = ds.Tables["rptDonVi"].Rows[0]["TK"].ToString();
                nhDV = ds.Tables["rptDonVi"].Rows[0]["NHang"].ToString();
            }
            string[] dau = {
                dong("frmPhieu_So", txtSo.Text) + "          " + dong("tl_ngay", txtNgay.Text),
                dong("frmOptions_lblSoTK", tkDV) + "   " + dong("frmOptions_lblTaiNGanHang", nhDV),
                dong("frmPhieu_DVNhan", txtDoituong.Text),
                dong("frmPhieu_Diachi", txtDiachi.Text),
                dong("frmOptions_lblSoTK", txtTK.Text) + "   " + dong("frmOptions_lblTaiNGanHang", txtNHang.Text),
                dong("frmPhieu_Veviec", txtVeviec.Text) };
            string[] ky = { BienTc.rm.GetString("frmPhieu_KTT"), BienTc.rm.GetString("frmPhieu_GiamDoc") };
            return new rptChungtu(BienTc.rm.GetString("rep_UNC"), ds.Tables["rptDonVi"], dau, ds.Tables["rptPhieuKT"],
                new string[] { "NOI_DUNG", "TK_NO", "TK_CO", "TIEN" },
                new string[] { BienTc.rm.GetString("gcDESC"), BienTc.rm.GetString("gcTKNo"), BienTc.rm.GetString("gcTKCo"), BienTc.rm.GetString("lblSotien") },
                new float[] { 4f, 1f, 1f, 1.6f }, "TIEN", ky);
        }
    }
}
