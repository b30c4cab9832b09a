using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Depreciation (loai_BC 7) or tool allocation (loai_BC 8) schedule. What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTHTSCD_CP : XtraForm
    {
        private SqlConnection conn;
        /// <summary>7 fixed assets, 8 tools.</summary>
        public int loai_BC = 7;

        public frmSOTHTSCD_CP(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
