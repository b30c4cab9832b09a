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
    /// Tong hop tai san co dinh (mnARept_TSCD_TH) cua mot tai khoan: moi tai san voi so luong,
    /// nguyen gia, khau hao trong ky, hao mon luy ke va gia tri con lai den het ky
    /// (SOTHTSCD_DAL, nhu phan chuyen so du TSCD cuoi nam), voi dong cong.
    /// </summary>
    public partial class frmSOTHTS : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOTHTS(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOTHTS");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
        }

        protected override void napLoc()
        {
            napLue(lueTK, bangtk_bll.loadTK2cbb(7, "", conn), "SO_TK", "TEN");
        }

        /// <summary>
        /// Cac tai san cua tai khoan tk: nhung dong cua bang chi tiet (SOTHTSCD_DAL.loadMau) va
        /// nhung tai san chi co o cac dong tai san cua chung tu (bang TSCD), voi Ma_VT, Ten_VT,
        /// DV_Tinh.
        /// </summary>
        internal static DataTable dsTaiSan(string tk, SqlConnection conn)
        {
            string mau = CommonFunctions.getTableName(tk, conn);
            DataTable kq = new DataTable();
            foreach (string c in new[] { "Ma_VT", "Ten_VT", "DV_Tinh" }) kq.Columns.Add(c, typeof(string));
            if (mau != "" && CommonFunctions.TableExisted(mau, conn))
                foreach (DataRow r in new SOTHTSCD_DAL().loadMau(mau, "TC", 1, true, tk, BienTc.NgayBD, BienTc.NgayBD, conn).Rows)
                    kq.Rows.Add(r["Ma_VT"].ToString().Trim(), r["Ten_VT"], r["DV_Tinh"]);
            SqlCommand comm = new SqlCommand("SELECT Ma_VT, MAX(Ten_VT) AS Ten_VT, MAX(DV_Tinh) AS DV_Tinh FROM TSCD WHERE SO_TK = @tk AND isPublic = 1 GROUP BY Ma_VT ORDER BY Ma_VT", conn);
            comm.Parameters.AddWithValue("@tk", tk);
            DataTable ct = new DataTable();
            new SqlDataAdapter(comm).Fill(ct);
            foreach (DataRow r in ct.Rows)
                if (kq.Select("Ma_VT = '" + r["Ma_VT"].ToString().Trim().Replace("'", "''") + "'").Length == 0)
                    kq.Rows.Add(r["Ma_VT"].ToString().Trim(), r["Ten_VT"], r["DV_Tinh"]);
            return kq;
        }

        /// <summary>
        /// Bang tong hop TSCD cua tai khoan tk den het denNgay: Ma_VT, Ten_VT, DV_Tinh, So_luong,
        /// Thanh_tien (nguyen gia), KH_Ky (khau hao tu tuNgay), LKNam (hao mon luy ke), GTCon.
        /// </summary>
        internal static DataTable bangTaiSan(string tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            SOTHTSCD_DAL dal = new SOTHTSCD_DAL();
            DataTable kq = new DataTable("rptSOTHTS");
            foreach (string c in new[] { "Ma_VT", "Ten_VT", "DV_Tinh", "TK" }) kq.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "So_luong", "Thanh_tien", "KH_Ky", "LKNam", "GTCon" }) kq.Columns.Add(c, typeof(decimal));
            foreach (DataRow r in dsTaiSan(tk, conn).Rows)
            {
                string ma = r["Ma_VT"].ToString();
                decimal lk = dal.getLKNamTSCD(ma, tk, denNgay, 0, conn);
                kq.Rows.Add(ma, r["Ten_VT"], r["DV_Tinh"], tk, dal.getSo_Luong(ma, tk, denNgay, 0, conn), dal.getMAX_NGGIA(ma, tk, denNgay, 0, conn),
                    lk - dal.getLKNamTSCD(ma, tk, tuNgay.AddDays(-1), 0, conn), lk, dal.Load_GTconlai(ma, "", tk, denNgay, 0, conn));
            }
            return kq;
        }

        internal static string[] tieude = { "Mã tài sản", "Tên tài sản", "ĐVT", "Số lượng", "Nguyên giá", "Khấu hao trong kỳ", "Hao mòn lũy kế", "Giá trị còn lại" };
        internal static string[] truong = { "Ma_VT", "Ten_VT", "DV_Tinh", "So_luong", "Thanh_tien", "KH_Ky", "LKNam", "GTCon" };

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            if (tk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            return new rptBaoCaoQT("Sổ tổng hợp tài sản cố định", "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), true,
                bangTaiSan(tk, tuNgay, denNgay, conn), tieude, truong, new[] { 0.9, 2.8, 0.6, 0.8, 1.3, 1.2, 1.3, 1.3 }, "cccltttt");
        }
    }
}
