using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Change password (mnSys_TDMK). What the form does comes with its own issue.
    /// </summary>
    public partial class frmUser_ChangePass : XtraForm
    {
        private SqlConnection conn;

        public frmUser_ChangePass(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
