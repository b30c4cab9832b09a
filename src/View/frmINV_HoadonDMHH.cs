using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Goods printed on invoices (mnInv_HH). What the form does comes with its own issue.
    /// </summary>
    public partial class frmINV_HoadonDMHH : XtraForm
    {
        private SqlConnection conn;

        public frmINV_HoadonDMHH(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
