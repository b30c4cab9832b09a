using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So nhat ky thu tien (loai 0) or chi tien (loai 1) of a cash or bank account over a period: the lines that debit (credit) it with the other account (rptSoCaiTK); ten_bc is the title key.
    /// </summary>
    public class frmSONhatky : frmSOCAITK
    {
        private int loai;

        public frmSONhatky(int loai, string ten_bc, SqlConnection conn) : base(conn)
        {
            this.loai = loai;
            tieuDe = ten_bc;
            cotTen = "TEN";
        }

        protected override DataTable dsTK()
        {
            return bangtk_bll.loadTKSoQuy(conn);
        }

        protected override XtraReport baoCao(string tk)
        {
            return new rptSoCaiTK(loai == 0 ? 4 : 5, tk, tuNgay, denNgay, conn);
        }
    }
}
