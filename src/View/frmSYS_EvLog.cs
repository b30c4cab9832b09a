using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Nhat ky lam viec (mnSys_Lviec, a child window of the main one): the entries App_LogDAO
    /// wrote in a period, newest first: when, who, on which computer, what and its detail, the old
    /// and new value, where and the action. Its Name is "frmEvLog", the name the main window's
    /// reloadForm closes it by before opening it again.
    /// </summary>
    public partial class frmSYS_EvLog : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_EvLog(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmSYS_EvLog_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            deTu.DateTime = DateTime.Today.AddDays(-7);
            deDen.DateTime = DateTime.Today;
            napNhatky();
        }

        public void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("mnSys_Lviec");
            lblTu.Text = BienTc.rm.GetString("evlog_tu");
            lblDen.Text = BienTc.rm.GetString("evlog_den");
            sbtnNap.Text = BienTc.rm.GetString("evlog_nap");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            colNgay.Caption = BienTc.rm.GetString("evlog_ngay");
            colUname.Caption = BienTc.rm.GetString("evlog_user");
            colPCName.Caption = BienTc.rm.GetString("evlog_may");
            colNoidung.Caption = BienTc.rm.GetString("evlog_noidung");
            colChitiet.Caption = BienTc.rm.GetString("evlog_chitiet");
            colGiatriCu.Caption = BienTc.rm.GetString("evlog_cu");
            colGiatriMoi.Caption = BienTc.rm.GetString("evlog_moi");
            colNguon.Caption = BienTc.rm.GetString("evlog_nguon");
            colPhanhe.Caption = BienTc.rm.GetString("evlog_phanhe");
            colThaotac.Caption = BienTc.rm.GetString("evlog_thaotac");
        }

        private void napNhatky()
        {
            try
            {
                gcLog.DataSource = App_LogDAO.loadApp_Log(deTu.DateTime, deDen.DateTime, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnNap_Click(object sender, EventArgs e)
        {
            napNhatky();
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
