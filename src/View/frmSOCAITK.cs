using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// General ledger (mnFRept_SOCAI). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCAITK : XtraForm
    {
        private SqlConnection conn;

        public frmSOCAITK(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
