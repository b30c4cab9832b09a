using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Doc danh sach CSDL: reads the company databases of the server again into the database list
    /// file (xmlTools: name, des, isPublic, id) while a marquee runs, then closes. connectionStr is
    /// a server-level connection, "" for the program's server login; kieu 0 lists every company
    /// database.
    /// </summary>
    public partial class waitingDbs : XtraForm
    {
        private string xmlFile;
        private string connectionStr;
        private int kieu;
        private SynchronizationContext ui;

        public waitingDbs(string xmlFile, string connectionStr, int kieu)
        {
            InitializeComponent();
            this.xmlFile = xmlFile;
            this.connectionStr = connectionStr;
            this.kieu = kieu;
        }

        /// <summary>
        /// Writes the list of the company databases (those with a description table) of the
        /// server to xmlFile: the description from the database, isPublic and id kept from the
        /// rows already in the file (a new database is public, id 0). Returns the list.
        /// </summary>
        public static DataTable napDanhSach(string xmlFile, string connectionStr)
        {
            if (string.IsNullOrEmpty(connectionStr))
                connectionStr = "Data Source=" + BienTc.Srvname + ";MultipleActiveResultSets=True;User Id=" + BienTc.us + "; Password=" + BienTc.ps + ";";
            DataTable cu = xmlTools.xmlRead_DB(xmlFile, true);
            DataTable moi = cu.Clone();
            DataTable dbs;
            using (SqlConnection conn = new SqlConnection(connectionStr))
            {
                dbs = new CSDL_BLL().loadAllDB(conn);
            }
            foreach (DataRow r in dbs.Rows)
            {
                string ten = r["name"].ToString();
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(connectionStr);
                sb.InitialCatalog = ten;
                object des;
                using (SqlConnection conn = new SqlConnection(sb.ConnectionString))
                {
                    if (!CommonFunctions.TableExisted("tblDesKeToan", conn)) continue;
                    des = CommonFunctions.getCellValue("tblDesKeToan", "des", "", conn);
                }
                DataRow dr = moi.NewRow();
                dr["name"] = ten;
                dr["des"] = des == null || des.ToString().Trim() == "" ? ten : des.ToString();
                dr["isPublic"] = true;
                dr["id"] = 0;
                foreach (DataRow c in cu.Rows)
                {
                    if (!c["name"].ToString().Equals(ten, StringComparison.OrdinalIgnoreCase)) continue;
                    dr["isPublic"] = c["isPublic"] == DBNull.Value ? (object)true : c["isPublic"];
                    dr["id"] = c["id"] == DBNull.Value ? (object)0 : c["id"];
                }
                moi.Rows.Add(dr);
            }
            xmlTools.CreateXML_DB(xmlFile, moi);
            return moi;
        }

        private void doCmd()
        {
            string loi = "";
            try
            {
                napDanhSach(xmlFile, connectionStr);
            }
            catch (Exception ex)
            {
                Config.Errlog("waitingDbs", ex.Message);
                loi = ex.Message;
            }
            // The message and the closing go back to the window's own thread.
            ui.Post(delegate
            {
                if (loi != "") CommonFunctions.thongBao(loi, NOTIFY.LOI);
                this.Close();
            }, null);
        }

        private void waitingDbs_Load(object sender, EventArgs e)
        {
            // The list is read off the UI thread so the marquee keeps moving; the form closes
            // itself when it is done.
            Control.CheckForIllegalCrossThreadCalls = false;
            ui = SynchronizationContext.Current;
            Thread backgroundThread = new Thread(new ThreadStart(doCmd));
            backgroundThread.Start();
        }
    }
}
