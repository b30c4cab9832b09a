using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Them don vi tinh: the unit typed on a detail line (giatri) is not in the unit list
    /// (DMDVTinh); the user confirms its code and name, the unit is added, and column DV_tinh of
    /// row ID of table bang (e.g. CCDC) takes its name. nguon tells the calling form (e.g. "8b").
    /// </summary>
    public partial class frmDM_Input : DevExpress.XtraEditors.XtraForm
    {
        private int ID;
        private string bang;
        private string nguon;
        private SqlConnection conn;
        private DungChung_BLL2 dungchung_bll = new DungChung_BLL2();

        public frmDM_Input(string giatri, int ID, string bang, string nguon, SqlConnection conn)
        {
            InitializeComponent();
            this.ID = ID;
            this.bang = bang;
            this.nguon = nguon;
            this.conn = conn;
            txtMa.Text = giatri;
            txtTen.Text = giatri;
        }

        private void frmDM_Input_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnFileDM_DVT");
            lblMa.Text = BienTc.rm.GetString("gcMaDT");
            lblTen.Text = BienTc.rm.GetString("gcTenDT");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            if (txtMa.Text.Trim() == "" || txtTen.Text.Trim() == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_invalid"), NOTIFY.LOI);
                return;
            }
            try
            {
                DungChung_BLL2_bean dv = new DungChung_BLL2_bean();
                dv.Ma_Nhom = "";
                dv.ma_dt = txtMa.Text.Trim();
                dv.ten_dt = txtTen.Text.Trim();
                dv.isPublic = true;
                dungchung_bll.insertRows("DMDVTinh", dv, conn);
                CommonFunctions.updateRowValue(bang, "DV_tinh", "WHERE ID = " + ID.ToString(), dv.ten_dt, conn);
                App_LogDAO.InsertApp_Log("Danh mục đơn vị tính", "Thêm đơn vị tính " + dv.ten_dt + " (" + nguon + ")", "", "", "", "DANH MỤC", "THEM", conn);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
