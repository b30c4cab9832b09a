using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Users and rights (mnSys_NSD). What the form does comes with its own issue.
    /// </summary>
    public partial class frmUser_List : XtraForm
    {
        private SqlConnection conn;

        public frmUser_List(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
