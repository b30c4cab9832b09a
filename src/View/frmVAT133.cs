using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Purchase invoice list (mnFRept_BKeMuavao). What the form does comes with its own issue.
    /// </summary>
    public partial class frmVAT133 : XtraForm
    {
        private SqlConnection conn;

        public frmVAT133(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
