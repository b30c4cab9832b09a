using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Customers (loaiDT 0) or suppliers (loaiDT 1). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDMCust : XtraForm
    {
        private SqlConnection conn;
        /// <summary>0 customers, 1 suppliers.</summary>
        public int loaiDT = 0;

        public frmDMCust(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
