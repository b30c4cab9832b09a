/*
 * Builds the fixed-asset summary grouped by department for one account and period. It takes the
 * rows of frmSOTHTS.bangTaiSan and adds a BP column. BP comes from the latest asset card dated
 * before the day after denNgay, or from SOTHCC_DAL.get_noisd when an asset has no card. Rows are
 * sorted by department and item, then shown with frmSOTHTS's titles and fields and grouped by BP.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tong hop TSCD theo bo phan su dung (mnARept_TSCD_TH_BP): cac tai san cua frmSOTHTS nhom
    /// theo phong ban cua the tai san (TD_CCDC_TSCD.Ma_PB, ten trong DMPhongban), khong co the
    /// thi noi su dung cua lich khau hao (SOTHCC_DAL.get_noisd), voi dong cong moi bo phan.
    /// </summary>
    public partial class frmSOTHTS_BP : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOTHTS_BP(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOTHTS_BP");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
        }

        protected override void napLoc()
        {
            napLue(lueTK, bangtk_bll.loadTK2cbb(7, "", conn), "SO_TK", "TEN");
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            if (tk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            DataTable dt = frmSOTHTS.bangTaiSan(tk, tuNgay, denNgay, conn);
            dt.Columns.Add("BP", typeof(string));
            SqlCommand comm = new SqlCommand("SELECT t.Ma_VT, t.Ma_PB, p.Ten_dt FROM TD_CCDC_TSCD t LEFT JOIN DMPhongban p ON p.Ma_dt = t.Ma_PB AND p.isPublic = 1"
                + " WHERE t.SO_TK = @tk AND t.isPublic = 1 AND (t.Ngay IS NULL OR t.Ngay < @sau) ORDER BY t.Ngay, t.ID", conn);
            comm.Parameters.AddWithValue("@tk", tk);
            comm.Parameters.AddWithValue("@sau", denNgay.AddDays(1));
            DataTable pb = new DataTable();
            new SqlDataAdapter(comm).Fill(pb);
            SOTHCC_DAL cc = new SOTHCC_DAL();
            foreach (DataRow r in dt.Rows)
            {
                string bp = "";
                // Quotes are doubled to fit DataTable.Select syntax. Cards arrive ordered by Ngay
                // then ID and bp is overwritten each time, so the last matching card wins. A card
                // with no public department gives "code - ".
                foreach (DataRow p in pb.Select("Ma_VT = '" + r["Ma_VT"].ToString().Replace("'", "''") + "'"))
                    bp = p["Ma_PB"] + " - " + p["Ten_dt"];
                // Only an asset with no matching card falls back to get_noisd.
                r["BP"] = bp != "" ? bp : cc.get_noisd(r["Ma_VT"].ToString(), tk, 7, denNgay, conn);
            }
            // The sort applies to the view, so ToTable below hands the report a sorted copy.
            dt.DefaultView.Sort = "BP, Ma_VT";
            rptBaoCaoQT rpt = new rptBaoCaoQT("Sổ tổng hợp tài sản cố định theo bộ phận", "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), true,
                dt.DefaultView.ToTable(), frmSOTHTS.tieude, frmSOTHTS.truong, new[] { 0.9, 2.8, 0.6, 0.8, 1.3, 1.2, 1.3, 1.3 }, "cccltttt");
            rpt.nhom("BP", "");
            return rpt;
        }
    }
}
