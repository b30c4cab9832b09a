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
    /// Tong hop cong cu dung cu (mnARept_CCDC_TH) cua mot tai khoan: moi cong cu voi noi su dung,
    /// so luong, nguyen gia, phan bo trong ky, luy ke phan bo va gia tri con lai den het ky
    /// (SOTHCC_DAL, CCDC_BLL, nhu phan chuyen so du CCDC cuoi nam), voi dong cong.
    /// </summary>
    public partial class frmSOTHCC : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOTHCC(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOTHCC");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
        }

        protected override void napLoc()
        {
            napLue(lueTK, bangtk_bll.loadTK2cbb(8, "", conn), "SO_TK", "TEN");
        }

        /// <summary>
        /// Cac cong cu cua tai khoan tk: nhung dong cua bang chi tiet (SOTHCC_DAL.loadDK, voi GTCK
        /// da phan bo truoc nam) va nhung cong cu chi co o cac dong cong cu cua chung tu (CCDC).
        /// </summary>
        internal static DataTable dsCongCu(string tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            string mau = CommonFunctions.getTableName(tk, conn);
            DataTable kq = new DataTable();
            foreach (string c in new[] { "Ma_VT", "Ten_VT", "DV_Tinh" }) kq.Columns.Add(c, typeof(string));
            kq.Columns.Add("GTCK", typeof(decimal));
            if (mau != "" && CommonFunctions.TableExisted(mau, conn))
                foreach (DataRow r in new SOTHCC_DAL().loadDK(mau, tk, "", 2, tuNgay, denNgay, conn).Rows)
                    kq.Rows.Add(r["Ma_VT"].ToString().Trim(), r["Ten_VT"], r["DV_Tinh"], so(r["GTCK"]));
            SqlCommand comm = new SqlCommand("SELECT Ma_VT, MAX(Ten_VT) AS Ten_VT, MAX(DV_tinh) AS DV_Tinh FROM CCDC WHERE TK = @tk AND isPublic = 1 GROUP BY Ma_VT ORDER BY Ma_VT", conn);
            comm.Parameters.AddWithValue("@tk", tk);
            DataTable ct = new DataTable();
            new SqlDataAdapter(comm).Fill(ct);
            foreach (DataRow r in ct.Rows)
                if (kq.Select("Ma_VT = '" + r["Ma_VT"].ToString().Trim().Replace("'", "''") + "'").Length == 0)
                    kq.Rows.Add(r["Ma_VT"].ToString().Trim(), r["Ten_VT"], r["DV_Tinh"], 0m);
            return kq;
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            if (tk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            CCDC_BLL cc = new CCDC_BLL();
            SOTHCC_DAL dal = new SOTHCC_DAL();
            DataTable dt = new DataTable("rptTHCCDC");
            foreach (string c in new[] { "Ma_VT", "Ten_VT", "DV_Tinh", "Noi_SD" }) dt.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "Ton_DK", "NGGia", "PB_Ky", "LKNam", "GTCon" }) dt.Columns.Add(c, typeof(decimal));
            foreach (DataRow r in dsCongCu(tk, tuNgay, denNgay, conn).Rows)
            {
                string ma = r["Ma_VT"].ToString();
                dt.Rows.Add(ma, r["Ten_VT"], r["DV_Tinh"], dal.get_noisd(ma, tk, 8, denNgay, conn), cc.get_Ton_DK(ma, tk, 0, denNgay, conn),
                    cc.get_maxNGGia(ma, tk, 0, denNgay, conn), so(cc.load_GTCK(tk, ma, tuNgay, denNgay, conn).Rows[0]["LKT"]),
                    so(r["GTCK"]) + so(cc.load_LKNam(tk, ma, denNgay, conn).Rows[0]["LKN"]), cc.Load_GTconlai(ma, "", tk, 0, denNgay, conn));
            }
            return new rptBaoCaoQT("Sổ tổng hợp công cụ, dụng cụ", "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Mã", "Tên công cụ, dụng cụ", "ĐVT", "Nơi sử dụng", "Số lượng", "Nguyên giá", "Phân bổ trong kỳ", "Lũy kế phân bổ", "Giá trị còn lại" },
                new[] { "Ma_VT", "Ten_VT", "DV_Tinh", "Noi_SD", "Ton_DK", "NGGia", "PB_Ky", "LKNam", "GTCon" },
                new[] { 0.8, 2.4, 0.6, 1.6, 0.8, 1.2, 1.2, 1.2, 1.2 }, "ccccltttt");
        }
    }
}
