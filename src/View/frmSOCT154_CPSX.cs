using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Production cost of one product (mnARept_CPSX_1SP). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCT154_CPSX : XtraForm
    {
        private SqlConnection conn;

        public frmSOCT154_CPSX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
