using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Data conversion from the former version (mnSys_Conv). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDB_Import : XtraForm
    {
        private SqlConnection conn;

        public frmDB_Import(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
