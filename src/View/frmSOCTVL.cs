using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Stock item detail book (mnARept_CTX_Vattu). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCTVL : XtraForm
    {
        private SqlConnection conn;

        public frmSOCTVL(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
