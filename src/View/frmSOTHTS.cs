using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed asset summary (mnARept_TSCD_TH). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTHTS : XtraForm
    {
        private SqlConnection conn;

        public frmSOTHTS(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
