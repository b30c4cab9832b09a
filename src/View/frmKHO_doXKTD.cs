using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Xuat kho tu dong: runs the automatic stock issues of a stock account up to a day, by the
    /// templates of frmBTXK (waiting_form job 7: Khohang_DB.Stock_transfer, then the transfers of
    /// the receipt templates), optionally for one related account only; LoaiGS 0 independent,
    /// 1 dependent posting; Nhieu dong issues by the debit account over several lines.
    /// </summary>
    public partial class frmKHO_doXKTD : XtraForm
    {
        private SqlConnection conn;

        public frmKHO_doXKTD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmKHO_doXKTD_Load(object sender, EventArgs e)
        {
            KhoDialog.ngonNgu(this, "mnuDulieu_KHO_doXK", lblTK, lblNgay, lblDich, sbtnChapNhan, sbtnThoat);
            chkTheoTK.Properties.Caption = BienTc.rm.GetString("frmKHO_doXKTD_TheoTK");
            cbLoaiGS.Properties.Items.Add(BienTc.rm.GetString("frmKHO_doXKTD_GS0"));
            cbLoaiGS.Properties.Items.Add(BienTc.rm.GetString("frmKHO_doXKTD_GS1"));
            cbLoaiGS.SelectedIndex = 0;
            KhoDialog.napTK(lueTK, null, dtNgay, conn);
            try
            {
                DanhMucLuoi.napTK(lueDich.Properties, 10, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChapNhan_Click(object sender, EventArgs e)
        {
            string sotk = lueTK.EditValue == null ? "" : lueTK.EditValue.ToString();
            if (sotk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTK"), NOTIFY.LOI);
                return;
            }
            using (waiting_form f = new waiting_form(this.Text, dtNgay.DateTime, 7, sotk, lueDich.EditValue == null ? "" : lueDich.EditValue.ToString(),
                cbLoaiGS.SelectedIndex, chkTheoTK.Checked, conn))
            {
                f.ShowDialog();
            }
            App_LogDAO.InsertApp_Log(this.Text, "Xuất kho tự động TK " + sotk + " đến " + dtNgay.DateTime.ToString("dd/MM/yyyy"), "", "", "", "KHO HÀNG", "TD", conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
