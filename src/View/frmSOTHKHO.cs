using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Stock summary (mnARept_NXT_TH). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTHKHO : XtraForm
    {
        private SqlConnection conn;

        public frmSOTHKHO(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
