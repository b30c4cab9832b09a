using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Dang ky ban quyen (mnHelp_Reg): shows the company (its name and tax code, which may be
    /// typed when missing) and its licence state, and sends the registration (tax code, name,
    /// licence terms) to the licence service through Config.licby_MST_ghi; when the service does
    /// not accept it the program stays the demo.
    /// </summary>
    public partial class frmSYS_First : XtraForm
    {
        private SqlConnection conn;
        private bool isReg;
        /// <summary>Opened again from the main window (not at the first start).</summary>
        public bool isReload = false;

        public frmSYS_First(bool isReg, SqlConnection conn)
        {
            InitializeComponent();
            this.isReg = isReg;
            this.conn = conn;
        }

        private void frmSYS_First_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            txtTen.Text = BienTc.TEN_DV;
            txtMST.Text = BienTc.MST_DV;
            hienTrangthai();
        }

        public void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("mnHelp_Reg");
            lblTen.Text = BienTc.rm.GetString("frmOptions_lblTenSD");
            lblMST.Text = BienTc.rm.GetString("lblMST");
            lblLic.Text = BienTc.rm.GetString("reg_trangthai");
            sbtnDangky.Text = BienTc.rm.GetString("reg_dangky");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void hienTrangthai()
        {
            txtLic.Text = BienTc.lic == "DE" ? BienTc.rm.GetString("reg_demo") : BienTc.rm.GetString("reg_daDK") + " (" + BienTc.lic + ")";
        }

        private void sbtnDangky_Click(object sender, EventArgs e)
        {
            if (txtMST.Text.Trim() == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("reg_chuaMST"), NOTIFY.LOI);
                return;
            }
            try
            {
                Config.licby_MST_ghi(txtMST.Text.Trim(), txtTen.Text.Trim(), true, BienTc.Oneyear, BienTc.oyear, BienTc.DK6M, DateTime.Today, conn);
                App_LogDAO.InsertApp_Log("Đăng ký bản quyền", "Mã số thuế " + txtMST.Text.Trim() + (BienTc.lic == "DE" ? ": không được chấp nhận" : ": " + BienTc.lic), "", "", "frmSYS_First", "HỆ THỐNG", "DK", conn);
                hienTrangthai();
                if (BienTc.lic == "DE")
                    CommonFunctions.thongBao(BienTc.rm.GetString("reg_tuchoi"), NOTIFY.LOI);
                else
                    CommonFunctions.thongBao(BienTc.rm.GetString("reg_daDK"), NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
