using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Chart of accounts and opening balances, an MDI child (mnuDulieu_Sodu). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSYS_SoDuTree : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_SoDuTree(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
