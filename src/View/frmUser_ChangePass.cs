/*
 * The form checks that the new password is not empty and was typed the same way twice, then passes
 * the logged-in user name and both passwords to doiMatkhau. That static method loads the user row
 * and compares its stored Pass with the old password encrypted the same way. Only on a match does
 * it write the encrypted new password and log the change. A mismatch returns false, and the form
 * clears the old-password box. RefreshNgonNgu only sets captions and can be called again to
 * reapply them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Doi mat khau (mnSys_TDMK): the user logged in gives the old password and the new one twice;
    /// the new one (encrypted as the login compares it) holds from the next login.
    /// </summary>
    public partial class frmUser_ChangePass : XtraForm
    {
        private SqlConnection conn;

        public frmUser_ChangePass(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmUser_ChangePass_Load(object sender, EventArgs e)
        {
            RefreshNgonNgu();
            // The box only shows the name; sbtnGhi_Click always changes the password of
            // BienTc.username, whatever the box holds.
            txtUname.Text = BienTc.username;
        }

        public void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("mnSys_TDMK");
            lblUname.Text = BienTc.rm.GetString("frmOptions_lblTen");
            lblCu.Text = BienTc.rm.GetString("user_pass_cu");
            lblMoi.Text = BienTc.rm.GetString("user_pass_moi");
            lblNhaplai.Text = BienTc.rm.GetString("user_pass_nhaplai");
            sbtnGhi.Text = BienTc.rm.GetString("sbtnGhi");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        /// <summary>
        /// Sets the user's new password when the old one is right; false (nothing changed) when it
        /// is not.
        /// </summary>
        public static bool doiMatkhau(string uname, string passCu, string passMoi, SqlConnection conn)
        {
            UserList_BLL bll = new UserList_BLL();
            DataTable dt = bll.loadUser(uname, conn);
            // An unknown user and a wrong old password both return false, so the caller cannot
            // tell them apart. The comparison is exact and case-sensitive on the encrypted text.
            if (dt.Rows.Count == 0 || !dt.Rows[0]["Pass"].ToString().Equals(CommonFunctions.Encrypt(passCu, BienTc.encryptString, true))) return false;
            // The new password is encrypted with the same key and flag as the check above, so the
            // next comparison made this way will match it.
            bll.updatePass(uname, CommonFunctions.Encrypt(passMoi, BienTc.encryptString, true), conn);
            App_LogDAO.InsertApp_Log("Đổi mật khẩu", "Người sử dụng " + uname + " đổi mật khẩu", "", "", "frmUser_ChangePass", "HỆ THỐNG", "SUA", conn);
            return true;
        }

        private void sbtnGhi_Click(object sender, EventArgs e)
        {
            // This check runs before any database access. An empty new password is refused with
            // the same message as a mismatch.
            if (txtMoi.Text == "" || txtMoi.Text != txtNhaplai.Text)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("user_pass_khongkhop"), NOTIFY.LOI);
                return;
            }
            try
            {
                if (!doiMatkhau(BienTc.username, txtCu.Text, txtMoi.Text, conn))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("user_pass_sai"), NOTIFY.LOI);
                    // Only the old password is cleared, so the new one typed twice is kept for the
                    // next try.
                    txtCu.Text = "";
                    txtCu.Focus();
                    return;
                }
                CommonFunctions.thongBao(BienTc.rm.GetString("user_pass_xong"), NOTIFY.MACDINH);
                // The form closes only after the change has been saved.
                Close();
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
