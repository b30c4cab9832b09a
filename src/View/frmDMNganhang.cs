using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bank accounts (mnFileDM_TKNH). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDMNganhang : XtraForm
    {
        private SqlConnection conn;

        public frmDMNganhang(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
