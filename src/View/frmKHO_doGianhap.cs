using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tinh gia nhap kho: for each receipt into a stock account over a period, spreads the other
    /// purchase costs split off it over its goods lines (by amount or by quantity) into their unit
    /// cost (VatTu_BLL.Lamgia_CPKhac).
    /// </summary>
    public partial class frmKHO_doGianhap : XtraForm
    {
        private SqlConnection conn;

        public frmKHO_doGianhap(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmKHO_doGianhap_Load(object sender, EventArgs e)
        {
            KhoDialog.ngonNgu(this, "mnuDulieu_KHO_GNhap", lblTK, lblTu, lblDen, sbtnChapNhan, sbtnThoat);
            cbPB.Properties.Items.Add(BienTc.rm.GetString("frmKHO_doGianhap_PB0"));
            cbPB.Properties.Items.Add(BienTc.rm.GetString("frmKHO_doGianhap_PB1"));
            cbPB.SelectedIndex = 0;
            KhoDialog.napTK(lueTK, dtTu, dtDen, conn);
        }

        private void sbtnChapNhan_Click(object sender, EventArgs e)
        {
            string sotk = lueTK.EditValue == null ? "" : lueTK.EditValue.ToString();
            if (sotk == "" || dtTu.DateTime > dtDen.DateTime)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString(sotk == "" ? "frmUpdate_select_TK" : "sys_month_invalid"), 0);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // The receipts: voucher lines debiting the account with goods lines
                SqlCommand cmd = new SqlCommand("SELECT DISTINCT CTGHISO.LOAI FROM CTGHISO INNER JOIN VATTU ON VATTU.Loai = CTGHISO.LOAI WHERE CTGHISO.isPublic = 1 AND VATTU.isPublic = 1"
                    + " AND CTGHISO.TK_NO = @TK AND CTGHISO.NGAYGS >= @Tu AND CTGHISO.NGAYGS < @Sau", conn);
                cmd.Parameters.AddWithValue("@TK", sotk);
                cmd.Parameters.AddWithValue("@Tu", dtTu.DateTime.Date);
                cmd.Parameters.AddWithValue("@Sau", dtDen.DateTime.Date.AddDays(1));
                DataTable nhap = new DataTable();
                CommonFunctions.openConn(conn);
                new SqlDataAdapter(cmd).Fill(nhap);
                VatTu_BLL vattu_bll = new VatTu_BLL();
                int n = 0;
                foreach (DataRow r in nhap.Rows)
                {
                    int loai = (int)CommonFunctions.Parse(r["LOAI"].ToString(), 0);
                    n += vattu_bll.Lamgia_CPKhac(loai, loai, cbPB.SelectedIndex, conn);
                }
                App_LogDAO.InsertApp_Log(this.Text, "Tính giá nhập " + n + " dòng của TK " + sotk + " từ " + dtTu.DateTime.ToString("dd/MM/yyyy") + " đến " + dtDen.DateTime.ToString("dd/MM/yyyy"), "", "", "", "KHO HÀNG", "TD", conn);
                Cursor = Cursors.Default;
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), 1);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
