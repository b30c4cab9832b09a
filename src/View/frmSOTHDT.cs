using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tong hop cong no (mnARept_2TH): moi doi tuong cua mot tai khoan voi so du dau ky, phat
    /// sinh no, co trong ky va so du cuoi ky, moi so o ben cua no (MIMETO_FNC.Tao_LgTinh).
    /// </summary>
    public partial class frmSOTHDT : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmSOTHDT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("mnARept_2TH");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
        }

        protected override void napLoc()
        {
            napTKDoiTuong(lueTK, bangtk_bll, conn);
        }

        /// <summary>
        /// Cac tai khoan khong co tai khoan con (so du theo doi tuong chi co o tai khoan chi
        /// tiet nhat), chon san tai khoan cong no cua cau hinh (BienTc.TK_CNO).
        /// </summary>
        internal static void napTKDoiTuong(DevExpress.XtraEditors.LookUpEdit lue, BangTK_BLL bll, SqlConnection conn)
        {
            DataTable dt = bll.loadTK2cbb(10, "", conn);
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                string tk = dt.Rows[i]["SO_TK"].ToString().Trim();
                foreach (DataRow r in dt.Rows)
                {
                    string con = r["SO_TK"].ToString().Trim();
                    if (con.Length > tk.Length && con.StartsWith(tk)) { dt.Rows.RemoveAt(i); break; }
                }
            }
            napLue(lue, dt, "SO_TK", "TEN");
            int k = lue.Properties.GetDataSourceRowIndex("SO_TK", BienTc.TK_CNO);
            if (k < 0) k = lue.Properties.GetDataSourceRowIndex("SO_TK", BienTc.TK_CNO + "1");
            if (k >= 0) lue.ItemIndex = k;
        }

        /// <summary>
        /// Bang tong hop cong no cua tai khoan tk tu tuNgay den het denNgay (bang TH + tk cua
        /// proc_TaoLgTinh): MA_DT, TEN_DT, DUDK_NO, DUDK_CO, FS_NO, FS_CO, DUCK_NO, DUCK_CO.
        /// </summary>
        internal static DataTable bangTongHop(string tk, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            string bang = "TH" + tk;
            MIMETO_FNC.Tao_LgTinh(bang, tk, tuNgay, denNgay, conn);
            DataTable dt = CommonFunctions.loadDataTable("SELECT MA_DT, TEN_DT, DUDK_NO, DUDK_CO, FS_NO, FS_CO, DUCK_NO, DUCK_CO FROM [" + bang.Replace("]", "]]") + "] ORDER BY MA_DT", conn);
            dt.TableName = "rptSOTHCT";
            return dt;
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            if (tk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("ChonTaiKhoan"), NOTIFY.LOI);
                return null;
            }
            DataTable dt = bangTongHop(tk, tuNgay, denNgay, conn);
            return new rptBaoCaoQT("Sổ tổng hợp công nợ - Tài khoản " + cotChon(lueTK, "TEN"), rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Mã đối tượng", "Tên đối tượng", "Dư nợ đầu kỳ", "Dư có đầu kỳ", "Phát sinh nợ", "Phát sinh có", "Dư nợ cuối kỳ", "Dư có cuối kỳ" },
                new[] { "MA_DT", "TEN_DT", "DUDK_NO", "DUDK_CO", "FS_NO", "FS_CO", "DUCK_NO", "DUCK_CO" },
                new[] { 1.0, 2.6, 1.2, 1.2, 1.2, 1.2, 1.2, 1.2 }, "cctttttt");
        }
    }
}
