using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Voucher numbering (mnSoanthao_do_SOCTU). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSYS_Danhso : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_Danhso(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
