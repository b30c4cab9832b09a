using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Run the automatic bank entries (mnuDL_doBTNH). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDMTD : XtraForm
    {
        private SqlConnection conn;

        public frmDMTD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
