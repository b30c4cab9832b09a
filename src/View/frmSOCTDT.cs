using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// So chi tiet cong no (mnARept_2CT) cua mot doi tuong tren mot tai khoan: so du dau ky
    /// (MIMETO_FNC.DUDK_DT), cac but toan cua ky (Ctiet_DAL.loadCTGS) voi so du sau moi dong,
    /// ket thuc o so du cuoi ky.
    /// </summary>
    public partial class frmSOCTDT : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        private bool dangNap;

        public frmSOCTDT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("mnARept_2CT");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
            lblDT.Text = BienTc.rm.GetString("frmPhieu_Doituong");
        }

        protected override void napLoc()
        {
            dangNap = true;
            frmSOTHDT.napTKDoiTuong(lueTK, bangtk_bll, conn);
            dangNap = false;
            napDoiTuong();
        }

        private void lueTK_EditValueChanged(object sender, EventArgs e)
        {
            if (!dangNap) napDoiTuong();
        }

        // Cac doi tuong co so du hay phat sinh tren tai khoan (bang tong hop cua tai khoan)
        private void napDoiTuong()
        {
            try
            {
                string tk = giaTri(lueTK);
                DataTable dt = tk == "" ? new DataTable() : frmSOTHDT.bangTongHop(tk, tuNgay, denNgay, conn);
                if (tk != "")
                    foreach (DataRow r in dt.Select("MA_DT = '' OR MA_DT IS NULL")) dt.Rows.Remove(r);
                else { dt.Columns.Add("MA_DT"); dt.Columns.Add("TEN_DT"); }
                napLue(lueDT, dt, "MA_DT", "TEN_DT");
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// So chi tiet cua doi tuong madt tren tai khoan tk: dong "So du dau ky" roi moi but toan
        /// tu tuNgay den het denNgay (NGAYGS, SO, NGAYCT, NOI_DUNG, TK_DU doi ung, PS_NO, PS_CO)
        /// voi so du sau dong (DU_NO, DU_CO, moi so o ben cua no).
        /// </summary>
        internal static DataTable soChiTiet(string tk, string madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn)
        {
            DataTable kq = new DataTable("rptCongnoNCC_CT");
            kq.Columns.Add("NGAYGS", typeof(DateTime));
            kq.Columns.Add("SO", typeof(string));
            kq.Columns.Add("NGAYCT", typeof(DateTime));
            kq.Columns.Add("NOI_DUNG", typeof(string));
            kq.Columns.Add("TK_DU", typeof(string));
            kq.Columns.Add("PS_NO", typeof(decimal));
            kq.Columns.Add("PS_CO", typeof(decimal));
            kq.Columns.Add("DU_NO", typeof(decimal));
            kq.Columns.Add("DU_CO", typeof(decimal));
            decimal du = MIMETO_FNC.DUDK_DT(tk, tuNgay, madt, conn);
            DataRow dau = kq.NewRow();
            dau["NOI_DUNG"] = "Số dư đầu kỳ";
            ghiSoDu(dau, du);
            kq.Rows.Add(dau);
            foreach (DataRow r in new Ctiet_DAL().loadCTGS(tk, madt, tuNgay, denNgay, conn).Rows)
            {
                bool no = r["TK_NO"].ToString().Trim() == tk && r["MA_CTNO"].ToString().Trim() == madt;
                decimal tien = so(r["TIEN"]);
                DataRow d = kq.NewRow();
                d["NGAYGS"] = r["NGAYGS"];
                d["SO"] = r["SO"];
                d["NGAYCT"] = r["NGAYCT"];
                d["NOI_DUNG"] = r["NOI_DUNG"];
                d["TK_DU"] = no ? r["TK_CO"] : r["TK_NO"];
                d[no ? "PS_NO" : "PS_CO"] = tien;
                du += no ? tien : -tien;
                ghiSoDu(d, du);
                kq.Rows.Add(d);
            }
            return kq;
        }

        private static void ghiSoDu(DataRow d, decimal du)
        {
            d["DU_NO"] = du > 0 ? du : 0;
            d["DU_CO"] = du < 0 ? -du : 0;
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK), madt = giaTri(lueDT);
            if (tk == "" || madt == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            DataTable dt = soChiTiet(tk, madt, tuNgay, denNgay, conn);
            DataRow cuoi = dt.Rows[dt.Rows.Count - 1];
            rptBaoCaoQT rpt = new rptBaoCaoQT("Sổ chi tiết công nợ - " + madt + " " + cotChon(lueDT, "TEN_DT"),
                "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Ngày ghi sổ", "Số chứng từ", "Ngày chứng từ", "Diễn giải", "TK đối ứng", "Phát sinh nợ", "Phát sinh có", "Dư nợ", "Dư có" },
                new[] { "NGAYGS", "SO", "NGAYCT", "NOI_DUNG", "TK_DU", "PS_NO", "PS_CO", "DU_NO", "DU_CO" },
                new[] { 1.0, 1.0, 1.0, 3.0, 0.8, 1.2, 1.2, 1.2, 1.2 }, "cccccttss");
            rpt.themDong("Số dư nợ cuối kỳ", so(cuoi["DU_NO"]));
            rpt.themDong("Số dư có cuối kỳ", so(cuoi["DU_CO"]));
            return rpt;
        }
    }
}
