using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bang ke hoa don mua vao (mnFRept_BKeMuavao): the purchase invoices (VAT133) of the lines posted in a period, by invoice group (rptBangKeVAT loai 0).
    /// The period dialog of frmVAT3331 (loai 1) and frmSOTheodoiVAT (loai 2) too; the title key is the form's name.
    /// </summary>
    public class frmVAT133 : frmSO_Ky
    {
        protected int loai = 0;

        public frmVAT133(SqlConnection conn)
        {
            this.conn = conn;
            this.Name = GetType().Name;
            khongLoc();
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(this.Name);
        }

        protected override XtraReport lamBaoCao()
        {
            return new rptBangKeVAT(loai, tuNgay, denNgay, conn);
        }
    }
}
