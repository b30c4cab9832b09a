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
    /// Theo doi khau hao TSCD (loai_BC 7, lich AutoTS) hay phan bo cong cu dung cu (loai_BC 8,
    /// lich AutoCC): moi lich voi noi su dung, tai khoan chi phi, muc thang, thoi gian va so da
    /// trich trong ky (SOTHTSCD_DAL.getLKNamTSCD, CCDC_BLL.load_GTCK), voi dong cong.
    /// </summary>
    public partial class frmSOTHTSCD_CP : frmSO_Ky
    {
        /// <summary>7 fixed assets, 8 tools.</summary>
        public int loai_BC = 7;
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOTHTSCD_CP(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(loai_BC == 7 ? "frmSOTHTSCD_CP7" : "frmSOTHTSCD_CP8");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
        }

        protected override void napLoc()
        {
            napLue(lueTK, coTatCa(bangtk_bll.loadTK2cbb(loai_BC, "", conn), "SO_TK", "TEN", ""), "SO_TK", "TEN");
        }

        /// <summary>
        /// Cac lich khau hao (loai 7, AutoTS) hay phan bo (8, AutoCC) cua tai khoan tk ("" moi tai
        /// khoan) con hieu luc trong ky, voi So_Ky: so da trich tu tuNgay den het denNgay.
        /// </summary>
        internal static DataTable bangTrich(int loai, string tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("SELECT So_TK, Ma_VT, Ten_VT, Ten_DT, TK_NO, KHThang, NgayBD, NgayKT FROM [" + (loai == 7 ? "AutoTS" : "AutoCC") + "]"
                + " WHERE isPublic = 1 AND (@tk = '' OR So_TK = @tk) AND (NgayBD IS NULL OR NgayBD < @sau) AND (NgayKT IS NULL OR NgayKT >= @tu) ORDER BY So_TK, Ma_VT", conn);
            comm.Parameters.AddWithValue("@tk", tk);
            comm.Parameters.AddWithValue("@tu", tuNgay);
            comm.Parameters.AddWithValue("@sau", denNgay.AddDays(1));
            DataTable dt = new DataTable("rptSOTHTS_CP");
            new SqlDataAdapter(comm).Fill(dt);
            dt.Columns.Add("So_Ky", typeof(decimal));
            SOTHTSCD_DAL ts = new SOTHTSCD_DAL();
            CCDC_BLL cc = new CCDC_BLL();
            foreach (DataRow r in dt.Rows)
            {
                string ma = r["Ma_VT"].ToString().Trim(), so_tk = r["So_TK"].ToString().Trim();
                r["So_Ky"] = loai == 7
                    ? ts.getLKNamTSCD(ma, so_tk, denNgay, 0, conn) - ts.getLKNamTSCD(ma, so_tk, tuNgay.AddDays(-1), 0, conn)
                    : so(cc.load_GTCK(so_tk, ma, tuNgay, denNgay, conn).Rows[0]["LKT"]);
            }
            return dt;
        }

        protected override XtraReport lamBaoCao()
        {
            DataTable dt = bangTrich(loai_BC, giaTri(lueTK), tuNgay, denNgay, conn);
            return new rptBaoCaoQT(BienTc.rm.GetString(loai_BC == 7 ? "frmSOTHTSCD_CP7" : "frmSOTHTSCD_CP8"), rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Tài khoản", "Mã", "Tên", "Nơi sử dụng", "TK chi phí", "Mức tháng", "Từ ngày", "Đến ngày", "Trích trong kỳ" },
                new[] { "So_TK", "Ma_VT", "Ten_VT", "Ten_DT", "TK_NO", "KHThang", "NgayBD", "NgayKT", "So_Ky" },
                new[] { 0.8, 0.9, 2.4, 1.8, 0.8, 1.2, 1.0, 1.0, 1.3 }, "ccccctcct");
        }
    }
}
