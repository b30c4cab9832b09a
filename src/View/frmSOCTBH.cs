using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Sales detail (mnARept_CTDTHU). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCTBH : XtraForm
    {
        private SqlConnection conn;

        public frmSOCTBH(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
