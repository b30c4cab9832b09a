using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Partner ledger detail (mnARept_2CT). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCTDT : XtraForm
    {
        private SqlConnection conn;

        public frmSOCTDT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
