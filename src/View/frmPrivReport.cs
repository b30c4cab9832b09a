using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// User-defined reports (mnARept_TUTL). What the form does comes with its own issue.
    /// </summary>
    public partial class frmPrivReport : XtraForm
    {
        private SqlConnection conn;

        public frmPrivReport(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
