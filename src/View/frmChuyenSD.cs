using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Carry balances into another database (mnSys_ChuyenSDCTT). What the form does comes with its own issue.
    /// </summary>
    public partial class frmChuyenSD : XtraForm
    {
        private SqlConnection conn;

        public frmChuyenSD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
