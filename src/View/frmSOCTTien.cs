using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So chi tiet tien (mnFRept_BKTien): loai 0 the cash detail book of a cash account (111, S07a-DN), otherwise the bank book of a bank account (112, S08-DN), over a period (rptSoCaiTK).
    /// </summary>
    public class frmSOCTTien : frmSOCAITK
    {
        private int loai;

        public frmSOCTTien(int loai, SqlConnection conn) : base(conn)
        {
            this.loai = loai;
            tieuDe = loai == 0 ? "frmSOCTTien" : "frmSOCTTien_NH";
            cotTen = "TEN";
        }

        protected override DataTable dsTK()
        {
            DataView tien = bangtk_bll.loadTKSoQuy(conn).DefaultView;
            tien.RowFilter = loai == 0 ? "SO_TK LIKE '111%'" : "SO_TK LIKE '112%'";
            return tien.ToTable();
        }

        protected override XtraReport baoCao(string tk)
        {
            return new rptSoCaiTK(loai == 0 ? 2 : 3, tk, tuNgay, denNgay, conn);
        }
    }
}
