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
    /// Doi tru cong no (mnARept_TKCNO_LT1) cua mot doi tuong vua la khach hang vua la nha cung
    /// cap: cac but toan cua ky tren tai khoan phai thu (AutoTK CTiet 'KH') va phai tra ('NCC')
    /// cua no (Ctiet_DAL.loadCTGS_Luongtinh), so du dau va cuoi ky cua hai ben va so con phai
    /// thu sau khi bu tru.
    /// </summary>
    public partial class frmSOCTDT_Doitru : frmSO_Ky
    {
        private VAT_BLL vat_bll = new VAT_BLL();

        public frmSOCTDT_Doitru(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("frmSOCTDT_Doitru");
            lblDT.Text = BienTc.rm.GetString("frmPhieu_Doituong");
        }

        protected override void napLoc()
        {
            napLue(lueDT, vat_bll.loadAllData("DSKH", "", true, conn), "Ma_dt", "Ten_dt");
        }

        // Tong so du (no - co) cua doi tuong tren cac tai khoan cong no loai ct (KH, NCC) truoc ngay
        private static decimal soDu(string ct, string madt, DateTime ngay, SqlConnection conn)
        {
            SqlCommand comm = new SqlCommand("SELECT SO_TK FROM AutoTK WHERE Left(Mau,1) = '2' AND CTiet = @ct AND isPublic = 1", conn);
            comm.Parameters.AddWithValue("@ct", ct);
            DataTable tk = new DataTable();
            new SqlDataAdapter(comm).Fill(tk);
            decimal du = 0;
            foreach (DataRow r in tk.Rows) du += MIMETO_FNC.DUDK_DT(r["SO_TK"].ToString(), ngay, madt, conn);
            return du;
        }

        /// <summary>
        /// Cac but toan doi tru cua doi tuong madt tu tuNgay den het denNgay (NGAYGS, SO,
        /// NOI_DUNG, TK, THU_NO, THU_CO phai thu; TRA_NO, TRA_CO phai tra); duKH, duNCC: so du
        /// (no - co) dau ky cua hai ben.
        /// </summary>
        internal static DataTable soDoiTru(string madt, DateTime tuNgay, DateTime denNgay, SqlConnection conn, out decimal duKH, out decimal duNCC)
        {
            CommonFunctions.openConn(conn);
            DataTable kq = new DataTable("rptCongnoNCC_CT");
            kq.Columns.Add("NGAYGS", typeof(DateTime));
            kq.Columns.Add("SO", typeof(string));
            kq.Columns.Add("NOI_DUNG", typeof(string));
            kq.Columns.Add("TK", typeof(string));
            foreach (string c in new[] { "THU_NO", "THU_CO", "TRA_NO", "TRA_CO" }) kq.Columns.Add(c, typeof(decimal));
            duKH = soDu("KH", madt, tuNgay, conn);
            duNCC = soDu("NCC", madt, tuNgay, conn);
            DataTable ct = new Ctiet_DAL().loadCTGS_Luongtinh(madt, tuNgay, denNgay, conn);
            ct.DefaultView.Sort = "NGAYGS, SO";
            foreach (DataRowView r in ct.DefaultView)
            {
                DataRow d = kq.NewRow();
                d["NGAYGS"] = r["NGAYGS"];
                d["SO"] = r["SO"];
                d["NOI_DUNG"] = r["NOI_DUNG"];
                d["TK"] = r["TK"];
                d[(r["CT"].ToString() == "KH" ? "THU_" : "TRA_") + r["NC"]] = r["TIEN"];
                kq.Rows.Add(d);
            }
            return kq;
        }

        private static decimal tong(DataTable dt, string cot)
        {
            decimal s = 0;
            foreach (DataRow r in dt.Rows) s += so(r[cot]);
            return s;
        }

        protected override XtraReport lamBaoCao()
        {
            string madt = giaTri(lueDT);
            if (madt == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            decimal duKH, duNCC;
            DataTable dt = soDoiTru(madt, tuNgay, denNgay, conn, out duKH, out duNCC);
            decimal ckKH = duKH + tong(dt, "THU_NO") - tong(dt, "THU_CO");
            decimal ckNCC = duNCC + tong(dt, "TRA_NO") - tong(dt, "TRA_CO");
            rptBaoCaoQT rpt = new rptBaoCaoQT("Sổ đối trừ công nợ - " + madt + " " + cotChon(lueDT, "Ten_dt"), rptBaoCaoQT.ky(tuNgay, denNgay), true, dt,
                new[] { "Ngày ghi sổ", "Số chứng từ", "Diễn giải", "Tài khoản", "Phải thu - nợ", "Phải thu - có", "Phải trả - nợ", "Phải trả - có" },
                new[] { "NGAYGS", "SO", "NOI_DUNG", "TK", "THU_NO", "THU_CO", "TRA_NO", "TRA_CO" },
                new[] { 1.0, 1.0, 3.2, 0.8, 1.2, 1.2, 1.2, 1.2 }, "cccctttt");
            rpt.themDong("Số dư phải thu đầu kỳ (nợ - có)", duKH);
            rpt.themDong("Số dư phải trả đầu kỳ (có - nợ)", -duNCC);
            rpt.themDong("Số dư phải thu cuối kỳ (nợ - có)", ckKH);
            rpt.themDong("Số dư phải trả cuối kỳ (có - nợ)", -ckNCC);
            rpt.themDong("Số còn phải thu sau bù trừ (âm: còn phải trả)", ckKH + ckNCC);
            return rpt;
        }
    }
}
