using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Departments (mnuDulieu_NS_PBAN). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDMPhongban : XtraForm
    {
        private SqlConnection conn;

        public frmDMPhongban(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
