using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Household production and business cost book (mnARept_CTSXKD). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCPSXKD_PRIRITIX : XtraForm
    {
        private SqlConnection conn;

        public frmSOCPSXKD_PRIRITIX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
