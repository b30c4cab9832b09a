using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Currencies and rates (mnFileDM_NTE). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDMNgoaite : XtraForm
    {
        private SqlConnection conn;

        public frmDMNgoaite(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
