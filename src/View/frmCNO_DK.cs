using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Opening receivables and payables (mnuDulieu_TLCNO_DK). What the form does comes with its own issue.
    /// </summary>
    public partial class frmCNO_DK : XtraForm
    {
        private SqlConnection conn;

        public frmCNO_DK(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
