using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Local areas (mnFileDM_DP). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDMDPhuong : XtraForm
    {
        private SqlConnection conn;

        public frmDMDPhuong(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
