using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tools detail (mnARept_CCDC_CT). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCTCCDC : XtraForm
    {
        private SqlConnection conn;

        public frmSOCTCCDC(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
