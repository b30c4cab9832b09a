using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tools summary (mnARept_CCDC_TH). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTHCC : XtraForm
    {
        private SqlConnection conn;

        public frmSOTHCC(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
