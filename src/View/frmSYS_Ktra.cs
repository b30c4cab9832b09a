using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Data check (mnSys_KtraDL). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSYS_Ktra : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_Ktra(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
