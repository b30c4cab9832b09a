/*
 * Takes the selected text in the editor, or all of it when nothing is selected, and runs it as a
 * single command on the shared connection. The first result set, if there is one, is loaded into a
 * new DataTable that is bound to the grid. Its row count, or the number of rows changed, is shown
 * and logged. Pressing F5 in the editor and clicking the run button follow the same path.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Lenh SQL (mnuHT_SQL, behind the administrator's passphrase): runs the statements typed on
    /// the open company database; rows that come back show in the grid, otherwise the number of
    /// rows changed. Each run is written to the event log.
    /// </summary>
    public partial class frmSYS_SQL : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_SQL(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
            txtSQL.KeyDown += txtSQL_KeyDown;
        }

        private void frmSYS_SQL_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("sql_tieude");
            sbtnChay.Text = BienTc.rm.GetString("sql_chay");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            lblKetqua.Text = "";
        }

        private void sbtnChay_Click(object sender, EventArgs e)
        {
            // Running only the selection lets one statement from a longer script be tried on its
            // own. Blank or whitespace-only input does nothing.
            string sql = txtSQL.SelectionLength > 0 ? txtSQL.SelectedText : txtSQL.Text;
            if (sql.Trim() == "") return;
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand cmd = new SqlCommand(sql, conn);
                // Zero means no time limit, so a long statement keeps the form busy until it ends.
                cmd.CommandTimeout = 0;
                DataTable dt = new DataTable();
                int soDong;
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    // FieldCount is zero for a statement that returns no rows, and then
                    // RecordsAffected gives the count. For example, an UPDATE touching 3 rows
                    // leaves dt with no columns and sets soDong to 3.
                    bool coBang = rd.FieldCount > 0;
                    if (coBang) dt.Load(rd);
                    soDong = coBang ? dt.Rows.Count : rd.RecordsAffected;
                }
                // Unbinding and clearing the columns before rebinding makes the grid build its
                // columns from the new table rather than keep those of the previous run.
                gcKetqua.DataSource = null;
                gvKetqua.Columns.Clear();
                gcKetqua.DataSource = dt;
                lblKetqua.Text = string.Format(BienTc.rm.GetString(dt.Columns.Count > 0 ? "sql_sodong" : "sql_thaydoi"), soDong);
                // The logged text is cut to its first 4000 characters.
                App_LogDAO.InsertApp_Log("Lệnh SQL", sql.Length > 4000 ? sql.Substring(0, 4000) : sql, "", soDong.ToString(), "frmSYS_SQL", "HỆ THỐNG", "SQL", conn);
            }
            catch (Exception ex)
            {
                // Errors, including those raised by SQL Server, show both under the grid and in a
                // message box. Nothing is logged for a failed run.
                lblKetqua.Text = ex.Message;
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void txtSQL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) sbtnChay_Click(sender, e);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
