/*
 * Builds the sales summary by item for a revenue or stock account. napLoc fills the accounts and
 * preselects "5111" when present. It loads that account's item groups through frmSOTHKHO.napNhom,
 * using "" as the all-groups key, and a staff list whose all-staff row is "TC". lamBaoCao picks
 * one of two SSKHO_DAL queries depending on whether the report is split by staff within a chosen
 * group. It then lays out columns with or without unit price and groups rows by staff name when
 * split.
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
    /// Tong hop doanh thu theo hang hoa (mnARept_THDTHU_HH): so luong va tien cua moi mat hang
    /// ghi co tai khoan (doanh thu, kho) trong ky (SSKHO_DAL.SoTHDoanhthuHH_TatcaKonhom), cua mot
    /// nhom hang, tach theo don gia hay theo nhan vien ban khi chon, voi dong cong.
    /// </summary>
    public partial class frmSOTHBH : frmSO_Ky
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();
        private NhomVT_BLL nhom_bll = new NhomVT_BLL();
        private bool dangNap;

        public frmSOTHBH(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString("mnARept_THDTHU_HH");
            lblTK.Text = BienTc.rm.GetString("lblTaiKhoan");
            lblNhom.Text = BienTc.rm.GetString("lblChonnhom");
            lblNV.Text = BienTc.rm.GetString("lblNhanVien");
            chkGia.Properties.Caption = BienTc.rm.GetString("chkTheoDonGia");
            chkNV.Properties.Caption = BienTc.rm.GetString("chkTheoNhanVien");
        }

        protected override void napLoc()
        {
            dangNap = true;
            napLue(lueTK, bangtk_bll.loadTK2cbb(11, "", conn), "SO_TK", "TEN");
            // A negative index means "5111" is not in the list, and then the selection left by
            // napLue stays.
            int k = lueTK.Properties.GetDataSourceRowIndex("SO_TK", "5111");
            if (k >= 0) lueTK.ItemIndex = k;
            // Cleared before the group list is loaded directly, so it is built once for the final
            // account.
            dangNap = false;
            frmSOTHKHO.napNhom(lueNhom, nhom_bll, giaTri(lueTK), "", conn);
            // coTatCa adds a "TC" row to the staff table, which lamBaoCao treats as all staff.
            napLue(lueNV, coTatCa(CommonFunctions.load_DataTable("select Ma_dt, Ten_dt from DMNhanvien where isPublic = 1 Order by Ma_dt", conn), "Ma_dt", "Ten_dt", "TC"), "Ma_dt", "Ten_dt");
        }

        private void lueTK_EditValueChanged(object sender, EventArgs e)
        {
            if (!dangNap) frmSOTHKHO.napNhom(lueNhom, nhom_bll, giaTri(lueTK), "", conn);
        }

        protected override XtraReport lamBaoCao()
        {
            string tk = giaTri(lueTK);
            if (tk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTKDT"), NOTIFY.LOI);
                return null;
            }
            string ma_nv = giaTri(lueNV);
            // The report is split by staff when the box is ticked or when one person is chosen,
            // since any value other than "TC" names a single staff member.
            bool theoNV = chkNV.Checked || ma_nv != "TC";
            string nhom = giaTri(lueNhom);
            // In both calls an empty staff pick is sent as "TC", the same as all staff.
            SSKHO_DAL dal = new SSKHO_DAL();
            // theo nhan vien trong mot nhom hang: loaiBC 2 (nhom va nhan vien); khong thi 1 (nhan vien) hay 0
            dsReport ds = theoNV && nhom != ""
                ? dal.SoTHDoanhthuHH_Tatca(new dsReport(), tk, cotChon(lueTK, "TEN"), nhom, ma_nv == "" ? "TC" : ma_nv, tuNgay, denNgay, chkGia.Checked, 2, conn)
                : dal.SoTHDoanhthuHH_TatcaKonhom(new dsReport(), tk, cotChon(lueTK, "TEN"), nhom, ma_nv == "" ? "TC" : ma_nv, tuNgay, denNgay, chkGia.Checked, theoNV ? 1 : 0, conn);
            // Both queries fill the rptSSKHO table of the dsReport they are handed.
            DataTable dt = ds.Tables["rptSSKHO"];
            rptBaoCaoQT rpt = new rptBaoCaoQT("Tổng hợp doanh thu theo hàng hóa", "Tài khoản " + cotChon(lueTK, "TEN") + ". " + rptBaoCaoQT.ky(tuNgay, denNgay), false, dt,
                chkGia.Checked ? new[] { "Mã hàng", "Tên hàng", "ĐVT", "Đơn giá", "Số lượng", "Thành tiền" } : new[] { "Mã hàng", "Tên hàng", "ĐVT", "Số lượng", "Thành tiền" },
                chkGia.Checked ? new[] { "Ma_VT", "Ten_VT", "DV_Goc", "GiaGoc", "LgGoc", "TienGoc" } : new[] { "Ma_VT", "Ten_VT", "DV_Goc", "LgGoc", "TienGoc" },
                chkGia.Checked ? new[] { 1.0, 3.0, 0.8, 1.2, 1.2, 1.5 } : new[] { 1.0, 3.2, 0.8, 1.2, 1.5 }, chkGia.Checked ? "cccglt" : "ccclt");
            // When split by staff, report rows are grouped under Ten_NV.
            if (theoNV) rpt.nhom("Ten_NV", "");
            return rpt;
        }
    }
}
