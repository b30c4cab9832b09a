using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Automatic voucher numbering (mnFileDM_DSO). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSYS_ATICfg : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_ATICfg(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
