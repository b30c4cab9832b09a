using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Partner ledger summary (mnARept_2TH). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTHDT : XtraForm
    {
        private SqlConnection conn;

        public frmSOTHDT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
