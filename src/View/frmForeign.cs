using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So chi tiet ngoai te (mnFRept_SONTE): the lines of an account in one currency over a period, in the currency and in dong, with the opening and closing amounts (rptSoNTE).
    /// </summary>
    public class frmForeign : frmSOCAITK
    {
        private LabelControl lblNgoaite = new LabelControl { Name = "lblNgoaite", Location = new System.Drawing.Point(18, 142), Size = new System.Drawing.Size(60, 13) };
        private LookUpEdit lueNT = new LookUpEdit { Name = "lueNT", Location = new System.Drawing.Point(88, 139), Size = new System.Drawing.Size(120, 20) };

        public frmForeign(SqlConnection conn) : base(conn)
        {
            tieuDe = "frmForeign";
            Controls.Add(lblNgoaite);
            Controls.Add(lueNT);
            ClientSize = new System.Drawing.Size(ClientSize.Width, 172);
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            lblNgoaite.Text = BienTc.rm.GetString("lblNgoaite");
        }

        protected override void napLoc()
        {
            base.napLoc();
            // the currencies the books hold
            lueNT.Properties.DataSource = CommonFunctions.loadDataTable("SELECT DISTINCT Ngoai_te FROM CTNT WHERE isPublic = 1 ORDER BY Ngoai_te", conn);
            lueNT.Properties.DisplayMember = "Ngoai_te";
            lueNT.Properties.ValueMember = "Ngoai_te";
        }

        protected override XtraReport baoCao(string tk)
        {
            if (lueNT.EditValue == null || lueNT.EditValue.ToString() == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("lblNgoaite"), NOTIFY.LOI);
                return null;
            }
            return new rptSoNTE(tk, lueNT.EditValue.ToString(), tuNgay, denNgay, conn);
        }
    }
}
