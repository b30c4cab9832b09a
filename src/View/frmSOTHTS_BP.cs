using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed assets by department (mnARept_TSCD_TH_BP). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTHTS_BP : XtraForm
    {
        private SqlConnection conn;

        public frmSOTHTS_BP(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
