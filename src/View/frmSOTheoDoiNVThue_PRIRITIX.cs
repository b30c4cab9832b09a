using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So theo doi tinh hinh thuc hien nghia vu thue (mnARept_SotheodoiNVThue): the tax due and paid on a tax account (333...) over a period (rptSoThue_PRIRITIX).
    /// </summary>
    public class frmSOTheoDoiNVThue_PRIRITIX : frmSOCAITK
    {
        public frmSOTheoDoiNVThue_PRIRITIX(SqlConnection conn) : base(conn)
        {
            tieuDe = "frmSOTheoDoiNVThue";
        }

        protected override DataTable dsTK()
        {
            DataView thue = bangtk_bll.loadAll(true, conn).DefaultView;
            thue.RowFilter = "SO_TK LIKE '333%'";
            return thue.ToTable();
        }

        protected override XtraReport baoCao(string tk)
        {
            return new rptSoThue_PRIRITIX(tk, tuNgay, denNgay, conn);
        }
    }
}
