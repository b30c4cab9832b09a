using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Offset receivables and payables (mnARept_TKCNO_LT1). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCTDT_Doitru : XtraForm
    {
        private SqlConnection conn;

        public frmSOCTDT_Doitru(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
