using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cho xu ly CSDL: the progress window that creates, restores or attaches a company database on
    /// a background worker, then tells the outcome and closes; callers read isOK afterwards.
    /// type 1 tao moi: restores the template DATABASE\ELROREX_KT_TT88.elrorex beside the program
    ///   under db_name, its files in folder _ddan, then sets the fiscal year nam_tc and the
    ///   description desc;
    /// type 7 khoi phuc: restores backup file tenF under db_name, its files in folder _ddan;
    /// type 9 gan: attaches data file tenF as db_name.
    /// connectionStr is a server-level connection (no database).
    /// </summary>
    public partial class Waiting3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The template a new company database is restored from.</summary>
        public const string FILE_MAU = "ELROREX_KT_TT88.elrorex";

        String finishAlert = "";
        String connectionStr = "";
        String tenF = "";
        String desc = "";
        string db_name = "";
        public string _ddan = "";
        int type;
        public bool isGhiDe;
        string cap_tren = "";
        string ma_captren = "";
        public bool isOK;
        int nam_tc = DateTime.Now.Year;
        /// <summary>The message of the failure, shown when the work ends.</summary>
        string loi = "";

        public Waiting3(String labelText, String finishAlert, int type, String connectionStr, String tenF, String desc, string db_name,
            string ddan, string nam_tc, string cap_tren, string ma_captren, bool isGhiDe)
        {
            InitializeComponent();
            lblText.Text = labelText;
            this.finishAlert = finishAlert;
            this.type = type;
            this.connectionStr = connectionStr;
            this.tenF = tenF;
            this.desc = desc;
            this.db_name = db_name.Trim();
            this._ddan = ddan;
            int nam;
            if (int.TryParse(nam_tc, out nam)) this.nam_tc = nam;
            this.cap_tren = cap_tren;
            this.ma_captren = ma_captren;
            this.isGhiDe = isGhiDe;
        }

        private void Waiting3_Load(object sender, EventArgs e)
        {
            // The worker sets lblText2 directly.
            CheckForIllegalCrossThreadCalls = false;
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Does the job of this type and sets isOK; a failure is kept for the message and leaves
        /// isOK false. Runs without the window as well.
        /// </summary>
        public bool XuLy()
        {
            isOK = false;
            try
            {
                using (SqlConnection conn = new SqlConnection(connectionStr))
                {
                    CSDL_BLL csdl_bll = new CSDL_BLL();
                    if (type == 1)
                    {
                        // A new company never replaces a database of the same name.
                        if (Config.check_DB(db_name, conn))
                            throw new InvalidOperationException(BienTc.rm.GetString("resdb_db_exit") + " (" + db_name + ")");
                        csdl_bll.Restore(db_name, Path.Combine(Path.Combine(Application.StartupPath, "DATABASE"), FILE_MAU), _ddan, conn);
                        ghiNamMota();
                    }
                    else if (type == 7)
                        csdl_bll.Restore(db_name, tenF, _ddan, conn);
                    else if (type == 9)
                        csdl_bll.Attach(db_name, tenF, conn);
                    else return false;
                }
                isOK = true;
            }
            catch (Exception ex)
            {
                loi = ex.Message;
                Config.Errlog("Waiting3", type + " " + db_name + ": " + ex.Message);
            }
            return isOK;
        }

        /// <summary>The fiscal year and the description of the new database.</summary>
        private void ghiNamMota()
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(connectionStr);
            sb.InitialCatalog = db_name;
            using (SqlConnection conn = new SqlConnection(sb.ConnectionString))
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE DONVI SET Nam_tc = @nam", conn);
                comm.Parameters.AddWithValue("@nam", nam_tc);
                comm.ExecuteNonQuery();
                comm = new SqlCommand("UPDATE BangTK SET NamTC = @nam", conn);
                comm.Parameters.AddWithValue("@nam", nam_tc);
                comm.ExecuteNonQuery();
                comm = new SqlCommand("UPDATE tblDesKeToan SET des = @des", conn);
                comm.Parameters.AddWithValue("@des", desc);
                comm.ExecuteNonQuery();
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = BienTc.ci;
            XuLy();
        }

        /// <summary>
        /// Tells the outcome (finishAlert, or the failure) and closes; callers read isOK.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (isOK)
                CommonFunctions.thongBao(finishAlert, NOTIFY.MACDINH);
            else
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ht_loi") + ": " + loi, NOTIFY.LOI);
            this.Close();
        }
    }
}
