/*
 * Dialog that adds one tool to an account's tools table after checking that its code is not
 * already there. The caller sets manhom and bangtk before showing it. The load handler only fills
 * captions; the accept handler validates, inserts, logs and closes with OK, and on any failure it
 * shows the message and leaves the form open.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Them cong cu dung cu: adds a tool (code, name, unit, allocation rate in % per period) to
    /// group manhom of the tools table of the account (bangtk.Mau, 8CT layout).
    /// </summary>
    public partial class frmAddCCDC : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Group code written as Ma_nhom of the new row; it stays empty unless the caller sets it.
        /// </summary>
        public string manhom = "";
        /// <summary>
        /// Supplies the target table name (Mau) and the account number shown in the title.
        /// </summary>
        public BangTK bangtk = new BangTK();
        private SqlConnection conn;

        public frmAddCCDC(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmAddCCDC_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("gcDMCCDC") + " " + bangtk.So_tk;
            lblMa.Text = BienTc.rm.GetString("gcMaCC");
            lblTen.Text = BienTc.rm.GetString("gcTenCC");
            lblDVT.Text = BienTc.rm.GetString("gcDVT");
            lblTyle.Text = BienTc.rm.GetString("frmOptions_lblTyLE");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            string ma = txtMa.Text.Trim(), ten = txtTen.Text.Trim();
            // Code and name are trimmed first, so input made only of spaces counts as empty and is
            // rejected.
            if (ma == "" || ten == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_invalid"), NOTIFY.LOI);
                return;
            }
            try
            {
                // A duplicate code is rejected before the insert by looking up Ma_VT in the same
                // table.
                if (CommonFunctions.GetExistRow(bangtk.Mau, "Ma_VT", ma, conn).Rows.Count > 0)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmAddHH_trung"), NOTIFY.LOI);
                    return;
                }
                // The table name cannot be a parameter, so it is bracketed with any closing
                // bracket doubled. The new tool starts with zero price, balance and values, type
                // 0, and isPublic 1.
                SqlCommand cmd = new SqlCommand("INSERT INTO [" + bangtk.Mau.Replace("]", "]]") + "]([Ma_nhom],[Ma_VT],[Ten_VT],[DV_Tinh],[Don_gia],[Ton_DK],[Thanh_tien],[CPKhac],[NGGia],[Tyle],[GTCK],[GTCon],[Loai],[isPublic])"
                    + " VALUES (@Ma_nhom,@Ma_VT,@Ten_VT,@DV_Tinh,0,0,0,0,0,@Tyle,0,0,0,1)", conn);
                cmd.Parameters.AddWithValue("@Ma_nhom", manhom);
                cmd.Parameters.AddWithValue("@Ma_VT", ma);
                cmd.Parameters.AddWithValue("@Ten_VT", ten);
                cmd.Parameters.AddWithValue("@DV_Tinh", txtDVT.Text.Trim());
                // The allocation rate is the only number taken from the user; an empty unit is
                // stored as an empty string.
                cmd.Parameters.AddWithValue("@Tyle", (decimal)CommonFunctions.Parse(txtTyle.Text, DataType.decimalType));
                cmd.ExecuteNonQuery();
                // The log entry is written only after the insert succeeded, because an exception
                // jumps straight to the catch.
                App_LogDAO.InsertApp_Log("Danh mục CCDC " + bangtk.So_tk, "Thêm mới CCDC " + ma + " - " + ten, "", "", "", "DANH MỤC", "THEM", conn);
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
            // Closes without setting DialogResult, so a modal caller gets Cancel.
            this.Close();
        }
    }
}
