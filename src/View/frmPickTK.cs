using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Chon tai khoan chi tiet: lists the sub-accounts of the parent account sotk that was typed on
    /// side columnName of journal line loai; sotk comes back as the chosen sub-account, or empty
    /// when the user gives up (the caller then keeps the account the line already holds).
    /// </summary>
    public partial class frmPickTK : DevExpress.XtraEditors.XtraForm
    {
        public string sotk = "";
        public int loai;
        public string columnName = "";
        public int focusRow;
        private SqlConnection conn;
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmPickTK(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmPickTK_Load(object sender, EventArgs e)
        {
            try
            {
                lblChon.Text = BienTc.rm.GetString("ChonTaiKhoan") + " " + sotk;
                gcSO_TK.Caption = BienTc.rm.GetString("lueTK_SOTK");
                gcTenTK.Caption = BienTc.rm.GetString("lueTK_TENTK");
                sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
                sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
                gcTK.DataSource = bangtk_bll.layTKCon(sotk, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            DataRow r = gvwTK.GetFocusedDataRow();
            if (r == null) return;
            sotk = r["SO_TK"].ToString().Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmPickTK_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK) sotk = "";
        }
    }
}
