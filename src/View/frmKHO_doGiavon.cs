using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tinh gia von: recomputes the prices of the goods issued from a stock account over a
    /// period by the account's costing method (Bang5CT_BLL.tinhGiaXuat), with the voucher
    /// amounts that follow from them. frmKHO_doGianhap is the same dialog for the receipts.
    /// </summary>
    public partial class frmKHO_doGiavon : XtraForm
    {
        protected SqlConnection conn;
        protected string tieuDe = "mnuDulieu_KHO_GVon";

        public frmKHO_doGiavon(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmKHO_doGiavon_Load(object sender, EventArgs e)
        {
            KhoDialog.ngonNgu(this, tieuDe, lblTK, lblTu, lblDen, sbtnChapNhan, sbtnThoat);
            KhoDialog.napTK(lueTK, dtTu, dtDen, conn);
        }

        private void sbtnChapNhan_Click(object sender, EventArgs e)
        {
            string sotk = lueTK.EditValue == null ? "" : lueTK.EditValue.ToString();
            if (sotk == "" || dtTu.DateTime > dtDen.DateTime)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString(sotk == "" ? "sys_chonTK" : "sys_month_invalid"), NOTIFY.LOI);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                App_LogDAO.InsertApp_Log(this.Text, tinh(sotk) + " của TK " + sotk + " từ " + dtTu.DateTime.ToString("dd/MM/yyyy") + " đến " + dtDen.DateTime.ToString("dd/MM/yyyy"), "", "", "", "KHO HÀNG", "TD", conn);
                Cursor = Cursors.Default;
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>Lam viec cua hop thoai tren tai khoan sotk; tra ve dong ghi nhat ky.</summary>
        protected virtual string tinh(string sotk)
        {
            return "Tính giá vốn " + new Bang5CT_BLL().tinhGiaXuat(sotk, dtTu.DateTime, dtDen.DateTime, conn) + " dòng xuất";
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
