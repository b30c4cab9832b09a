/*
 * Copies one kind of data from another database on the same server into the open database. Load
 * fills the six kinds and lists the candidate source databases, and picking a source lists that
 * database's tables. The button checks the inputs the chosen kind needs, asks for confirmation,
 * opens both connections and hands them to one Import_DB method. It then writes a log entry and
 * closes the source connection. The connection passed to the constructor belongs to the caller: it
 * is opened here but never closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Chuyen doi du lieu (mnSys_Conv, behind the administrator's passphrase): brings the working
    /// year's data of a database of the old version on the same server into the open company
    /// database through Import_DB's SQL conversions: the chart of accounts (its table BangTK), the
    /// customers or suppliers of a table, the staff (DS_NhanVien), the tools (a 8CT table of an
    /// account) or the goods (a 9CT table of an account). One conversion per run.
    /// </summary>
    public partial class frmDB_Import : XtraForm
    {
        private SqlConnection conn;
        private Import_DB import = new Import_DB();

        public frmDB_Import(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmDB_Import_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnSys_Conv");
            lblNguon.Text = BienTc.rm.GetString("imp_nguon");
            lblLoai.Text = BienTc.rm.GetString("imp_loai");
            lblBang.Text = BienTc.rm.GetString("imp_bang");
            lblTK.Text = BienTc.rm.GetString("imp_tk");
            sbtnChuyen.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            DataTable loai = new DataTable();
            loai.Columns.Add("ID", typeof(int));
            loai.Columns.Add("Ten", typeof(string));
            // Kinds are numbered 0 to 5, with captions from the resources "imp_loai0" to
            // "imp_loai5". The number is the value the switch in sbtnChuyen_Click dispatches on.
            for (int i = 0; i <= 5; i++) loai.Rows.Add(i, BienTc.rm.GetString("imp_loai" + i));
            lueLoai.Properties.DataSource = loai;
            lueLoai.EditValue = 0;
            try
            {
                // Lists every database except the open one (BienTc.dbName) and the four system
                // databases, so the open database can never be picked as its own source.
                SqlCommand cmd = new SqlCommand("SELECT name FROM sys.databases WHERE name <> @db AND name NOT IN ('master', 'tempdb', 'model', 'msdb') ORDER BY name", conn);
                cmd.Parameters.AddWithValue("@db", BienTc.dbName);
                DataTable dbs = new DataTable();
                new SqlDataAdapter(cmd).Fill(dbs);
                lueNguon.Properties.DataSource = dbs;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void lueNguon_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared selection leaves the previous table list in place.
            if (lueNguon.EditValue == null) return;
            try
            {
                // A separate connection to the chosen source database, so the tables listed are
                // that database's and not the open one's. The using block disposes it once the
                // names are read.
                using (SqlConnection goc = new SqlConnection(frmWaiting.chuoiKetnoi(lueNguon.EditValue.ToString())))
                    lueBang.Properties.DataSource = CommonFunctions.loadDataTable("SELECT name FROM sys.tables ORDER BY name", goc);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChuyen_Click(object sender, EventArgs e)
        {
            // Without a source and a kind the click does nothing and shows no message.
            if (lueNguon.EditValue == null || lueLoai.EditValue == null) return;
            int loai = (int)CommonFunctions.Parse(lueLoai.EditValue.ToString(), DataType.intType);
            string bang = lueBang.EditValue == null ? "" : lueBang.EditValue.ToString();
            string tk = txtTK.Text.Trim();
            // The && operators bind before ||. So a table is required for kinds 1, 2, 4 and 5, and
            // an account is also required for kinds 4 and 5. For example, kind 4 with table "X"
            // and an empty account fails on the second half.
            if ((loai == 1 || loai == 2 || loai >= 4) && bang == "" || loai >= 4 && tk == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("imp_thieu"), NOTIFY.LOI);
                return;
            }
            if (CommonFunctions.thongBao(BienTc.rm.GetString("imp_hoi") + " " + lueLoai.Text + "?", (int)MessageQuestion.YesNo) != DialogResult.Yes) return;
            Cursor = Cursors.WaitCursor;
            // Not in a using block: the finally closes it, so it is released even when a
            // conversion throws.
            SqlConnection goc = new SqlConnection(frmWaiting.chuoiKetnoi(lueNguon.EditValue.ToString()));
            try
            {
                // Both connections must be open, because the conversion receives both the open
                // database's connection and the source's.
                CommonFunctions.openConn(conn);
                CommonFunctions.openConn(goc);
                switch (loai)
                {
                    // Only the working year BienTc.namLamViec is passed for the chart of accounts.
                    case 0: import.Bang_TK_Sync_SQL(BienTc.namLamViec, conn, goc); break;
                    // Kinds 1 and 2 call the same method and differ only in the 0/1 and ""/"NCC"
                    // arguments.
                    case 1: import.lam_DSKH_SQL(bang, "DSKH", 0, "", conn, goc); break;
                    case 2: import.lam_DSKH_SQL(bang, "DSKH", 1, "NCC", conn, goc); break;
                    case 3: import.lam_DMNhanvien_SQL(bang, "DMNhanvien", conn, goc); break;
                    // The account typed by the user is turned into a table name of the open
                    // database by getTableName on conn. Kind 4 also passes the raw account.
                    case 4: import.lam_8CT_SQL(tk, bang, CommonFunctions.getTableName(tk, conn), conn, goc); break;
                    case 5: import.lam_9CT_SQL(bang, CommonFunctions.getTableName(tk, conn), conn, goc); break;
                }
                // Reached only when the conversion did not throw; an exception skips both the log
                // entry and the done message.
                App_LogDAO.InsertApp_Log("Chuyển đổi dữ liệu", lueLoai.Text + " từ " + lueNguon.Text + (bang == "" ? "" : "." + bang), "", "", "frmDB_Import", "HỆ THỐNG", "TD", conn);
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            finally
            {
                // Only the source connection is closed; conn stays as the caller left it, opened.
                CommonFunctions.closeConn(goc);
                Cursor = Cursors.Default;
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
