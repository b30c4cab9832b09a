/*
 * Each box the user fills adds one clause to a list, and the clauses are joined with AND. Text
 * values are quoted through chuoi, and amounts are written as invariant-culture numbers. Loc sends
 * the result to the journal window and Bo loc sends an empty string; both then close this form.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using MIVAVEL.Dal;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Loc du lieu: builds a condition on CTGHISO columns from the boxes the user fills (content,
    /// document number, debit and credit account, amount range, partner) and hands it to the open
    /// journal window (frmUpdate.loc), which shows only the lines that meet it. The condition is
    /// bare: CTGS_BLL.loadAll_Hieuluc wraps it in " AND (...)".
    /// </summary>
    public partial class frmLoc : DevExpress.XtraEditors.XtraForm
    {
        private SqlConnection conn;

        public frmLoc(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmLoc_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnuCTGS_Loc");
            lblNoidung.Text = BienTc.rm.GetString("frmUpdate_gridNoiDung");
            lblSoCT.Text = BienTc.rm.GetString("frmUpdate_gridSoChungTu");
            lblTKNo.Text = BienTc.rm.GetString("gcTKNo");
            lblTKCo.Text = BienTc.rm.GetString("gcTKCo");
            lblTien.Text = BienTc.rm.GetString("lblSotien");
            lblDoituong.Text = BienTc.rm.GetString("gcTenDT");
            sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc");
            sbtnBoLoc.Text = BienTc.rm.GetString("sbtnLoc1");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        /// <summary>
        /// Makes a Unicode SQL literal with quotes doubled, so O'Hara becomes N'O''Hara'. Trim
        /// applies to the whole string, so spaces typed inside the % wildcards stay.
        /// </summary>
        private static string chuoi(string s)
        {
            return "N'" + s.Trim().Replace("'", "''") + "'";
        }

        /// <summary>The condition of the filled boxes, joined by AND; "" when all are empty.</summary>
        public string dieuKien()
        {
            List<string> dk = new List<string>();
            // Content, document number and partner match anywhere in the column because their text
            // is wrapped in % on both sides.
            if (txtNoidung.Text.Trim() != "")
                dk.Add("NOI_DUNG LIKE " + chuoi("%" + txtNoidung.Text + "%"));
            if (txtSoCT.Text.Trim() != "")
                dk.Add("(SOCT LIKE " + chuoi("%" + txtSoCT.Text + "%") + " OR SOCT2 LIKE " + chuoi("%" + txtSoCT.Text + "%") + ")");
            // Accounts match by prefix only, so 131 matches 131 and 1311 but not 2131.
            if (txtTKNo.Text.Trim() != "")
                dk.Add("TK_NO LIKE " + chuoi(txtTKNo.Text + "%"));
            if (txtTKCo.Text.Trim() != "")
                dk.Add("TK_CO LIKE " + chuoi(txtTKCo.Text + "%"));
            // The invariant format writes the decimal separator as a dot whatever the user's
            // culture. For example, 1500,5 entered under vi-VN becomes TIEN >= 1500.5.
            if (txtTuTien.Text.Trim() != "")
                dk.Add("TIEN >= " + ((decimal)CommonFunctions.Parse(txtTuTien.Text, DataType.decimalType)).ToString(CultureInfo.InvariantCulture));
            if (txtDenTien.Text.Trim() != "")
                dk.Add("TIEN <= " + ((decimal)CommonFunctions.Parse(txtDenTien.Text, DataType.decimalType)).ToString(CultureInfo.InvariantCulture));
            if (txtDoituong.Text.Trim() != "")
            {
                string s = chuoi("%" + txtDoituong.Text + "%");
                dk.Add("(MA_CTNO LIKE " + s + " OR TEN_CTNO LIKE " + s + " OR MA_CTCO LIKE " + s + " OR TEN_CTCO LIKE " + s + ")");
            }
            // With no clauses, Join returns "", the same value the Bo loc button sends.
            return string.Join(" AND ", dk);
        }

        private void locCTGS(string dk)
        {
            // The journal window is looked up by its form name; if it is not open, the condition
            // is dropped without a message.
            frmUpdate frm = (frmUpdate)Application.OpenForms["frmUpdate"];
            if (frm != null) frm.loc(dk);
        }

        private void sbtnLoc_Click(object sender, EventArgs e)
        {
            locCTGS(dieuKien());
            this.Close();
        }

        private void sbtnBoLoc_Click(object sender, EventArgs e)
        {
            locCTGS("");
            this.Close();
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
