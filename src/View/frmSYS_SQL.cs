using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// SQL console (mnuHT_SQL). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSYS_SQL : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_SQL(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
