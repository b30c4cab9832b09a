using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// E-invoices (mnuQlHDDT). What the form does comes with its own issue.
    /// </summary>
    public partial class frmINV_lstHoadonDT : XtraForm
    {
        private SqlConnection conn;

        public frmINV_lstHoadonDT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
