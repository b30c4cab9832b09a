using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So tong hop chi tiet (mnFRept_SOTHCTCL): for an account kept by partner or item, each one with its opening, turnover and closing balance (rptSOTHCT).
    /// </summary>
    public class frmSOCAITK_GOC : frmSOCAITK
    {
        public frmSOCAITK_GOC(SqlConnection conn) : base(conn)
        {
            tieuDe = "frmSOCAITK_GOC";
        }

        protected override DataTable dsTK()
        {
            DataView chiTiet = bangtk_bll.loadAll(true, conn).DefaultView;
            // only the accounts that have a detail table (BangTK.Mau other than '1')
            chiTiet.RowFilter = "Mau <> '1' AND Mau <> ''";
            return chiTiet.ToTable();
        }

        protected override XtraReport baoCao(string tk)
        {
            return new rptSOTHCT(tk, "", tuNgay, denNgay, conn);
        }
    }
}
