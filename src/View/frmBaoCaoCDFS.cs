using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bang can doi tai khoan (mnFRept_CandoiTK): the opening, turnover and closing of every account over a period (rptCDFS over table CDFS).
    /// </summary>
    public class frmBaoCaoCDFS : frmSO_Ky
    {
        public frmBaoCaoCDFS(SqlConnection conn)
        {
            this.conn = conn;
            this.Name = "frmBaoCaoCDFS";
            khongLoc();
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("mnFRept_CandoiTK");
        }

        protected override XtraReport lamBaoCao()
        {
            return new rptCDFS(tuNgay, denNgay, conn);
        }
    }
}
