using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Receipts and issues list (mnARept_BKENX). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCTBHDT : XtraForm
    {
        private SqlConnection conn;

        public frmSOCTBHDT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
