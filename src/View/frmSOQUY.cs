using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So quy (mnFRept_SOQUY): the cash book of a cash account (111, S07-DN) or the bank book of a bank account (112, S08-DN) over a period (rptSoCaiTK).
    /// </summary>
    public class frmSOQUY : frmSOCAITK
    {
        public frmSOQUY(SqlConnection conn) : base(conn)
        {
            tieuDe = "mnFRept_SOQUY";
            cotTen = "TEN";
        }

        protected override DataTable dsTK()
        {
            return bangtk_bll.loadTKSoQuy(conn);
        }

        protected override XtraReport baoCao(string tk)
        {
            return new rptSoCaiTK(tk.StartsWith("112") ? 3 : 1, tk, tuNgay, denNgay, conn);
        }
    }
}
