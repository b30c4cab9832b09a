using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So nhat ky chung (mnFRept_NKC): the journal lines of a period, all or only the marked ones (CTGHISO.CTGS_SO, chkDanhdau), in the general journal report rptSONKC_MAU3.
    /// </summary>
    public class frmSODK : frmSO_Ky
    {
        private CheckEdit chkDanhdau = new CheckEdit { Name = "chkDanhdau", Location = new System.Drawing.Point(12, 29), Size = new System.Drawing.Size(393, 19) };

        public frmSODK(SqlConnection conn)
        {
            this.conn = conn;
            this.Name = "frmSODK";
            gcLoc.Controls.Add(chkDanhdau);
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(BienTc.loaiGS == 0 ? "mnFRept_NKC" : "mnFRept_NKC2");
            chkDanhdau.Text = BienTc.rm.GetString("chkDanhdau_CTGS");
        }

        protected override XtraReport lamBaoCao()
        {
            return new rptSONKC_MAU3(tuNgay, denNgay, chkDanhdau.Checked ? 1 : 0, conn);
        }
    }
}
