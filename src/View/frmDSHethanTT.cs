using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Overdue receivables found at start-up (dt). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDSHethanTT : XtraForm
    {
        private SqlConnection conn;
        private DataTable dt;

        public frmDSHethanTT(DataTable dt, SqlConnection conn)
        {
            InitializeComponent();
            this.dt = dt;
            this.conn = conn;
        }
    }
}
