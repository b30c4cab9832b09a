/*
 * Rolls an accounting database into a new one for the next year, writing the old year's closing
 * balances in as opening balances. The Accept handler fixes the period, checks sys.databases for
 * the target name and starts chuyensd on an STA thread. If the target is absent, chuyensd restores
 * a backup of the current database into it and clears its transactions. It then carries ledger
 * balances, detail balances through helpers picked by detail-table group, and open debts, and
 * registers the new name in the XML list. Fields set on the UI thread carry names, dates and flags
 * to the worker.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIVAVEL.utilities;
using System.IO;
using MIVAVEL.Bean;
using MIVAVEL.Reports;
using MIVAVEL.Dal;
using System.Threading;

namespace MIVAVEL.View
{
    public partial class frmSYS_Next : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Logical file name read in Load through Config.getDB_Logical_name(1, conn). The RESTORE
        /// in chuyensd uses it in the first MOVE clause, which sends that file to the new .mdf
        /// path. Without the MOVE, SQL Server would restore onto the current database's own files,
        /// which are in use.
        /// </summary>
        private string logicalName = "";
        /// <summary>
        /// Logical file name read through Config.getDB_Logical_name(2, conn). The RESTORE's second
        /// MOVE clause sends that file to the new _log.ldf path.
        /// </summary>
        private string logicalLogName = "";
        private string bk_file = string.Empty;
        private string current_db_path = "";
        private string current_db_path_log = "";
        /// <summary>
        /// Physical name of the new database, taken from txtDBMoi when Accept is clicked. It is
        /// checked against sys.databases, and it names the database, its .mdf and .ldf files and
        /// the backup file.
        /// </summary>
        string dbnew = "";
        /// <summary>
        /// Description typed in txtCSDLmoi. At the end of a run it is written into the new
        /// database's tblDesKeToan and stored as the des column of the XML database list.
        /// </summary>
        string dbdesnew = "";
        private Ctiet_DAL chitiet_dal = new Ctiet_DAL();
        string csdl_moi = "";
        /// <summary>
        /// Connection to the current database, used for reads and for the CREATE/RESTORE. The
        /// constructor points it at the caller's connection. chuyensd replaces it with a fresh
        /// MARS-enabled connection built from BienTc settings, so after a run it and conn are
        /// different objects.
        /// </summary>
        private SqlConnection conn_nguon = null;
        /// <summary>
        /// The caller's connection, which stays the same object for the form's lifetime. It is used
        /// for the existence check, CDFS reads, App_Log entries and the stored procedures that
        /// reach into the new database by name.
        /// </summary>
        private SqlConnection conn;
        /// <summary>
        /// Start of the period, 1 January of BienTc.namLamViec, set by Accept. Together with
        /// denNgay, 1 January of the following year, it bounds every period query and procedure
        /// call in the run.
        /// </summary>
        private DateTime tuNgay;
        private DateTime denNgay;
        ElrorexExcel ae = new ElrorexExcel();
        /// <summary>
        /// Function-code table shared by the report-filling methods. trans_KQKD overwrites entries
        /// 0 to 14. trans_LCTT reads BienTc.soHam entries from whatever the array holds at that
        /// moment.
        /// </summary>
        string[] Arr = MIMETO_FNC.create_Arr();
        /// <summary>
        /// Set by Accept before the worker starts: true when sys.databases already has a row named
        /// dbnew. When true, the worker skips the backup, restore and cleanup, asks before
        /// rebuilding CDFS, and adds no new XML entry.
        /// </summary>
        private bool isDBExist = false;

        /// <summary>
        /// Both connection fields start as the same caller's connection; Load opens it, and the
        /// worker later replaces conn_nguon only.
        /// </summary>
        public frmSYS_Next(SqlConnection conn)
        {
            InitializeComponent();
            this.conn_nguon = conn;
            this.conn = conn;
        }

        /// <summary>
        /// Escapes a value for a T-SQL single-quoted literal by doubling each quote, so a'b becomes
        /// a''b, and null becomes an empty string. The caller supplies the surrounding N'...'
        /// quotes.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Escapes a value for a bracket-delimited identifier by doubling each closing bracket, so
        /// x]y becomes x]]y inside [ ]; null becomes an empty string.
        /// </summary>
        private static string SqlName(string value)
        {
            return value == null ? "" : value.Replace("]", "]]");
        }

        /// <summary>
        /// Runs on the UI thread. It captures the target names, makes sure the DATABASE folder
        /// exists, fixes the period and checks whether the target database exists. It then hands
        /// the long work to a separate thread so the form keeps painting.
        /// </summary>
        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            SqlCommand command = null;
            // Both names are read here on the UI thread; the worker sees them only through the
            // dbnew and dbdesnew fields.
            dbnew = txtDBMoi.Text.Trim();
            dbdesnew = txtCSDLmoi.Text.Trim();
            // The backup, .mdf and .ldf for the new database all go in this folder under
            // BienTc.LorreTo_dir, and CreateDirectory also makes any missing parent folders. SQL
            // Server resolves those file paths on its own host, so the folder it writes to is the
            // one with this path on the server machine.
            if (!Directory.Exists(BienTc.LorreTo_dir + "\\DATABASE"))
            {
                Directory.CreateDirectory(BienTc.LorreTo_dir + "\\DATABASE");
            }
            // The period is half-open. With namLamViec = N, tuNgay is 1 January N and denNgay is 1
            // January N+1. Several helpers pass denNgay.AddDays(1), which is 2 January N+1, to
            // stored procedures.
            tuNgay = new DateTime(BienTc.namLamViec, 1, 1);
            denNgay = new DateTime(BienTc.namLamViec + 1, 1, 1);
            // Parameterized lookup, so the typed name needs no escaping here. COUNT(*) is 0 or 1
            // for an exact name match.
            command = new SqlCommand("select count(*) from sys.databases where [name] = @name", conn);
            command.Parameters.AddWithValue("@name", dbnew);
            CommonFunctions.openConn(conn);
            // ExecuteScalar returns the count boxed as an object, and its string form is compared
            // with "0" to set isDBExist.
            if (command.ExecuteScalar().ToString() == "0")
            {
                isDBExist = false;
            }
            else
            {
                isDBExist = true;
            }
            // The marquee starts here and is stopped in the worker's outer finally, so it animates
            // for the whole run, including any failure path.
            marqueeProgressBarControl1.Properties.Stopped = false;
            // IsBackground is not set, so this is a foreground thread: closing the form or the
            // application leaves it running until chuyensd returns. The worker shows message boxes
            // through CommonFunctions.thongBao, and WinForms dialogs expect an STA thread.
            Thread thread = new Thread(new ThreadStart(chuyensd));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Worker body. Steps run in a fixed order: create or reuse the target, fix DONVI, build
        /// CDFS, carry ledger balances, carry detail balances, rebuild the debt rows, then set the
        /// description and register the database. An exception from a step without its own try ends
        /// the run at the nearest enclosing catch, which shows the error, so no later step runs.
        /// The outermost finally always writes an App_Log entry and stops the marquee.
        /// </summary>
        private void chuyensd()
        {
            // BienTc.rm lookups on this thread follow CurrentUICulture, so it is set to BienTc.ci
            // to give the worker's messages the same language as the form.
            Thread.CurrentThread.CurrentUICulture = BienTc.ci;
            Common_BLL bln_c = new Common_BLL();
            CommonFunctions.openConn(conn_nguon);
            // Label colours mark progress: each step's label turns blue as that step starts. This
            // and every other control update in the worker run off the UI thread, which Load
            // permits by turning off Control.CheckForIllegalCrossThreadCalls.
            lblTDLNamMoi.Appearance.ForeColor = Color.Blue;
            try
            {
                SqlCommand sql = new SqlCommand("select des from tblDesKeToan", conn_nguon);
                CommonFunctions.openConn(conn_nguon);
                string des = sql.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                Config.Errlog("frmTAX_backGround_DoWork", ex.Message);
            }
            //trans price
            Price_BLL bln_price = new Price_BLL();

            string mdf2 = BienTc.LorreTo_dir + "\\DATABASE\\" + dbnew + ".mdf";
            string mdflog2 = BienTc.LorreTo_dir + "\\DATABASE\\" + dbnew + "_log.ldf";
            // csdl_moi is what the stored-procedure helpers pass as @DB_Dich, so it has to be set
            // before any of them run.
            csdl_moi = dbnew.Trim();
            bk_file = "C:\\" + csdl_moi + ".Bak";
            try
            {
                // The Accept button is disabled from the worker thread, and no shown code enables
                // it again, so a form instance starts the transfer once.
                sbtnChapnhan.Enabled = false;
                //set label
                Font oldFont_2 = lblTDLNamMoi.Font;
                bool fontWeight2 = oldFont_2.Bold;
                fontWeight2.Equals(true);
                lblTDLNamMoi.Enabled = true;
                float fontSize2 = lblTDLNamMoi.Font.Size;
                fontSize2.Equals(10f);
                //create new_connection
                conn_nguon = new SqlConnection("Data Source=" + BienTc.Srvname + ";MultipleActiveResultSets=True;Initial Catalog=" + BienTc.dbName + ";User Id=" + BienTc.us + ";Password=" + BienTc.ps + ";");
                // conn_nguon now refers to this new connection to BienTc.dbName. The caller's
                // connection in conn is untouched and is the one the later CDFS reads, App_Log
                // writes and most stored-procedure calls use.
                conn_nguon.Open();
                SqlCommand command = null;

                //tao du lieu moi
                string srvname = BienTc.Srvname;
                string csdl_cu = BienTc.dbName;
                SqlCommand sqlCm = new SqlCommand();
                // Same server and credentials as the source, but Initial Catalog is the new name.
                // conn_dich can only open once that database exists, either from the restore below
                // or because it was already there.
                string connStr = "Data Source=" + srvname + ";MultipleActiveResultSets=True;Initial Catalog=" + csdl_moi + ";User Id=" + BienTc.us + ";Password=" + BienTc.ps + ";";
                SqlConnection conn_dich = new SqlConnection(connStr);
                // Only a missing target is built: back up the current database, create an empty
                // database at the chosen paths, restore the backup over it, then strip the year's
                // activity. An existing target keeps its data and goes straight to the balance
                // steps.
                if (!isDBExist)
                {
                    Config.Errlog("Chuyen so du", "Tao du lieu moi");
                    // The backup lands in the DATABASE folder under the new name with a .bak
                    // extension. A later run with the same name writes to the same path.
                    string backupPath = BienTc.LorreTo_dir + "\\DATABASE\\" + csdl_moi + ".bak";
                    // The backup is taken through conn, the caller's connection, from
                    // BienTc.dbName.
                    CommonFunctions.BackUp(BienTc.dbName, backupPath, conn);
                    string MDF = BienTc.LorreTo_dir + "\\DATABASE\\" + csdl_moi + ".mdf";
                    string LDF = BienTc.LorreTo_dir + "\\DATABASE\\" + csdl_moi + "_log.ldf";
                    // CREATE fixes the database name and file locations; identifiers pass through
                    // SqlName and literals through SqlLiteral. The sizes are starting values only,
                    // since the RESTORE below replaces the contents.
                    sqlCm = new SqlCommand("CREATE DATABASE [" + SqlName(csdl_moi) + "] ON  PRIMARY ( NAME = N'" + SqlLiteral(csdl_moi) + "', FILENAME = N'" + SqlLiteral(MDF) + "', SIZE = 4000KB , FILEGROWTH = 1024KB ) " +
                                                    "LOG ON ( NAME = N'" + SqlLiteral(csdl_moi) + "_log', FILENAME = N'" + SqlLiteral(LDF) + "' , SIZE = 1024KB , FILEGROWTH = 10%)", conn_nguon);
                    sqlCm.ExecuteNonQuery();
                    // FILE = 1 takes the first backup set in the file, and REPLACE lets the
                    // restore overwrite the database just created. Each MOVE maps a logical file
                    // from the backup onto the new physical path. STATS = 10 has the server report
                    // progress in steps of 10 percent.
                    sqlCm = new SqlCommand("RESTORE DATABASE [" + SqlName(csdl_moi) + "] FROM  DISK = N'" + SqlLiteral(backupPath) + "' WITH  FILE = 1,  MOVE N'" + SqlLiteral(logicalName) + "' TO N'" + SqlLiteral(MDF) + "',  MOVE N'" + SqlLiteral(logicalLogName) + "' TO N'" + SqlLiteral(LDF) + "',  NOUNLOAD,  REPLACE,  STATS = 10", conn_nguon);
                    CommonFunctions.openConn(conn_nguon);
                    // A CommandTimeout of 0 means no limit. A restore of a large database can
                    // outlast the 30-second default, and the long-running commands below use the
                    // same setting.
                    sqlCm.CommandTimeout = 0;
                    sqlCm.ExecuteNonQuery();

                    Config.Errlog("Chuyen so du", "Lam sach dl moi");
                    //Xoa chứng từ
                    conn_dich.Open();
                    // From here on the new database is emptied of the year's activity. Every
                    // BangTK balance is set to zero before the carry steps fill accounts in, so an
                    // account with nothing carried starts the year at zero.
                    command = new SqlCommand("UPDATE BangTK SET Du_no =0,Du_co=0", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    // Each TRUNCATE empties one table of the new database only; conn_dich is bound
                    // to the new catalog, so the source keeps its rows.
                    command = new SqlCommand("Truncate Table CHITIET_NTE", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table CTNT", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table Payments_log", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    // lstHoadon is emptied with DELETE rather than TRUNCATE. SQL Server also
                    // allows DELETE on a table referenced by a foreign key, where it refuses
                    // TRUNCATE.
                    command = new SqlCommand("Delete from lstHoadon", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table App_Log", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table Mstatus", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table VATTU", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table CCDC", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table TSCD", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table VAT133", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table VAT331", conn_dich);
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    command = new SqlCommand("Truncate Table CTGHISO", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    command.CommandTimeout = 0;
                    if (command.ExecuteNonQuery() > 0)
                    {
                        App_LogDAO.InsertApp_Log("Xóa chứng từ ghi sổ CTGHISO", "Delete From CTGHISO", "", "", "Chuyển số dư", "HỆ THỐNG", "TD", conn);
                    }

                    //Sua ky ke toan
                    command = new SqlCommand("UPDATE tblDesKeToan SET Des =@des", conn_dich);
                    // For now tblDesKeToan holds the physical name. The end of the run overwrites
                    // it with the description from dbdesnew.
                    command.Parameters.AddWithValue("@des", csdl_moi);
                    CommonFunctions.openConn(conn_dich);
                    command.CommandTimeout = 0;
                    command.ExecuteNonQuery();

                    //Xoa bo DOnvi bo di bo di
                    sqlCm = new SqlCommand("Delete From DONVI Where Nam_tc =@Nam_tc AND ID <> (Select Top 1 ID From DONVI Where Nam_tc =@Nam_tc)", conn_dich);
                    // Within the working year, every DONVI row except the one SELECT TOP 1 returns
                    // is removed; rows of other years stay. Both uses of @Nam_tc share the single
                    // parameter value.
                    sqlCm.Parameters.AddWithValue("@Nam_tc", BienTc.namLamViec);
                    sqlCm.ExecuteNonQuery();
                }

                // Every later step sits in this try. A failure shows sys_chuyenCSDL_error with the
                // exception message and skips the remaining steps, and the finally closes both
                // connections.
                try
                {
                    // Unchecked: every DONVI row in the new database moves to next year. Checked
                    // (closing-balance copy): only the first DONVI row of the working year is kept.
                    if (!chkGiuanam.Checked)
                    {
                        // The working year plus one. Every DONVI row left in the new database is
                        // moved to it, whatever year it had, and this runs for an existing target
                        // as well.
                        int namlv = BienTc.namLamViec + 1;
                        {
                            command = new SqlCommand("UPDATE DONVI SET Nam_tc =@nam", conn_dich);
                            command.Parameters.AddWithValue("@nam", namlv);
                            CommonFunctions.openConn(conn_dich);
                            command.CommandTimeout = 0;
                            command.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // The year stays namLamViec in the checked branch.
                        int namlv = BienTc.namLamViec;
                        {
                            // If no DONVI row has the working year, ExecuteScalar returns null and
                            // ob.ToString() throws. That ends the run in the catch below before
                            // any balance is carried.
                            command = new SqlCommand("Select Top 1 ID From DONVI Where Nam_tc =@nam", conn_dich);
                            command.Parameters.AddWithValue("@nam", namlv);
                            CommonFunctions.openConn(conn_dich);
                            command.CommandTimeout = 0;
                            object ob = command.ExecuteScalar();
                            int _id = (int)CommonFunctions.Parse(ob.ToString(), DataType.intType);
                            // Removes every other DONVI row, of any year, leaving only the row
                            // just found.
                            command = new SqlCommand("Delete DONVI Where ID <> @ID", conn_dich);
                            command.Parameters.AddWithValue("@ID", _id);
                            CommonFunctions.openConn(conn_dich);
                            command.CommandTimeout = 0;
                            command.ExecuteNonQuery();
                        }
                    }
                    // CDFS is the table the ledger loop reads closing amounts from, and it is
                    // built through conn_nguon. A freshly restored target always gets it rebuilt
                    // for the working year. For an existing target the user chooses, and No reuses
                    // whatever CDFS already holds.
                    if (isDBExist)
                    {
                        // The question is asked from the worker thread, and the run waits on the
                        // answer.
                        if (DialogResult.Yes == CommonFunctions.thongBao("Có làm lại bảng CDFS hay không?", (int)MessageQuestion.YesNo))
                        {
                            Config.Errlog("Chuyen so du", "Tao bang CDFS");
                            MIMETO_FNC.createTableCDFS(tuNgay, denNgay, BienTc.namLamViec, conn_nguon);
                        }
                    }
                    else
                    {
                        Config.Errlog("Chuyen so du", "Tao bang CDFS");
                        MIMETO_FNC.createTableCDFS(tuNgay, denNgay, BienTc.namLamViec, conn_nguon);
                    }
                    lblChuyenSDTK.Appearance.ForeColor = Color.Blue;
                    DataTable dt_taikhoan = new DataTable();
                    string sotk;
                    string mau, nhom_cung;
                    bool latc = false;
                    BangTK_BLL bln = new BangTK_BLL();
                    // Only public accounts whose number starts with a digit below 5 are carried,
                    // in So_tk order. A number starting with a non-digit makes convert(int, ...)
                    // raise an error in SQL, which ends the run in the catch below.
                    dt_taikhoan = bln_c.loadDataTable("Select * From BangTK Where isPublic = 1 and convert(int,Left(SO_tk,1)) < 5 Order by So_tk", conn_nguon);
                    foreach (DataRow dr in dt_taikhoan.Rows)
                    {
                        // mau is the account's detail-table name from getTableName. Its first
                        // character is the group that decides how the balance is carried, here and
                        // in the detail loop.
                        sotk = dr["SO_TK"].ToString();
                        mau = CommonFunctions.getTableName(sotk, conn_nguon);
                        Config.Errlog("Chuyen so du", "Chuyen so du TK: " + sotk);
                        if (sotk != null)
                        {
                            decimal Tien_No = 0;
                            decimal Tien_Co = 0;
                            // CheckLT, run through conn, decides whether both sides carry
                            // unchanged (true) or are netted onto one side (false).
                            latc = bln.CheckLT(sotk, conn);
                            // The closing debit and credit come from CDFS through conn. A missing
                            // row leaves the amount at zero.
                            object ob = CommonFunctions.getCellValue("CDFS", "CK_NO", " Where SO_TK =N'" + SqlLiteral(sotk) + "'", conn);
                            if (ob != null)
                            {
                                Tien_No = (decimal)CommonFunctions.Parse(ob.ToString(), DataType.decimalType);
                            }
                            ob = CommonFunctions.getCellValue("CDFS", "CK_CO", " Where SO_TK =N'" + SqlLiteral(sotk) + "'", conn);
                            if (ob != null)
                            {
                                Tien_Co = (decimal)CommonFunctions.Parse(ob.ToString(), DataType.decimalType);
                            }
                            // Group 2 accounts carry only when the detail-table name contains the
                            // account number itself. Any other group 2 account gets nothing
                            // written: it keeps the zero set earlier, or its existing values when
                            // the target already existed.
                            nhom_cung = mau.Substring(0, 1);
                            if (nhom_cung.Equals("2"))
                            {
                                if (mau.Contains(sotk))
                                {
                                    // Both sides are copied unchanged: a debit of 700 and a credit
                                    // of 200 stay 700 and 200.
                                    if (latc)
                                    {
                                        command = new SqlCommand("UPDATE BangTK SET Du_no =@Tien_no,Du_co =@Tien_co Where SO_TK =@so_tk", conn_dich);
                                        command.Parameters.AddWithValue("@Tien_no", Tien_No);
                                        command.Parameters.AddWithValue("@Tien_co", Tien_Co);
                                        command.Parameters.AddWithValue("@so_tk", sotk);
                                        CommonFunctions.openConn(conn_dich);
                                        command.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // Netted: a debit of 700 and a credit of 200 give Du_no
                                        // 500 and Du_co 0. Equal sides fall to the else branch and
                                        // write 0 on both sides.
                                        if (Tien_No - Tien_Co > 0)
                                        {
                                            command = new SqlCommand("UPDATE BangTK SET Du_no =@Giatri,Du_co =0 Where SO_TK =@so_tk", conn_dich);
                                            command.Parameters.AddWithValue("@Giatri", (Tien_No - Tien_Co));
                                            command.Parameters.AddWithValue("@so_tk", sotk);
                                            CommonFunctions.openConn(conn_dich);
                                            command.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            command = new SqlCommand("UPDATE BangTK SET Du_co =@Giatri,Du_no =0 Where SO_TK =@so_tk", conn_dich);
                                            command.Parameters.AddWithValue("@Giatri", (Tien_Co - Tien_No));
                                            command.Parameters.AddWithValue("@so_tk", sotk);
                                            CommonFunctions.openConn(conn_dich);
                                            command.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (sotk.Equals("4212"))
                                {
                                    // Account 4212 is carried into 4211 in the new database, and
                                    // 4212 keeps the zero set at the start. The loop runs in So_tk
                                    // order, so 4212 comes after 4211 and its net balance is added
                                    // to what 4211 just received, the total netted onto one side.
                                    // For example, if 4211 nets to Du_co 300 and 4212 nets to Du_co
                                    // 500, the new 4211 ends with Du_co 800.
                                    command = new SqlCommand("UPDATE BangTK SET Du_no =CASE WHEN Du_no - Du_co + @Giatri > 0 THEN Du_no - Du_co + @Giatri ELSE 0 END,Du_co =CASE WHEN Du_no - Du_co + @Giatri > 0 THEN 0 ELSE Du_co - Du_no - @Giatri END Where SO_TK =@so_tk", conn_dich);
                                    // A combined total of exactly zero takes the ELSE arms and
                                    // leaves both sides at zero. A debit-heavy total, for example
                                    // 4211 at Du_no 100 plus @Giatri 50, gives Du_no 150 and Du_co
                                    // 0.
                                    command.Parameters.AddWithValue("@Giatri", (Tien_No - Tien_Co));
                                    command.Parameters.AddWithValue("@so_tk", "4211");
                                    CommonFunctions.openConn(conn_dich);
                                    command.ExecuteNonQuery();
                                }
                                else if (Tien_No - Tien_Co > 0)
                                {
                                    // Every other account is netted like the group 2 accounts
                                    // above: a debit of 1,000 and a credit of 400 give Du_no 600
                                    // and Du_co 0.
                                    command = new SqlCommand("UPDATE BangTK SET Du_no =@Giatri,Du_co =0 Where SO_TK =@so_tk", conn_dich);
                                    command.Parameters.AddWithValue("@Giatri", (Tien_No - Tien_Co));
                                    command.Parameters.AddWithValue("@so_tk", (sotk.Equals("4212") ? "4211" : sotk));
                                    CommonFunctions.openConn(conn_dich);
                                    command.ExecuteNonQuery();
                                }
                                else
                                {
                                    command = new SqlCommand("UPDATE BangTK SET Du_co =@Giatri,Du_no =0 Where SO_TK =@so_tk", conn_dich);
                                    command.Parameters.AddWithValue("@Giatri", (Tien_Co - Tien_No));
                                    command.Parameters.AddWithValue("@so_tk", (sotk.Equals("4212") ? "4211" : sotk));
                                    CommonFunctions.openConn(conn_dich);
                                    command.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    //so du chi tiet
                    lblChuyenCacChiTietTK.Appearance.ForeColor = Color.Blue;
                    dt_taikhoan = new DataTable();
                    // Detail step. The accounts are narrowed further to those whose MAU column
                    // starts with a digit above 1. The group that picks the branch still comes
                    // from getTableName's result, not from this column.
                    dt_taikhoan = bln_c.loadDataTable("Select * From BangTK Where convert(int,Left(MAU,1)) > 1 and convert(int,Left(SO_tk,1)) < 5 and isPublic = 1 Order by So_tk", conn_nguon);
                    foreach (DataRow dr in dt_taikhoan.Rows)
                    {
                        sotk = dr["SO_TK"].ToString();
                        mau = CommonFunctions.getTableName(sotk, conn_nguon);
                        // Summary table on the current database. It is created through conn by
                        // Tao_BangTH and then filled for the period by proc_TaoLgTinh.
                        string bangtonghop = "TH" + sotk;
                        nhom_cung = mau.Substring(0, 1);
                        Config.Errlog("Chuyen so du", "Chuyen chi tiet TK: " + sotk);
                        // Group codes with no case here, such as 1, 3 and 4, get no detail carry.
                        switch (nhom_cung)
                        {
                            case "2":
                                // Same filter as the ledger step: only a detail table whose name
                                // contains the account number is rebuilt.
                                if (mau.Contains(sotk))
                                {
                                    try
                                    {
                                        MIMETO_FNC.Tao_BangTH(bangtonghop, conn);
                                        // Stored procedure on conn_nguon. For the parent account
                                        // and period it returns the rows read below through MA_DT,
                                        // TEN_DT, MA_NHOM, DUCK_NO and DUCK_CO.
                                        command = new SqlCommand("proc_TaoLgTinh", conn_nguon);
                                        command.CommandType = CommandType.StoredProcedure;
                                        command.Parameters.AddWithValue("@TK_CHA", sotk);
                                        command.Parameters.AddWithValue("@bangTH", bangtonghop);
                                        command.Parameters.AddWithValue("@tu", tuNgay);
                                        command.Parameters.AddWithValue("@den", denNgay);
                                        CommonFunctions.openConn(conn_nguon);
                                        SqlDataAdapter adap = new SqlDataAdapter(command);
                                        DataTable dtchitiet = new DataTable();
                                        adap.Fill(dtchitiet);
                                        // One insert statement is reused for every row with fresh
                                        // parameters. Each row is netted onto one side: DUCK_NO
                                        // 300 and DUCK_CO 500 give du_no 0 and du_co 200.
                                        string sqlstr = "insert into [" + mau + "](ma_dt,ten_dt,du_no,du_co,ma_nhom) values(@madt,@tendt,@duno,@duco,@nhom)";
                                        foreach (DataRow drow in dtchitiet.Rows)
                                        {
                                            decimal Tien_No = 0;
                                            decimal Tien_Co = 0;
                                            string ma_dt = drow["MA_DT"].ToString();
                                            string ten_dt = drow["TEN_DT"].ToString();
                                            string ma_nhom = drow["MA_NHOM"].ToString();
                                            Tien_No = (decimal)CommonFunctions.Parse(drow["DUCK_NO"].ToString(), DataType.decimalType);
                                            Tien_Co = (decimal)CommonFunctions.Parse(drow["DUCK_CO"].ToString(), DataType.decimalType);
                                            // Rows are matched on Ma_dt in the new database. A
                                            // missing code is inserted with its name and group; an
                                            // existing code only has its balances replaced and
                                            // keeps its name and group.
                                            if (!CommonFunctions.checkExistRow(mau, " Where Ma_dt=N'" + SqlLiteral(ma_dt) + "'", conn_dich))
                                            {
                                                if (Tien_No - Tien_Co > 0)
                                                {
                                                    command = new SqlCommand(sqlstr, conn_dich);
                                                    command.Parameters.AddWithValue("@madt", ma_dt);
                                                    command.Parameters.AddWithValue("@tendt", ten_dt);
                                                    command.Parameters.AddWithValue("@duno", Tien_No - Tien_Co);
                                                    command.Parameters.AddWithValue("@duco", 0);
                                                    command.Parameters.AddWithValue("@nhom", ma_nhom);
                                                    command.ExecuteNonQuery();
                                                }
                                                else
                                                {
                                                    command = new SqlCommand(sqlstr, conn_dich);
                                                    command.Parameters.AddWithValue("@madt", ma_dt);
                                                    command.Parameters.AddWithValue("@tendt", ten_dt);
                                                    command.Parameters.AddWithValue("@duno", 0);
                                                    command.Parameters.AddWithValue("@duco", Tien_Co - Tien_No);
                                                    command.Parameters.AddWithValue("@nhom", ma_nhom);
                                                    command.ExecuteNonQuery();
                                                }
                                            }
                                            else
                                            {
                                                // Existing codes are netted the same way: DUCK_NO
                                                // 500 and DUCK_CO 200 give Du_no 300 and Du_co 0.
                                                // Equal sides write zero on both.
                                                if (Tien_No - Tien_Co > 0)
                                                {
                                                    command = new SqlCommand("UPDATE [" + mau + "] SET Du_no =@Giatri,Du_co =0 Where Ma_dt =@ma", conn_dich);
                                                    command.Parameters.AddWithValue("@Giatri", (Tien_No - Tien_Co));
                                                    command.Parameters.AddWithValue("@ma", ma_dt);
                                                    CommonFunctions.openConn(conn_dich);
                                                    command.ExecuteNonQuery();
                                                }
                                                else
                                                {
                                                    command = new SqlCommand("UPDATE [" + mau + "] SET Du_co =@Giatri,Du_no =0  Where Ma_dt =@ma", conn_dich);
                                                    command.Parameters.AddWithValue("@Giatri", (Tien_Co - Tien_No));
                                                    command.Parameters.AddWithValue("@ma", ma_dt);
                                                    CommonFunctions.openConn(conn_dich);
                                                    command.ExecuteNonQuery();
                                                }
                                            }
                                        }
                                        dtchitiet.Dispose();
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure on one account is written to the error log and
                                        // the loop moves on. Rows already written for that account
                                        // stay as they are.
                                        Config.Errlog("Chuyen so du", "Loi khi chuyen chi tiet TK: " + sotk);
                                    }
                                }
                                break;
                            case "5":
                                // Group 5: the account's pricing kind picks the helper. Kind 2
                                // goes to no_gia_New and kind 1 to lam_gia_Gianhap. Any other
                                // value goes to a per-receipt routine, the HSD variant when
                                // getKPrice_HSD is true. An error outside those helpers' per-row
                                // catches ends the whole run in the catch below.
                                int _k = bln_price.getKPrice(sotk, conn_nguon);
                                if (_k == 2)
                                {
                                    no_gia_New(sotk, mau, conn_nguon, conn_dich);
                                }
                                else if (_k == 1)
                                {
                                    lam_gia_Gianhap(sotk, mau, conn_nguon, conn_dich);
                                }
                                else
                                {
                                    // The HSD flag is read through conn, while the pricing kind
                                    // above is read through conn_nguon.
                                    bool hsd = bln_price.getKPrice_HSD(sotk, conn);
                                    if (hsd)
                                    {
                                        lam_gia_Donnhap_HSD(sotk, mau, conn_nguon, conn_dich);
                                    }
                                    else
                                    {
                                        lam_gia_Donnhap(sotk, mau, conn_nguon, conn_dich);
                                    }
                                }
                                break;
                            case "6":
                                // Group 6: trans_NTE rebuilds the detail table from per-Ngoai_te
                                // totals.
                                trans_NTE(sotk, mau, conn_nguon, conn_dich);
                                break;
                            case "7":
                                // Group 7 accounts starting with 214 are skipped; the rest go to
                                // trans_TSCD.
                                if (!sotk.StartsWith("214"))
                                {
                                    trans_TSCD(sotk, mau, conn_nguon, conn_dich);
                                }
                                break;
                            case "8":
                                trans_CCDC(sotk, mau, conn_nguon, conn_dich);
                                break;
                            default:
                                break;
                        }
                    }
                    // These two Update_database routines run on the new database after every carry
                    // step has written to it.
                    Update_database.upDuDK(conn_dich);
                    Update_database.upDuDK_Chitiet(conn_dich);
                    //Xóa dữ liệu menuitem & orderlist
                    if (CommonFunctions.TableExisted("Menuitem", conn_dich))
                    {
                        // Menuitem and Orderlist are emptied only when they exist, so a database
                        // without them does not raise an error here.
                        CommonFunctions.openConn(conn_dich);
                        command = new SqlCommand("Truncate Table Menuitem", conn_dich);
                        command.CommandTimeout = 0;
                        CommonFunctions.openConn(conn_dich);
                        command.ExecuteNonQuery();
                    }
                    if (CommonFunctions.TableExisted("Orderlist", conn_dich))
                    {
                        CommonFunctions.openConn(conn_dich);
                        command = new SqlCommand("Truncate Table Orderlist", conn_dich);
                        command.CommandTimeout = 0;
                        CommonFunctions.openConn(conn_dich);
                        command.ExecuteNonQuery();
                    }
                    //DMCNO_DK
                    command = new SqlCommand("Truncate Table DMCNO_DK", conn_dich);
                    // DMCNO_DK is emptied first and then refilled below from the debt report rows
                    // whose remaining CNO is positive.
                    command.CommandTimeout = 0;
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                    //chuyen cong no sang ky sau
                    dsReport _ds = new dsReport();
                    Report_BLL bln_rpt = new Report_BLL();
                    // Both report calls fill the same dataset through conn for account
                    // BienTc.TK_CNO. The loop then reads its BangkeCNO_HD table.
                    _ds = bln_rpt.bc_BangkeCNO_HD_DK_All(_ds, BienTc.TK_CNO, conn);
                    _ds = bln_rpt.bc_BangkeCNO_HD_All(_ds, BienTc.TK_CNO, conn);
                    // Each row's THANH_TIEN and CNO can be changed in place before the values are
                    // read back out for the insert.
                    foreach (DataRow dr in _ds.BangkeCNO_HD.Rows)
                    {
                        decimal _tienTT = 0;
                        decimal _tien = (decimal)CommonFunctions.Parse(dr["THANH_TIEN"].ToString(), DataType.decimalType);
                        int _id = (int)CommonFunctions.Parse(dr["ID_REC"].ToString(), DataType.intType);
                        int _loai = (int)CommonFunctions.Parse(dr["LOAI"].ToString(), DataType.intType);
                        decimal _tienThue = 0;
                        // Payments are summed from Payments_log on conn, with isPublic = 1 and
                        // matched on Loai only.
                        SqlCommand sqlcmd = new SqlCommand("Select Sum(TTNOW) as THANH_TIEN from Payments_log WHERE isPublic =1 AND Loai =@Loai", conn);
                        sqlcmd.Parameters.AddWithValue("@Loai", _loai);
                        object o = sqlcmd.ExecuteScalar();
                        if (o != null)
                        {
                            _tienTT = (decimal)CommonFunctions.Parse(o.ToString(), DataType.decimalType);
                        }
                        // A positive ID_REC adds the VAT331 tax of the entries under that ID_REC
                        // to THANH_TIEN, so the carried total includes tax.
                        if (_id > 0)
                        {
                            sqlcmd = new SqlCommand("Select Sum(Thue_VAT) from VAT331 WHERE isPublic =1 AND Loai in (Select Loai From CTGHISO Where ID_REC =@ID_REC)", conn);
                            sqlcmd.Parameters.AddWithValue("@ID_REC", _id);
                            o = sqlcmd.ExecuteScalar();
                            if (o != null)
                            {
                                _tienThue = (decimal)CommonFunctions.Parse(o.ToString(), DataType.decimalType);
                                dr["THANH_TIEN"] = _tien + _tienThue;
                            }
                        }
                        // Remaining debt is amount plus tax minus paid: 10,000 + 1,000 - 4,000
                        // gives 7,000.
                        dr["CNO"] = _tien + _tienThue - _tienTT;
                        string So_hd = dr["SO_HD"].ToString();
                        DateTime Ngay = (DateTime)CommonFunctions.Parse(dr["NGAY"].ToString(), CommonFunctions.IS_DATE);
                        string Ma_dt = dr["MA_DT"].ToString();
                        string Ten_dt = dr["TEN_DT"].ToString();
                        decimal TTIEN = (decimal)CommonFunctions.Parse(dr["THANH_TIEN"].ToString(), DataType.decimalType);
                        decimal CNO = (decimal)CommonFunctions.Parse(dr["CNO"].ToString(), DataType.decimalType);
                        // NGAY and HANTT are parsed as dates; the parsed values fill NGAYGS,
                        // NGAYCT and NGAYTT below.
                        DateTime Hantt = (DateTime)CommonFunctions.Parse(dr["HANTT"].ToString(), CommonFunctions.IS_DATE);
                        String GhiChu = dr["GHICHU"].ToString();
                        string mst = dr["MST"].ToString();
                        string noi_dung = dr["NOI_DUNG"].ToString();
                        string nhom = dr["NHOM"].ToString();
                        decimal TienNT = (decimal)CommonFunctions.Parse(dr["TIEN_NT"].ToString(), DataType.decimalType);
                        decimal Ty_Gia = (decimal)CommonFunctions.Parse(dr["TY_GIA"].ToString(), DataType.decimalType);
                        string Ten_NV = dr["TEN_NV"].ToString();
                        string Bill_no = dr["BILL_NO"].ToString();
                        // Only a positive remainder is carried. Fully paid or overpaid rows are
                        // dropped.
                        if (CNO > 0)
                        {
                            // The VALUES list binds @TK_NO to both TK_NO and TK_CO, so both
                            // columns get BienTc.TK_CNO. isDaTT is 0 and isPublic is 1. NGAYGS and
                            // NGAYCT both take NGAY, and NGAYTT takes HANTT.
                            command = new SqlCommand("INSERT INTO DMCNO_DK(SOCT,NGAYGS,NGAYCT,NOI_DUNG,TK_NO,TK_CO,\r\n" +
                            "TIEN,MA_DT,TEN_DT,isDaTT,NGAYTT,isPublic)\r\n" +
                            "VALUES(\r\n" +
                            "@SOCT,@NGAYGS,@NGAYCT,@NOI_DUNG,@TK_NO,@TK_NO,@TIEN,@MA_DT,\r\n" +
                            "@TEN_DT,0,@NGAYTT,1)", conn_dich);
                            command.Parameters.AddWithValue("@SOCT", So_hd);
                            command.Parameters.AddWithValue("@NGAYGS", Ngay);
                            command.Parameters.AddWithValue("@NGAYCT", Ngay);
                            command.Parameters.AddWithValue("@NOI_DUNG", noi_dung);
                            command.Parameters.AddWithValue("@TK_NO", BienTc.TK_CNO);
                            command.Parameters.AddWithValue("@TIEN", CNO);
                            command.Parameters.AddWithValue("@MA_DT", Ma_dt);
                            command.Parameters.AddWithValue("@TEN_DT", Ten_dt);
                            command.Parameters.AddWithValue("@NGAYTT", Hantt);
                            command.CommandTimeout = 0;
                            command.ExecuteNonQuery();
                        }
                    }
                    lblKetThuc.Appearance.ForeColor = Color.Blue;
                    // The success message appears before the description update and XML
                    // registration below. The empty catch around those two steps hides any failure
                    // in them.
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_chuyenCSDL"), NOTIFY.MACDINH);
                    try
                    {
                        CommonFunctions.openConn(conn_dich);
                        // Replaces the physical name stored earlier with the description typed in
                        // txtCSDLmoi.
                        command = new SqlCommand("Update tblDesKeToan SET des =@des", conn_dich);
                        command.Parameters.AddWithValue("@des", dbdesnew);
                        command.ExecuteNonQuery();
                        //sua ky ke toan
                        DataTable csdltable = new DataTable();
                        // The XML database list is read, a row is added only for a database this
                        // run created (id 0, public), and the file is rewritten in both cases.
                        csdltable = xmlTools.xmlRead_DB(BienTc.dbs_xml_file, true);
                        if (!isDBExist)
                        {
                            DataRow _dr = csdltable.NewRow();
                            _dr["name"] = dbnew;
                            _dr["des"] = dbdesnew;
                            _dr["isPublic"] = true;
                            _dr["id"] = 0;
                            csdltable.Rows.Add(_dr);
                        }
                        xmlTools.CreateXML_DB(BienTc.dbs_xml_file, csdltable);
                    }
                    catch
                    {
                    }
                }
                catch (Exception ex)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_chuyenCSDL_error") + ex.Message + ")", NOTIFY.LOI);
                }
                finally
                {
                    // Closes both connections after the inner steps. The outer finally closes
                    // conn_nguon once more.
                    CommonFunctions.closeConn(conn_nguon);
                    CommonFunctions.closeConn(conn_dich);
                }
            }
            catch (Exception ex)
            {
                // Reached for failures before the inner try, such as the backup, CREATE, RESTORE,
                // cleanup or the DONVI delete. The marquee is also stopped in the finally.
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chuyenCSDL_error") + ex.Message + ")", NOTIFY.LOI);
                marqueeProgressBarControl1.Properties.Stopped = true;
            }
            finally
            {
                CommonFunctions.closeConn(conn_nguon);
                // The App_Log entry goes through conn with BienTc.csdl_lv and the working year,
                // whether the run succeeded or failed.
                App_LogDAO.InsertApp_Log("Kết chuyển",
                                        "Chuyển số dư sang kỳ sau cho dữ liệu: " + BienTc.csdl_lv + " năm " + BienTc.namLamViec.ToString(), "", "", "", "HỆ THỐNG", "TD", conn);
                marqueeProgressBarControl1.Properties.Stopped = true;
            }
        }
        
        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs once when the form opens. It reads the file names the restore needs, lets the
        /// worker touch controls, and fills in the default target names.
        /// </summary>
        private void frmNext_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            CommonFunctions.openConn(conn_nguon);
            current_db_path = Config.getDB_physical_name(0, conn);
            current_db_path_log = Config.getDB_physical_name(1, conn);
            // Logical files 1 and 2 become logicalName and logicalLogName, the MOVE sources of the
            // RESTORE in chuyensd.
            logicalName = Config.getDB_Logical_name(1, conn);
            logicalLogName = Config.getDB_Logical_name(2, conn);
            // This setting is static and process-wide. It turns off the cross-thread check for
            // every control, not only this form's, and it stays off after the form closes.
            Control.CheckForIllegalCrossThreadCalls = false;
            txtCSDLcu.Text = BienTc.dbName;
            // Default target: the current name followed by next year, so ABC with working year N
            // gives ABC followed by N+1. Setting Text fires TextChanged, which fills txtDBMoi.
            txtCSDLmoi.Text = BienTc.dbName + (BienTc.namLamViec + 1).ToString();
            RefreshNgonNgu();
        }
        /// <summary>
        /// Replaces the designer captions with strings from BienTc.rm, looked up in the current UI
        /// culture by fixed keys.
        /// </summary>
        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmNext");
            gcCSDLCU.Text = BienTc.rm.GetString("frmNextgcCSDLCU");
            gcCSDLMoi.Text = BienTc.rm.GetString("frmNextgcCSDLMoi");
            gcThaoTac.Text = BienTc.rm.GetString("frmNextgcThaoTac");
            lblTDLNamMoi.Text = BienTc.rm.GetString("frmNextlblTDLNamMoi");
            lblChuyenSDTK.Text = BienTc.rm.GetString("frmNextlblChuyenSDTK");
            lblChuyenCacChiTietTK.Text = BienTc.rm.GetString("frmNextlblChuyenCacChiTietTK");
            lblKetThuc.Text = BienTc.rm.GetString("frmNextlblKetThuc");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            gcTienTrinh.Text = BienTc.rm.GetString("TienTrinhXuLy");
            chkGiuanam.Text = BienTc.rm.GetString("chkGiuanam");
        }

        private void no_gia_New(string so_tk, string mau, SqlConnection conn_goc, SqlConnection conn_dich)
        {
            if (CommonFunctions.TableExisted(mau, conn_goc))
            {
                CommonFunctions.openConn(conn_dich);
                SqlCommand sqlcm = new SqlCommand("Update [dbo].[" + mau + "] SET Ton_DK =0, Don_Gia =0, Thanh_Tien =0", conn_dich);
                sqlcm.ExecuteNonQuery();
                // The procedure runs through conn, not conn_goc, and reaches the new database
                // through @DB_Dich rather than through conn_dich.
                CommonFunctions.openConn(conn);
                sqlcm = new SqlCommand("proc_ChuyenSD_5CT_BQuan", conn);
                sqlcm.Parameters.AddWithValue("@SO_TK", so_tk);
                sqlcm.Parameters.AddWithValue("@MAU", mau);
                sqlcm.Parameters.AddWithValue("@TuNgay", tuNgay);
                // The end passed is one day past denNgay, that is 2 January of the following year.
                sqlcm.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                sqlcm.Parameters.AddWithValue("@DB_Dich", csdl_moi);
                sqlcm.CommandType = CommandType.StoredProcedure;
                sqlcm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds the per-lot price table Gia plus the account number in the new database from
        /// stock on hand at denNgay in the source. It then sets each item's Ton_DK and Thanh_Tien
        /// to the sums of its lots. Both the detail table and the price table must exist in the
        /// source, or nothing is done.
        /// </summary>
        private void lam_gia(string so_tk, string mau, SqlConnection conn_goc, SqlConnection conn_dich)
        {
            SqlCommand sql;
            string view_table = "Gia" + so_tk;
            // Work-table name handed to Khohang_DB, prefixed with BienTc.pcName.
            string table_ton_dau = BienTc.pcName + "_temp_XKGV" + so_tk;
            if (CommonFunctions.TableExisted(mau, conn_goc) && CommonFunctions.TableExisted(view_table, conn_goc))
            {
                CommonFunctions.openConn(conn_dich);
                sql = new SqlCommand("Truncate Table [dbo].[" + view_table + "]", conn_dich);
                sql.ExecuteNonQuery();
                sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = 0,Thanh_Tien=0 ", conn_dich);
                CommonFunctions.openConn(conn_dich);
                sql.ExecuteNonQuery();
                // Items come from the source detail table, public rows only, in Ma_VT order.
                sql = new SqlCommand("SELECT * FROM [dbo].[" + mau + "] WHERE isPublic =1 Order by Ma_VT", conn_goc);
                CommonFunctions.openConn(conn_goc);
                SqlDataAdapter adap = new SqlDataAdapter(sql);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    //chay cho tung dong
                    DataTable dtNhap = new DataTable();
                    string Ma_VT = dr["Ma_VT"].ToString();
                    // The CK licence uses the variant with one fewer argument. Both results are
                    // read through luongTon, Don_Gia and CKhau.
                    if (BienTc.lic == "CK")
                    {
                        dtNhap = Khohang_DB.do_NXT_GianhapCK(table_ton_dau, so_tk, Ma_VT, 0, denNgay, conn_goc);
                    }
                    else
                    {
                        dtNhap = Khohang_DB.do_NXT_Gianhap(table_ton_dau, so_tk, Ma_VT, 0, 0, denNgay, conn_goc);
                    }
                    foreach (DataRow dtr in dtNhap.Rows)
                    {
                        decimal So_Luong = 0;
                        decimal Don_Gia = 0, CKhau = 0;
                        So_Luong = (decimal)CommonFunctions.Parse(dtr["luongTon"].ToString(), DataType.decimalType);
                        Don_Gia = (decimal)CommonFunctions.Parse(dtr["Don_Gia"].ToString(), DataType.decimalType);
                        CKhau = (decimal)CommonFunctions.Parse(dtr["CKhau"].ToString(), DataType.decimalType);
                        sql = new SqlCommand("Insert into [dbo].[" + view_table + "] (Ma_VT,Gia,So_lg,TTien,CKhau,isPublic) VALUES (@Ma,@Gia,@Luong,@Tien,@Ckhau,1)", conn_dich);
                        sql.Parameters.AddWithValue("@Luong", So_Luong);
                        sql.Parameters.AddWithValue("@Gia", Don_Gia);
                        // The lot amount is quantity times price, so 5 at 20 gives 100. CKhau is
                        // stored alongside but is not subtracted.
                        sql.Parameters.AddWithValue("@Tien", So_Luong * Don_Gia);
                        sql.Parameters.AddWithValue("@Ma", Ma_VT);
                        sql.Parameters.AddWithValue("@Ckhau", CKhau);
                        CommonFunctions.openConn(conn_dich);
                        sql.ExecuteNonQuery();
                    }
                }
                // A failure in either total update is rethrown to chuyensd and ends the run there.
                try
                {
                    // Correlated subqueries set each item's totals from its lots. SUM over no rows
                    // is NULL, not 0, so an item with no lots gets NULL.
                    sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = (SELECT SUM(b.So_Lg) FROM [dbo].[" + view_table + "] AS b WHERE b.ma_vt = [dbo].[" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    sql.ExecuteNonQuery();
                    sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Thanh_Tien = (SELECT SUM(b.TTien) FROM [dbo].[" + view_table + "] AS b WHERE b.ma_vt = [dbo].[" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    sql.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Pricing kind 1. Takes each item's Ck_luong and Ck_Tien from the stock summary report and
        /// stores one price row per item with Gia = amount / quantity, so 12 units worth 600 give
        /// 50. It then offers to remove items with no price row and recomputes the detail totals.
        /// </summary>
        private void lam_gia_Gianhap(string so_tk, string mau, SqlConnection conn_goc, SqlConnection conn_dich)
        {
            SqlCommand sql;
            string view_table = "Gia" + so_tk;
            if (CommonFunctions.TableExisted(mau, conn_goc) && CommonFunctions.TableExisted(view_table, conn_goc))
            {
                CommonFunctions.openConn(conn_dich);
                sql = new SqlCommand("Truncate Table [dbo].[" + view_table + "]", conn_dich);
                sql.ExecuteNonQuery();
                sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = 0,Thanh_Tien=0 ", conn_dich);
                CommonFunctions.openConn(conn_dich);
                sql.ExecuteNonQuery();
                Ctiet_DAL dal = new Ctiet_DAL();
                dsReport ds = new dsReport();
                // The report covers the whole period through conn, with mode 2 and the
                // detail-table name. The loop reads its rptTHKHO table.
                ds = dal.BaoCao_TonghopKho_Haveprice(ds, tuNgay, denNgay, 0, so_tk, "", mau, 2, "", conn);
                foreach (DataRow dr in ds.Tables["rptTHKHO"].Rows)
                {
                    try
                    {
                        string Ma_VT = dr["Ma_VT"].ToString();
                        decimal So_Luong = (decimal)CommonFunctions.Parse(dr["Ck_luong"].ToString(), DataType.decimalType);
                        decimal Tien = (decimal)CommonFunctions.Parse(dr["Ck_Tien"].ToString(), DataType.decimalType);
                        // Decimal division by zero throws DivideByZeroException. The empty catch
                        // below then drops that item, so a zero-quantity item gets no price row.
                        decimal Don_Gia = Tien / So_Luong;
                        sql = new SqlCommand("INSERT INTO [" + view_table + "](Ma_vt,Gia,So_lg, TTien, isPublic) VALUES(@Ma_vt,@Gia,@So_lg, @TTien,1)", conn_dich);
                        sql.Parameters.AddWithValue("@Ma_vt", Ma_VT);
                        sql.Parameters.AddWithValue("@Gia", Don_Gia);
                        sql.Parameters.AddWithValue("@So_lg", So_Luong);
                        sql.Parameters.AddWithValue("@TTien", Tien);
                        sql.ExecuteNonQuery();
                    }
                    catch
                    {
                    }
                }
                // Asked once per account from the worker thread. Yes deletes from the new detail
                // table every item with no price row, which includes the zero-quantity items
                // skipped above.
                if (CommonFunctions.thongBao("Bạn có muốn xóa bỏ các mặt hàng không còn lượng tồn kho của tìa khoản " + so_tk + " không?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                {
                    sql = new SqlCommand("DELETE [" + mau + "] WHERE Ma_VT NOT IN (SELECT MA_VT FROM [" + view_table + "])", conn_dich);
                    sql.ExecuteNonQuery();
                }
                try
                {
                    // When such items are kept, their totals come out NULL, as in lam_gia.
                    sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = (SELECT SUM(b.So_Lg) FROM [" + view_table + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    sql.ExecuteNonQuery();
                    sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Thanh_Tien = (SELECT SUM(b.TTien) FROM [" + view_table + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    sql.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Per-receipt pricing. Clears the price table and totals in the new database and refills
        /// the price table, through a stored procedure for the CK licence or from the stock summary
        /// report otherwise. It then recomputes each item's totals from its price rows.
        /// </summary>
        private void lam_gia_Donnhap(string so_tk, string mau, SqlConnection conn_goc, SqlConnection conn_dich)
        {
            SqlCommand sql;
            string view_table = "Gia" + so_tk;
            if (CommonFunctions.TableExisted(mau, conn_goc) && CommonFunctions.TableExisted(view_table, conn_goc))
            {
                CommonFunctions.openConn(conn_dich);
                sql = new SqlCommand("Truncate Table  [dbo].[" + view_table + "]", conn_dich);
                sql.ExecuteNonQuery();
                sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = 0,Thanh_Tien=0 ", conn_dich);
                CommonFunctions.openConn(conn_dich);
                sql.ExecuteNonQuery();
                CommonFunctions.openConn(conn);
                if (BienTc.lic == "CK")
                {
                    // For the CK licence the procedure on conn fills the new database named by
                    // @DB_Dich, and no deletion prompt is shown on this path.
                    sql = new SqlCommand("proc_ChuyenSD_5CT_DHCK", conn);
                    sql.Parameters.AddWithValue("@SO_TK", so_tk);
                    sql.Parameters.AddWithValue("@MAU", mau);
                    sql.Parameters.AddWithValue("@TuNgay", tuNgay);
                    sql.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                    sql.Parameters.AddWithValue("@DB_Dich", csdl_moi);
                    sql.CommandType = CommandType.StoredProcedure;
                    sql.ExecuteNonQuery();
                }
                else
                {
                    // Without the CK licence, the same report as lam_gia_Gianhap supplies one row
                    // per item.
                    Ctiet_DAL dal = new Ctiet_DAL();
                    dsReport ds = new dsReport();
                    ds = dal.BaoCao_TonghopKho_Haveprice(ds, tuNgay, denNgay, 0, so_tk, "", mau, 2, "", conn);
                    foreach (DataRow dr in ds.Tables["rptTHKHO"].Rows)
                    {
                        try
                        {
                            string Ma_VT = dr["Ma_VT"].ToString();
                            decimal So_Luong = (decimal)CommonFunctions.Parse(dr["Ck_luong"].ToString(), DataType.decimalType);
                            decimal Tien = (decimal)CommonFunctions.Parse(dr["Ck_Tien"].ToString(), DataType.decimalType);
                            decimal Don_Gia = 0;
                            // A zero quantity keeps the amount as the price instead of dividing:
                            // quantity 0 with amount 500 gives Gia 500, so the item still gets a
                            // price row.
                            if (So_Luong != 0)
                            {
                                Don_Gia = Tien / So_Luong;
                            }
                            else
                            {
                                Don_Gia = Tien;
                            }
                            sql = new SqlCommand("INSERT INTO [" + view_table + "](Ma_vt,Gia,So_lg, TTien, isPublic) VALUES(@Ma_vt,@Gia,@So_lg, @TTien,1)", conn_dich);
                            sql.Parameters.AddWithValue("@Ma_vt", Ma_VT);
                            sql.Parameters.AddWithValue("@Gia", Don_Gia);
                            sql.Parameters.AddWithValue("@So_lg", So_Luong);
                            sql.Parameters.AddWithValue("@TTien", Tien);
                            sql.ExecuteNonQuery();
                        }
                        catch
                        {
                        }
                    }
                    // Yes removes items that got no price row, meaning items the report did not
                    // return or whose insert threw.
                    if (CommonFunctions.thongBao("Bạn có muốn xóa bỏ các mặt hàng không còn lượng tồn kho của tìa khoản " + so_tk + " không?", (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        sql = new SqlCommand("DELETE [" + mau + "] WHERE Ma_VT NOT IN (SELECT MA_VT FROM [" + view_table + "])", conn_dich);
                        sql.ExecuteNonQuery();
                    }
                }
                // These totals run on both paths, so after the procedure path too each item's
                // Ton_DK and Thanh_Tien are the sums of its price rows.
                try
                {
                    sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = (SELECT SUM(b.So_Lg) FROM [" + view_table + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    sql.ExecuteNonQuery();
                    sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Thanh_Tien = (SELECT SUM(b.TTien) FROM [" + view_table + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    sql.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Same as the stored-procedure path of lam_gia_Donnhap, but proc_ChuyenSD_5CT_DHCK runs
        /// whatever BienTc.lic holds, and no deletion prompt is shown.
        /// </summary>
        private void lam_gia_Donnhap_HSD(string so_tk, string mau, SqlConnection conn_goc, SqlConnection conn_dich)
        {
            SqlCommand sql;
            string view_table = "Gia" + so_tk;
            if (CommonFunctions.TableExisted(mau, conn_goc) && CommonFunctions.TableExisted(view_table, conn_goc))
            {
                CommonFunctions.openConn(conn_dich);
                sql = new SqlCommand("Truncate Table  [dbo].[" + view_table + "]", conn_dich);
                sql.ExecuteNonQuery();
                sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = 0,Thanh_Tien=0 ", conn_dich);
                CommonFunctions.openConn(conn_dich);
                sql.ExecuteNonQuery();
                CommonFunctions.openConn(conn);
                sql = new SqlCommand("proc_ChuyenSD_5CT_DHCK", conn);
                sql.Parameters.AddWithValue("@SO_TK", so_tk);
                sql.Parameters.AddWithValue("@MAU", mau);
                sql.Parameters.AddWithValue("@TuNgay", tuNgay);
                sql.Parameters.AddWithValue("@DenNgay", denNgay.AddDays(1));
                sql.Parameters.AddWithValue("@DB_Dich", csdl_moi);
                sql.CommandType = CommandType.StoredProcedure;
                sql.ExecuteNonQuery();
                try
                {
                    sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Ton_DK = (SELECT SUM(b.So_Lg) FROM [" + view_table + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    sql.ExecuteNonQuery();
                    sql = new SqlCommand("UPDATE [dbo].[" + mau + "] SET Thanh_Tien = (SELECT SUM(b.TTien) FROM [" + view_table + "] AS b WHERE b.ma_vt = [" + mau + "].ma_vt)", conn_dich);
                    CommonFunctions.openConn(conn_dich);
                    sql.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Group 7. Builds rptSOTHTS rows from the source detail table, one per Ma_VT and TK pair,
        /// and fills the other columns from SOTHTSCD_DAL lookups at denNgay. It then updates the
        /// matching rows of the new detail table and deletes the rows flagged Giam.
        /// </summary>
        private void trans_TSCD(string so_tk, string mau, SqlConnection conn_goc, SqlConnection conn_dich)
        {
            BangTK_BLL bln_tk = new BangTK_BLL();
            SOTHTSCD_DAL dal = new SOTHTSCD_DAL();
            dsReport ds = new dsReport();
            DataTable dtChitiet = new DataTable();
            string ma_tt = so_tk;
            string tk = "";
            // The mau argument is recomputed from the source through getTableName, so the table
            // written is whatever name that returns for this account.
            mau = CommonFunctions.getTableName(ma_tt, conn_goc);
            if (CommonFunctions.TableExisted(mau, conn_goc))
            {
                // loadMau with TC, 1 and true over the whole period supplies the rows; the code
                // reads Ma_VT, TK, Giam, Lidogiam and CPKhac from each.
                dtChitiet = dal.loadMau(mau, "TC", 1, true, ma_tt, tuNgay, denNgay, conn_goc);
                foreach (DataRow dr in dtChitiet.Rows)
                {
                    tk = dr["Ma_VT"].ToString();
                    string taikhoan_te = dr["TK"].ToString();
                    DataRow drTHTSCD = ds.Tables["rptSOTHTS"].NewRow();
                    if (dr["Ma_VT"] != null)
                    {
                        drTHTSCD["Ma_VT"] = tk;
                    }
                    else
                    {
                        drTHTSCD["Ma_VT"] = "";
                    }
                    if (dr["TaiKhoan"] != null)
                    {
                        drTHTSCD["TK"] = taikhoan_te;
                    }

                    // Each lookup runs its own query on the source for the Ma_VT and TK pair as of
                    // denNgay. Thanh_tien takes getMAX_NGGIA's value.
                    drTHTSCD["Haomon"] = dal.getHaomon(tk, taikhoan_te, denNgay, 0, conn_goc);
                    drTHTSCD["So_luong"] = dal.getSo_Luong(tk, taikhoan_te, denNgay, 0, conn_goc);
                    drTHTSCD["Thanh_tien"] = dal.getMAX_NGGIA(tk, taikhoan_te, denNgay, 0, conn_goc);
                    Decimal LKNam = dal.getLKNamTSCD(tk, taikhoan_te, denNgay, 0, conn_goc);
                    drTHTSCD["LKNam"] = LKNam;
                    decimal GTCon = dal.Load_GTconlai(tk, "", taikhoan_te, denNgay, 0, conn_goc);
                    drTHTSCD["GTCon"] = GTCon;
                    drTHTSCD["Giam"] = dr["Giam"];
                    drTHTSCD["Lidogiam"] = dr["Lidogiam"];
                    drTHTSCD["CPKhac"] = dr["CPKhac"];
                    ds.Tables["rptSOTHTS"].Rows.Add(drTHTSCD);
                }

                foreach (DataRow drow in ds.rptSOTHTS.Rows)
                {
                    try
                    {
                        CommonFunctions.openConn(conn_dich);
                        tk = drow["Ma_VT"].ToString();
                        string tai_khoan_te = drow["TK"].ToString();
                        string lido = drow["Lidogiam"].ToString();
                        decimal So_luong = (decimal)CommonFunctions.Parse(drow["So_luong"].ToString(), DataType.decimalType);
                        decimal tien = (decimal)CommonFunctions.Parse(drow["Thanh_tien"].ToString(), DataType.decimalType);
                        // Unit price is Thanh_tien / So_luong, with a zero quantity treated as 1:
                        // 90,000 over 3 gives 30,000, and 90,000 over 0 gives 90,000.
                        decimal Don_gia = tien / ((So_luong != 0) ? So_luong : 1);
                        decimal CPKhac = (decimal)CommonFunctions.Parse(drow["CPKhac"].ToString(), DataType.decimalType);
                        decimal LKnam = (decimal)CommonFunctions.Parse(drow["LKNam"].ToString(), DataType.decimalType);
                        decimal GTCon = (decimal)CommonFunctions.Parse(drow["GTCon"].ToString(), DataType.decimalType);
                        bool Giam = false;
                        // A DBNull Giam stays false; any other value is parsed as a bool.
                        if (drow["Giam"] != DBNull.Value)
                        {
                            Giam = (bool)CommonFunctions.Parse(drow["Giam"].ToString(), DataType.BoolType);
                        }
                        // Rows are matched on both Ma_VT and TK. A pair with no row in the new
                        // table updates nothing, and no row is added for it.
                        SqlCommand sql = new SqlCommand("Update [dbo].[" + mau + "] SET So_luong =@Luong, Don_gia =@Gia, CPKhac =@CPKhac, Thanh_Tien =@Tien," +
                                                    "LKNam=@LKNam,GTCon=@GTCon,Giam=@Giam,Lidogiam=@Lidogiam Where Ma_VT =@ma and TK =@tk", conn_dich);
                        sql.Parameters.AddWithValue("@Luong", So_luong);
                        sql.Parameters.AddWithValue("@Gia", Don_gia);
                        sql.Parameters.AddWithValue("@Tien", tien);
                        sql.Parameters.AddWithValue("@CPKhac", CPKhac);
                        sql.Parameters.AddWithValue("@LKNam", LKnam);
                        sql.Parameters.AddWithValue("@GTCon", GTCon);
                        sql.Parameters.AddWithValue("@Giam", Giam);
                        sql.Parameters.AddWithValue("@Lidogiam", lido);
                        sql.Parameters.AddWithValue("@ma", tk);
                        sql.Parameters.AddWithValue("@tk", tai_khoan_te);
                        sql.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        // An error for one row is shown to the user and the loop continues, so
                        // several failing rows produce several message boxes.
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_chuyenCSDL_error") + ex.Message + "). Tài khoản: " + so_tk + ", Mã TSCD:" + tk, NOTIFY.LOI);
                    }
                }
                // After the updates, every row of the new table with Giam = 1 is removed,
                // including rows whose flag the update just set.
                SqlCommand sql_1 = new SqlCommand("Delete [dbo].[" + mau + "] Where Giam =1", conn_dich);
                sql_1.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Group 8. For each item that SOTHCC_DAL.loadDK returns at denNgay, gathers NGGia,
        /// accumulated amounts, Ton_DK and GTCon from the source into rptTHCCDC rows. It then
        /// writes them onto the matching Ma_VT rows of the new detail table.
        /// </summary>
        private void trans_CCDC(string so_tk, string mau, SqlConnection conn_goc, SqlConnection conn_dich)
        {
            dsReport ds = new dsReport();
            Report_BLL bln = new Report_BLL();
            CCDC_BLL bln_ccdc = new CCDC_BLL();
            SOTHCC_DAL dal = new SOTHCC_DAL();
            DataTable dt_ccdc = new DataTable();
            string tk = "";
            // The table is looked up from the source by account number; the writes below go to the
            // mau argument in the new database.
            string mau_tt = CommonFunctions.getTableName(so_tk, conn_goc);
            if (CommonFunctions.TableExisted(mau_tt, conn_goc))
            {
                dt_ccdc = dal.loadDK(mau_tt, so_tk, "", 2, denNgay, conn_goc);
                foreach (DataRow ccrow in dt_ccdc.Rows)
                {
                    DataRow dr_THCCDC = ds.Tables["rptTHCCDC"].NewRow();
                    tk = ccrow["Ma_VT"].ToString();
                    dr_THCCDC["Ma_VT"] = tk;
                    string noisd = dal.get_noisd(tk, so_tk, 8, denNgay, conn_goc);
                    decimal NGGia = bln_ccdc.get_maxNGGia(tk, so_tk, 0, denNgay, conn_goc);
                    // GTK is the row's GTCK value; it is added to the LKN total further down.
                    decimal GTK = (decimal)CommonFunctions.Parse(ccrow["GTCK"].ToString(), DataType.decimalType);
                    dr_THCCDC["NGGia"] = NGGia;
                    DataTable dtGT = new DataTable();
                    dtGT = bln_ccdc.load_GTCK(so_tk, tk, tuNgay, denNgay, conn_goc);
                    int i = 0;
                    Decimal LKT = 0;
                    // Only the last row of load_GTCK counts, because each pass overwrites
                    // So_thang, LKT and LKThang.
                    if (dtGT.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtGT.Rows)
                        {
                            i = (int)CommonFunctions.Parse(dr["So_thang"].ToString(), DataType.intType);
                            LKT = (decimal)CommonFunctions.Parse(dr["LKT"].ToString(), DataType.decimalType);
                            dr_THCCDC["LKThang"] = dr["LKT"];
                        }
                    }
                    if (i > 0)
                    {
                        dr_THCCDC["KHThang"] = LKT / i;
                    }
                    else
                    {
                        dr_THCCDC["KHThang"] = LKT;
                    }
                    dtGT = bln_ccdc.load_LKNam(so_tk, tk, denNgay, conn_goc);
                    if (dtGT.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtGT.Rows)
                        {
                            // LKNam is GTCK plus LKN, so 200 + 300 gives 500; with several rows
                            // the last one wins. The value goes into the new table's GTCK column
                            // below.
                            dr_THCCDC["LKNam"] = GTK + (decimal)CommonFunctions.Parse(dr["LKN"].ToString(), DataType.decimalType);
                        }
                    }

                    // Ton_DK and GTCon are read per item from the source as of denNgay.
                    decimal Ton_DK = bln_ccdc.get_Ton_DK(tk, so_tk, 0, denNgay, conn_goc);
                    dr_THCCDC["Ton_DK"] = Ton_DK;
                    decimal GTCon = bln_ccdc.Load_GTconlai(tk, "", so_tk, 0, denNgay, conn_goc);
                    dr_THCCDC["GTCon"] = GTCon;
                    ds.Tables["rptTHCCDC"].Rows.Add(dr_THCCDC);
                }
                foreach (DataRow drow in ds.rptTHCCDC.Rows)
                {
                    try
                    {
                        tk = drow["Ma_VT"].ToString();
                        decimal Ton_DK = (decimal)CommonFunctions.Parse(drow["Ton_DK"].ToString(), DataType.decimalType);
                        decimal LKNam = (decimal)CommonFunctions.Parse(drow["LKNam"].ToString(), DataType.decimalType);
                        decimal GTCon = (decimal)CommonFunctions.Parse(drow["GTCon"].ToString(), DataType.decimalType);
                        decimal NGGia = (decimal)CommonFunctions.Parse(drow["NGGia"].ToString(), DataType.decimalType);
                        decimal gia = 0;
                        // Unit price is NGGia / Ton_DK, so 1,200 over 4 gives 300. A zero quantity
                        // keeps 1,200 as the price.
                        if (Ton_DK == 0)
                        {
                            gia = NGGia;
                        }
                        else
                        {
                            gia = NGGia / Ton_DK;
                        }
                        CommonFunctions.openConn(conn_dich);
                        // Thanh_tien and NGGia both receive NGGia, and CPKhac is reset to 0. The
                        // match is on Ma_VT alone, so every row with that code is updated.
                        SqlCommand sql_1 = new SqlCommand("Update [dbo].[" + mau + "] SET Ton_DK  =@Luong, Don_gia =@gia, GTCon =@gtcon," +
                                                    "CPKhac =0,Thanh_tien =@nggia, NGGia =@nggia, GTCK =@gtkh Where Ma_VT =@ma", conn_dich);
                        sql_1.Parameters.AddWithValue("@Luong", Ton_DK);
                        sql_1.Parameters.AddWithValue("@gia", gia);
                        sql_1.Parameters.AddWithValue("@gtkh", LKNam);
                        sql_1.Parameters.AddWithValue("@gtcon", GTCon);
                        sql_1.Parameters.AddWithValue("@ma", tk);
                        sql_1.Parameters.AddWithValue("@nggia", NGGia);
                        sql_1.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_chuyenCSDL_error") + ex.Message + "). Tài khoản: " + so_tk + ", Mã CCDC:" + tk, NOTIFY.LOI);
                    }
                }
            }
        }

        /// <summary>
        /// Fills a copy of an Excel report template. Text cells in a configured range have each
        /// function-code call replaced by its computed value and are written back as formulas. It
        /// drives Excel through Microsoft.Office.Interop.Excel, so Excel must be installed where it
        /// runs.
        /// </summary>
        private void trans_KQKD(SqlConnection conn_goc, SqlConnection conn_dich)
        {
            string report_path = BienTc.repform_dir + "MAUKQKD_QD15.XLS";
            string start_cell = "E9";
            string end_cell = "F26";
            //phan do tra cua cac mau in
            Repcfg repcfg = new Repcfg();
            Repcfg_BLL bln_repcfg = new Repcfg_BLL();
            // The default is MAUKQKD_QD15.XLS over E9:F26. A Repcfg entry named after this
            // computer plus KQDHSX, when its Rp_name is not blank, replaces the path and the
            // range.
            repcfg = bln_repcfg.LoadRepcfgByRp_name2(CommonFunctions.getComputerName() + "KQDHSX", conn_goc);
            if (!repcfg.Rp_name.Trim().Equals(""))
            {
                report_path = repcfg.Path;
                start_cell = repcfg.Start_Cell;
                end_cell = repcfg.End_Cell;
            }
            //end
            bool error = false;
            object miss = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Microsoft.Office.Interop.Excel.Workbook wb = null;
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            try
            {
                if (File.Exists(report_path))
                {
                    // The template is copied to the output folder under a name stamped with the
                    // current time (ddMMyyyyHHmmss), and the copy is what gets edited and saved. A
                    // blank name from save_File skips the fill.
                    string m_str_filename = BienTc.repout_dir + "\\" + CommonFunctions.save_File(report_path, DateTime.Now.ToString("ddMMyyyyHHmmss"));
                    if (!m_str_filename.Trim().Equals(""))
                    {
                        // These fifteen codes are what the scan looks for, in this order. The loop
                        // below uses exactly Arr[0] to Arr[14].
                        Arr[0] = "CKCO";
                        Arr[1] = "CKNO";
                        Arr[2] = "DKCO";
                        Arr[3] = "DKNO";
                        Arr[4] = "DUCK";
                        Arr[5] = "DUDK";
                        Arr[6] = "FSCO";
                        Arr[7] = "FSNC";
                        Arr[8] = "FSNO";
                        Arr[9] = "KTCO";
                        Arr[10] = "KTNC";
                        Arr[11] = "KTNO";
                        Arr[12] = "LKCO";
                        Arr[13] = "LKNC";
                        Arr[14] = "LKNO";

                        ElrorexExcel ae = new ElrorexExcel();
                        // Only the first character is read as the column, so ranges must use
                        // single-letter columns: E9 gives column E and row 9.
                        int s_col = ae.convertStringToColumn(start_cell.Substring(0, 1));
                        int s_row = (int)CommonFunctions.Parse(start_cell.Substring(1, start_cell.Length - 1), DataType.intType);
                        int e_col = ae.convertStringToColumn(end_cell.Substring(0, 1));
                        int e_row = (int)CommonFunctions.Parse(end_cell.Substring(1, end_cell.Length - 1), DataType.intType);
                        xlApp = new Microsoft.Office.Interop.Excel.Application();
                        wb = xlApp.Workbooks.Open(m_str_filename, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
                        sheet = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];
                        string str = "";
                        bool b = false;
                        int icheck = 0;
                        string tachs = "";
                        for (int i = s_row; i <= e_row; i++)
                        {
                            for (int j = s_col; j <= e_col; j++)
                            {
                                // Formula returns the formula text for a formula cell and the
                                // constant as text otherwise, so one read covers both.
                                object o = sheet.Range[ae.convertColumnToString(j) + i, ae.convertColumnToString(j) + i].Formula;
                                if (o != null)
                                {
                                    str = o.ToString().ToUpper().Trim();
                                    if (str.Trim().Length != 0)
                                    {
                                        // Cells that already start with = are left alone; only
                                        // plain text such as CKNO(111)+FSNO(112) is rewritten.
                                        if (!str.Trim().Substring(0, 1).Equals("="))
                                        {
                                            b = false;
                                            for (int k = 0; k < 15; k++)
                                            {
                                                icheck = str.IndexOf(Arr[k], 0);
                                                while (icheck >= 0)
                                                {
                                                    tachs = "";
                                                    // The token runs from the code up to the first
                                                    // closing parenthesis, inclusive, or to the end of
                                                    // the text if there is none.
                                                    for (int l = icheck; l < str.Length; l++)
                                                    {
                                                        if (str.Substring(l, 1) != ")")
                                                        {
                                                            tachs = tachs + str.Substring(l, 1);
                                                        }
                                                        else
                                                        {
                                                            tachs = tachs + ")";
                                                            break;
                                                        }
                                                    }
                                                    // The first occurrence of the token is replaced by
                                                    // TINHTOAN's value rounded to 0 decimals, and the
                                                    // search for the same code restarts.
                                                    // CKNO(111)+FSNO(112) with values 500 and 700
                                                    // becomes 500+FSNO(112), then 500+700 on the FSNO
                                                    // pass.
                                                    if (str.IndexOf(tachs, 0) >= 0)
                                                    {
                                                        if (str.IndexOf(tachs, 0) == 0)
                                                        {
                                                            str = Math.Round(MIMETO_FNC.TINHTOAN(tachs, tuNgay, denNgay, conn_goc), 0) + CommonFunctions.Right(str, str.Length - tachs.Length);
                                                        }
                                                        else
                                                        {
                                                            str = CommonFunctions.Left(str, str.IndexOf(tachs, 0)) + Math.Round(MIMETO_FNC.TINHTOAN(tachs, tuNgay, denNgay, conn_goc), 0) + CommonFunctions.Right(str, str.Length - tachs.Length - str.IndexOf(tachs, 0));
                                                        }
                                                        b = true;
                                                    }
                                                    icheck = str.IndexOf(Arr[k], 0);
                                                }
                                            }
                                            if (str.Trim().Length != 0)
                                            {
                                                // Only a cell with at least one replacement is
                                                // written back, prefixed with = so Excel evaluates
                                                // it, for example =500+700.
                                                if (b)
                                                {
                                                    if (str.Trim().StartsWith("="))
                                                    {
                                                        sheet.Cells[i, j] = str.Trim();
                                                    }
                                                    else
                                                    {
                                                        sheet.Cells[i, j] = "=" + str.Trim();
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        // After the scan, W_rep writes the same range using the SXKDcfg
                        // configuration and its Cell_V column through conn.
                        MIMETO_FNC.W_rep(sheet, s_col, e_col, s_row, e_row, "SXKDcfg", "Cell_V", conn);
                    }
                }
                else
                {
                    // When the template is missing, the user is shown the path and the method
                    // returns. error is set, so the finally leaves Excel alone.
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_filebc") + " (" + report_path + ")", NOTIFY.LOI);
                    error = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                error = true;
                sheet = null;
                wb = null;
                xlApp = null;
                return;
            }
            finally
            {
                // Excel is never quit here. On success it is made visible and left open with the
                // saved copy; clearing the locals only drops these references.
                if (error == false)
                {
                    xlApp.Visible = true;
                    xlApp.DisplayAlerts = false;
                    wb.Save();
                    sheet = null;
                    wb = null;
                    xlApp = null;
                }
                else
                {
                    sheet = null;
                    wb = null;
                    xlApp = null;
                }
            }
        }

        /// <summary>
        /// Same fill as trans_KQKD, but for MAULCTT_QD15.XLS over E11:F39, with the Repcfg key made
        /// of the computer name plus LCTT and with the LCTTcfg configuration.
        /// </summary>
        private void trans_LCTT(SqlConnection conn_goc, SqlConnection conn_dich)
        {
            string report_path = BienTc.repform_dir + "MAULCTT_QD15.XLS";
            string start_cell = "E11";
            string end_cell = "F39";
            //phan do tra cua cac mau in
            Repcfg repcfg = new Repcfg();
            Repcfg_BLL bln_repcfg = new Repcfg_BLL();
            repcfg = bln_repcfg.LoadRepcfgByRp_name2(CommonFunctions.getComputerName() + "LCTT", conn_goc);
            if (!repcfg.Rp_name.Trim().Equals(""))
            {
                report_path = repcfg.Path;
                start_cell = repcfg.Start_Cell;
                end_cell = repcfg.End_Cell;
            }
            //end
            bool error = false;
            object miss = System.Reflection.Missing.Value;
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Microsoft.Office.Interop.Excel.Workbook wb = null;
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            try
            {
                if (File.Exists(report_path))
                {
                    string m_str_filename = BienTc.repout_dir + "\\" + CommonFunctions.save_File(report_path, DateTime.Now.ToString("ddMMyyyyHHmmss"));
                    if (!m_str_filename.Trim().Equals(""))
                    {
                        ElrorexExcel ae = new ElrorexExcel();
                        int s_col = ae.convertStringToColumn(start_cell.Substring(0, 1));
                        int s_row = (int)CommonFunctions.Parse(start_cell.Substring(1, start_cell.Length - 1), DataType.intType);
                        int e_col = ae.convertStringToColumn(end_cell.Substring(0, 1));
                        int e_row = (int)CommonFunctions.Parse(end_cell.Substring(1, end_cell.Length - 1), DataType.intType);
                        xlApp = new Microsoft.Office.Interop.Excel.Application();
                        wb = xlApp.Workbooks.Open(m_str_filename, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
                        sheet = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];
                        string str = "";
                        bool b = false;
                        int icheck = 0;
                        string tachs = "";
                        for (int i = s_row; i <= e_row; i++)
                        {
                            for (int j = s_col; j <= e_col; j++)
                            {
                                object o = sheet.Range[ae.convertColumnToString(j) + i, ae.convertColumnToString(j) + i].Formula;
                                if (o != null)
                                {
                                    str = o.ToString().ToUpper().Trim();
                                    if (str.Trim().Length != 0)
                                    {
                                        if (!str.Trim().Substring(0, 1).Equals("="))
                                        {
                                            b = false;
                                            // The code count is BienTc.soHam, and Arr is not reset
                                            // here, so the codes are whatever create_Arr or an
                                            // earlier trans_KQKD left in the array.
                                            for (int k = 0; k < BienTc.soHam; k++)
                                            {
                                                icheck = str.IndexOf(Arr[k], 0);
                                                while (icheck >= 0)
                                                {
                                                    tachs = "";
                                                    for (int l = icheck; l < str.Length; l++)
                                                    {
                                                        if (str.Substring(l, 1) != ")")
                                                        {
                                                            tachs = tachs + str.Substring(l, 1);
                                                        }
                                                        else
                                                        {
                                                            tachs = tachs + ")";
                                                            break;
                                                        }
                                                    }
                                                    if (str.IndexOf(tachs, 0) >= 0)
                                                    {
                                                        if (str.IndexOf(tachs, 0) == 0)
                                                        {
                                                            str = Math.Round(MIMETO_FNC.TINHTOAN(tachs, tuNgay, denNgay, conn_goc), 0) + CommonFunctions.Right(str, str.Length - tachs.Length);
                                                        }
                                                        else
                                                        {
                                                            str = CommonFunctions.Left(str, str.IndexOf(tachs, 0)) + Math.Round(MIMETO_FNC.TINHTOAN(tachs, tuNgay, denNgay, conn_goc), 0) + CommonFunctions.Right(str, str.Length - tachs.Length - str.IndexOf(tachs, 0));
                                                        }
                                                        b = true;
                                                    }
                                                    icheck = str.IndexOf(Arr[k], 0);
                                                }
                                            }
                                            if (str.Trim().Length != 0)
                                            {
                                                if (b)
                                                {
                                                    if (str.Trim().StartsWith("="))
                                                    {
                                                        sheet.Cells[i, j] = str.Trim();
                                                    }
                                                    else
                                                    {
                                                        sheet.Cells[i, j] = "=" + str.Trim();
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                        MIMETO_FNC.W_rep(sheet, s_col, e_col, s_row, e_row, "LCTTcfg", "Cell_V", conn);
                    }
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_filebc") + " (" + report_path + ")", NOTIFY.LOI);
                    error = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Unlike trans_KQKD, this catch only reports: error stays false, so the finally
                // still runs its success branch.
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            finally
            {
                if (error == false)
                {
                    xlApp.Visible = true;
                    xlApp.DisplayAlerts = false;
                    wb.Save();
                    sheet = null;
                    wb = null;
                    xlApp = null;
                }
            }
        }

        /// <summary>
        /// Group 6. Rebuilds per-Ngoai_te totals in a scratch table named TH plus the account
        /// number on the source database. It then empties the new detail table and inserts one row
        /// per Ngoai_te from the scratch table.
        /// </summary>
        private void trans_NTE(string so_tk, string Mau, SqlConnection conn_goc, SqlConnection conn_dich)
        {
            SqlCommand command = null;
            CommonFunctions.openConn(conn_goc);
            // The scratch table is dropped and recreated on each call, so it holds only this
            // call's rows.
            if (CommonFunctions.TableExisted("TH" + so_tk, conn_goc))
            {
                CommonFunctions.ExecuteQuery("DROP TABLE [dbo].[TH" + (so_tk) + "]", conn_goc);
            }
            CommonFunctions.ExecuteQuery("CREATE TABLE [dbo].[TH" + so_tk + "](ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),Ngoai_te NVARCHAR(50),Ty_gia decimal(28,8)," +
                                        "So_luong decimal(28,8),Thanh_tien decimal(28,8),isPublic bit DEFAULT ((1)))", conn_goc);
            DataTable dt = new DataTable();
            CommonFunctions.openConn(conn_goc);
            // Source detail rows are grouped by Ngoai_te, with summed So_luong and Thanh_tien and
            // an averaged Ty_gia. An empty result switches to the posting-only branch below.
            dt = CommonFunctions.load_DataTable("Select Ngoai_te,SUM(So_Luong)  AS So_luong, Sum(Thanh_Tien)  AS Thanh_tien,Avg(Ty_Gia)  AS Ty_gia FROM [" + Mau + "] WHERE isPublic =1 Group by Ngoai_te", conn_goc);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    CommonFunctions.openConn(conn_goc);
                    string ngoai_te = dr["Ngoai_te"].ToString();
                    decimal So_luong = (decimal)CommonFunctions.Parse(dr["So_luong"].ToString(), DataType.decimalType);
                    decimal Ty_gia = (decimal)CommonFunctions.Parse(dr["Ty_gia"].ToString(), DataType.decimalType);
                    decimal Thanh_tien = (decimal)CommonFunctions.Parse(dr["Thanh_tien"].ToString(), DataType.decimalType);
                    // Only a named Ngoai_te with a positive Thanh_tien is adjusted by the
                    // postings; the others keep the detail totals.
                    if (ngoai_te.Length > 0 && Thanh_tien > 0)
                    {
                        CommonFunctions.openConn(conn_goc);
                        // Postings are summed from CTNT joined to CTGHISO on Loai, public rows
                        // only, for this account and Ngoai_te, with no date filter.
                        DataTable dt_phatsinh = CommonFunctions.loadDataTable("SELECT Sum(So_luong) AS So_lg, Sum(Thanh_tien)  as Thanh_tien FROM CTNT INNER JOIN CTGHISO ON CTNT.Loai = CTGHISO.LOAI Where CTNT.isPublic =1 and CTGHISO.isPublic =1  AND CTGHISO.TK_CO =N'" + SqlLiteral(so_tk) + "' AND CTNT.Ngoai_te=N'" + SqlLiteral(ngoai_te) + "'", conn_goc);
                        if (dt_phatsinh.Rows.Count > 0)
                        {
                            foreach (DataRow drow in dt_phatsinh.Rows)
                            {
                                // Accounts starting with 11 subtract credit postings and add debit
                                // postings; all other accounts do the reverse. For an 11 account,
                                // 1,000 in detail with 300 credited and 200 debited ends at 900.
                                if (so_tk.StartsWith("11"))
                                {
                                    So_luong = So_luong - (decimal)CommonFunctions.Parse(drow["So_lg"].ToString(), DataType.decimalType);
                                    Thanh_tien = Thanh_tien - (decimal)CommonFunctions.Parse(drow["Thanh_tien"].ToString(), DataType.decimalType);
                                }
                                else
                                {
                                    So_luong = So_luong + (decimal)CommonFunctions.Parse(drow["So_lg"].ToString(), DataType.decimalType);
                                    Thanh_tien = Thanh_tien + (decimal)CommonFunctions.Parse(drow["Thanh_tien"].ToString(), DataType.decimalType);
                                }
                            }
                        }
                        dt_phatsinh = CommonFunctions.loadDataTable("SELECT Sum(So_luong) AS So_lg, Sum(Thanh_tien)  as Thanh_tien FROM CTNT INNER JOIN CTGHISO ON CTNT.Loai = CTGHISO.LOAI Where CTNT.isPublic =1 and CTGHISO.isPublic =1  AND CTGHISO.TK_NO =N'" + SqlLiteral(so_tk) + "' AND CTNT.Ngoai_te=N'" + SqlLiteral(ngoai_te) + "'", conn_goc);
                        if (dt_phatsinh.Rows.Count > 0)
                        {
                            foreach (DataRow drow in dt_phatsinh.Rows)
                            {
                                if (so_tk.StartsWith("11"))
                                {
                                    So_luong = So_luong + (decimal)CommonFunctions.Parse(drow["So_lg"].ToString(), DataType.decimalType);
                                    Thanh_tien = Thanh_tien + (decimal)CommonFunctions.Parse(drow["Thanh_tien"].ToString(), DataType.decimalType);
                                }
                                else
                                {
                                    So_luong = So_luong - (decimal)CommonFunctions.Parse(drow["So_lg"].ToString(), DataType.decimalType);
                                    Thanh_tien = Thanh_tien - (decimal)CommonFunctions.Parse(drow["Thanh_tien"].ToString(), DataType.decimalType);
                                }
                            }
                        }
                    }
                    // Ty_gia is recomputed as Thanh_tien / So_luong rounded to a whole number, so
                    // 2,350,000 over 100 gives 23,500. A zero So_luong keeps the averaged rate.
                    if (So_luong != 0)
                    {
                        Ty_gia = Math.Round(Thanh_tien / So_luong, 0);
                    }

                    // Insert or update keyed by Ngoai_te; both commands write to the scratch table
                    // on the source database.
                    if (!CommonFunctions.checkExistRow("TH" + so_tk, " Where Ngoai_te=N'" + SqlLiteral(ngoai_te) + "'", conn_goc))
                    {
                        CommonFunctions.openConn(conn_dich);
                        command = new SqlCommand("INSERT INTO [dbo].[TH" + so_tk + "](So_luong,Ty_Gia,Thanh_tien,Ngoai_te) VALUES(@So_luong,@Ty_gia,@Thanh_tien,@Ngoai_te)", conn_goc);
                        command.Parameters.AddWithValue("@So_luong", So_luong);
                        command.Parameters.AddWithValue("@Ty_gia", Ty_gia);
                        command.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                        command.Parameters.AddWithValue("@Ngoai_te", ngoai_te);
                        CommonFunctions.openConn(conn_goc);
                        command.ExecuteNonQuery();
                    }
                    else
                    {
                        command = new SqlCommand("UPDATE [dbo].[TH" + so_tk + "] SET Ty_gia =@Ty_gia,So_luong =@So_luong,Thanh_tien =@Thanh_tien Where Ngoai_te =@Ngoai_te", conn_goc);
                        command.Parameters.AddWithValue("@Ty_gia", Ty_gia);
                        command.Parameters.AddWithValue("@So_luong", So_luong);
                        command.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                        command.Parameters.AddWithValue("@Ngoai_te", ngoai_te);
                        CommonFunctions.openConn(conn_goc);
                        command.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                CommonFunctions.openConn(conn_goc);
                // With no detail rows, the Ngoai_te list comes from postings on either side of the
                // account, and each total starts at zero before the same credit and debit
                // adjustments.
                DataTable dt_ngoaite = CommonFunctions.loadDataTable("SELECT CTNT.Ngoai_te FROM CTNT INNER JOIN CTGHISO ON CTNT.Loai = CTGHISO.LOAI Where CTNT.isPublic =1 and CTGHISO.isPublic =1  \r\n"
                                                                + " AND (CTGHISO.TK_NO =N'" + SqlLiteral(so_tk) + "' OR CTGHISO.TK_CO =N'" + SqlLiteral(so_tk) + "') Group by CTNT.Ngoai_te", conn_goc);
                foreach (DataRow drNT in dt_ngoaite.Rows)
                {
                    string ngoai_te = "";
                    // Fresh zeros per Ngoai_te, so one currency's postings never add into
                    // another's totals.
                    decimal So_luong = 0;
                    decimal Ty_gia = 0;
                    decimal Thanh_tien = 0;
                    ngoai_te = drNT["Ngoai_te"].ToString();
                    DataTable dt_phatsinh = CommonFunctions.loadDataTable("SELECT Sum(So_luong) AS So_lg, Sum(Thanh_tien)  as Thanh_tien FROM CTNT INNER JOIN CTGHISO ON CTNT.Loai = CTGHISO.LOAI Where CTNT.isPublic =1 and CTGHISO.isPublic =1  AND CTGHISO.TK_CO =N'" + SqlLiteral(so_tk) + "' AND CTNT.Ngoai_te=N'" + SqlLiteral(ngoai_te) + "'", conn_goc);
                    if (dt_phatsinh.Rows.Count > 0)
                    {
                        foreach (DataRow drow in dt_phatsinh.Rows)
                        {
                            if (so_tk.StartsWith("11"))
                            {
                                So_luong = So_luong - (decimal)CommonFunctions.Parse(drow["So_lg"].ToString(), DataType.decimalType);
                                Thanh_tien = Thanh_tien - (decimal)CommonFunctions.Parse(drow["Thanh_tien"].ToString(), DataType.decimalType);
                            }
                            else
                            {
                                So_luong = So_luong + (decimal)CommonFunctions.Parse(drow["So_lg"].ToString(), DataType.decimalType);
                                Thanh_tien = Thanh_tien + (decimal)CommonFunctions.Parse(drow["Thanh_tien"].ToString(), DataType.decimalType);
                            }
                        }
                    }
                    dt_phatsinh = CommonFunctions.loadDataTable("SELECT Sum(So_luong) AS So_lg, Sum(Thanh_tien)  as Thanh_tien FROM CTNT INNER JOIN CTGHISO ON CTNT.Loai = CTGHISO.LOAI Where CTNT.isPublic =1 and CTGHISO.isPublic =1  AND CTGHISO.TK_NO =N'" + SqlLiteral(so_tk) + "' AND CTNT.Ngoai_te=N'" + SqlLiteral(ngoai_te) + "'", conn_goc);
                    if (dt_phatsinh.Rows.Count > 0)
                    {
                        foreach (DataRow drow in dt_phatsinh.Rows)
                        {
                            if (so_tk.StartsWith("11"))
                            {
                                So_luong = So_luong + (decimal)CommonFunctions.Parse(drow["So_lg"].ToString(), DataType.decimalType);
                                Thanh_tien = Thanh_tien + (decimal)CommonFunctions.Parse(drow["Thanh_tien"].ToString(), DataType.decimalType);
                            }
                            else
                            {
                                So_luong = So_luong - (decimal)CommonFunctions.Parse(drow["So_lg"].ToString(), DataType.decimalType);
                                Thanh_tien = Thanh_tien - (decimal)CommonFunctions.Parse(drow["Thanh_tien"].ToString(), DataType.decimalType);
                            }
                        }
                    }
                    if (So_luong != 0)
                    {
                        Ty_gia = Math.Round(Thanh_tien / So_luong, 0);
                    }

                    if (!CommonFunctions.checkExistRow("TH" + so_tk, " Where Ngoai_te=N'" + SqlLiteral(ngoai_te) + "'", conn_goc))
                    {
                        CommonFunctions.openConn(conn_dich);
                        command = new SqlCommand("INSERT INTO [dbo].[TH" + so_tk + "](So_luong,Ty_Gia,Thanh_tien,Ngoai_te) VALUES(@So_luong,@Ty_gia,@Thanh_tien,@Ngoai_te)", conn_goc);
                        command.Parameters.AddWithValue("@So_luong", So_luong);
                        command.Parameters.AddWithValue("@Ty_gia", Ty_gia);
                        command.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                        command.Parameters.AddWithValue("@Ngoai_te", ngoai_te);
                        CommonFunctions.openConn(conn_goc);
                        command.ExecuteNonQuery();
                    }
                    else
                    {
                        command = new SqlCommand("UPDATE [dbo].[TH" + so_tk + "] SET Ty_gia =@Ty_gia,So_luong =@So_luong,Thanh_tien =@Thanh_tien Where Ngoai_te =@Ngoai_te", conn_goc);
                        command.Parameters.AddWithValue("@Ty_gia", Ty_gia);
                        command.Parameters.AddWithValue("@So_luong", So_luong);
                        command.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                        command.Parameters.AddWithValue("@Ngoai_te", ngoai_te);
                        CommonFunctions.openConn(conn_goc);
                        command.ExecuteNonQuery();
                    }
                }
            }
            CommonFunctions.openConn(conn_dich);
            // The SqlCommand is bound to conn_dich, so the table emptied is the new database's
            // detail table.
            command = new SqlCommand("Truncate Table [dbo].[" + Mau + "]", conn_dich);
            CommonFunctions.openConn(conn_goc);
            command.ExecuteNonQuery();
            // Regrouping the scratch table gives one row per Ngoai_te, and rows with an empty
            // Ngoai_te are not copied to the new database.
            dt = CommonFunctions.load_DataTable("Select Ngoai_te,SUM(So_Luong)  AS So_luong, Sum(Thanh_Tien)  AS Thanh_tien,Avg(Ty_Gia)  AS Ty_gia FROM [TH" + so_tk + "] Group by Ngoai_te", conn_goc);
            foreach (DataRow dr in dt.Rows)
            {
                CommonFunctions.openConn(conn_goc);
                string ngoai_te = dr["Ngoai_te"].ToString();
                decimal So_luong = (decimal)CommonFunctions.Parse(dr["So_luong"].ToString(), DataType.decimalType);
                decimal Ty_gia = (decimal)CommonFunctions.Parse(dr["Ty_gia"].ToString(), DataType.decimalType);
                decimal Thanh_tien = (decimal)CommonFunctions.Parse(dr["Thanh_tien"].ToString(), DataType.decimalType);
                if (ngoai_te.Length > 0)
                {
                    CommonFunctions.openConn(conn_dich);
                    command = new SqlCommand("INSERT INTO [dbo].[" + Mau + "](So_luong,Ty_Gia,Thanh_tien,Ngoai_te,isPublic) VALUES(@So_luong,@Ty_gia,@Thanh_tien,@Ngoai_te,1)", conn_dich);
                    command.Parameters.AddWithValue("@So_luong", So_luong);
                    command.Parameters.AddWithValue("@Ty_gia", Ty_gia);
                    command.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                    command.Parameters.AddWithValue("@Ngoai_te", ngoai_te);
                    CommonFunctions.openConn(conn_dich);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Derives the physical name from the description: Config.convertToUnSign3's result is
        /// uppercased and stripped of spaces, so a converted "ke toan" becomes KETOAN. Accept reads
        /// this box, not txtCSDLmoi, as the database name.
        /// </summary>
        private void txtCSDLmoi_TextChanged(object sender, EventArgs e)
        {
            txtDBMoi.Text = Config.convertToUnSign3(txtCSDLmoi.Text).ToUpper().Replace(" ", "");
        }

        /// <summary>
        /// Picks the default description, which flows through TextChanged into txtDBMoi: checked
        /// gives the current name plus _Chot, unchecked the current name plus next year. The worker
        /// later reads Checked to choose between moving every DONVI row to next year and keeping a
        /// single row.
        /// </summary>
        private void chkGiuanam_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGiuanam.Checked)
            {
                txtCSDLmoi.Text = BienTc.dbName + "_Chot";
            }
            else
            {
                txtCSDLmoi.Text = BienTc.dbName + (BienTc.namLamViec + 1).ToString();
            }
        }
    }

}
