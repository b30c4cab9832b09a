using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Split data (mnuDulieu_Tach). What the form does comes with its own issue.
    /// </summary>
    public partial class frmTAX : XtraForm
    {
        private SqlConnection conn;

        public frmTAX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
