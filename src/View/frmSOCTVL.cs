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
    /// So chi tiet vat tu xuat dung (mnARept_CTX_Vattu) cho mot doi tuong chi phi: vat tu xuat
    /// tu tai khoan kho vao tai khoan chi phi (THXUATVT_DAL.loadCTXUAT_CT) va cac chi phi khac
    /// cua doi tuong (loadCTXUAT_CT_CPK), theo tung phan, voi dong cong.
    /// </summary>
    public partial class frmSOCTVL : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        private bool dangNap;

        public frmSOCTVL(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("mnARept_CTX_Vattu");
            lblTK.Text = BienTc.rm.GetString("lblTKKho");
            lblTKCP.Text = BienTc.rm.GetString("lblTKChiPhi");
            lblDT.Text = BienTc.rm.GetString("frmPhieu_Doituong");
        }

        protected override void napLoc()
        {
            dangNap = true;
            napLue(lueTK, bangtk_bll.loadTK2cbb(5, "", conn), "SO_TK", "TEN");
            napLue(lueTKCP, bangtk_bll.loadTK2cbb(14, "", conn), "SO_TK", "TEN");
            dangNap = false;
            napChiTiet(lueDT, giaTri(lueTKCP));
        }

        private void lueTKCP_EditValueChanged(object sender, EventArgs e)
        {
            // Cac doi tuong chi phi trong bang chi tiet cua tai khoan chi phi
            if (!dangNap) napChiTiet(lueDT, giaTri(lueTKCP));
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK), tkcp = giaTri(lueTKCP), madt = giaTri(lueDT);
            if (tk == "" || tkcp == "" || madt == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            THXUATVT_DAL dal = new THXUATVT_DAL();
            dsReport ds = new dsReport();
            // cac cot ca hai phan deu doc, kieu dinh truoc (mot phan khong co dong van giu kieu so)
            DataTable dt = ds.Tables["rptCTXUAT"];
            foreach (string c in new[] { "CP", "TKNO", "Ma_VT", "Ten_VT", "Dv" }) dt.Columns.Add(c, typeof(string));
            foreach (string c in new[] { "So_lg", "Don_gia", "Tien" }) dt.Columns.Add(c, typeof(decimal));
            dt.Columns.Add("Ngayct", typeof(DateTime));
            dal.loadCTXUAT_CT(ds, tk, tkcp, madt, tuNgay, denNgay, conn);
            dal.loadCTXUAT_CT_CPK(ds, tk, tkcp, madt, tuNgay, denNgay, conn);
            dt.DefaultView.Sort = "CP, Ngayct";
            rptBaoCaoQT rpt = new rptBaoCaoQT("Sổ chi tiết vật tư, chi phí - " + madt + " " + cotChon(lueDT, "Ten_dt"),
                "Tài khoản " + cotChon(lueTKCP, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), true, dt.DefaultView.ToTable(),
                new[] { "Ngày", "TK nợ", "Mã", "Tên vật tư, chi phí", "ĐVT", "Số lượng", "Đơn giá", "Thành tiền" },
                new[] { "Ngayct", "TKNO", "Ma_VT", "Ten_VT", "Dv", "So_lg", "Don_gia", "Tien" },
                new[] { 1.0, 0.8, 0.9, 3.0, 0.7, 1.0, 1.1, 1.3 }, "ccccclgt");
            rpt.nhom("CP", "");
            return rpt;
        }
    }
}
