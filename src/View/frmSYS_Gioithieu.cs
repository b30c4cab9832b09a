using System;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Gioi thieu (mnHelp_License): the program's name, the company using it, its tax
    /// code and the licence state.
    /// </summary>
    public partial class frmSYS_Gioithieu : XtraForm
    {

        public frmSYS_Gioithieu()
        {
            InitializeComponent();
        }

        private void frmSYS_Gioithieu_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnHelp_License");
            lblTen.Text = BienTc.rm.GetString("sys_main_lorreto88");
            lblDonvi.Text = BienTc.rm.GetString("frmOptions_lblTenSD") + " " + BienTc.TEN_DV;
            lblMST.Text = BienTc.rm.GetString("lblMST") + " " + BienTc.MST_DV;
            lblLic.Text = BienTc.rm.GetString("reg_trangthai") + " " + (BienTc.lic == "DE" ? BienTc.rm.GetString("reg_demo") : BienTc.rm.GetString("reg_daDK") + " (" + BienTc.lic + ")");
            sbtnDong.Text = BienTc.rm.GetString("sbtnThoat");
        }

        private void sbtnDong_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
