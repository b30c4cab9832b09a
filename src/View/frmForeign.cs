using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Foreign currency book (mnFRept_SONTE). What the form does comes with its own issue.
    /// </summary>
    public partial class frmForeign : XtraForm
    {
        private SqlConnection conn;

        public frmForeign(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
