using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Sales by item (mnARept_THDTHU_HH). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTHBH : XtraForm
    {
        private SqlConnection conn;

        public frmSOTHBH(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
