using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Production cost by product (mnARept_CPSX_CSP). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTH154_CPSX : XtraForm
    {
        private SqlConnection conn;

        public frmSOTH154_CPSX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
