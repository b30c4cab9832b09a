using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// General journal (mnFRept_NKC). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSODK : XtraForm
    {
        private SqlConnection conn;

        public frmSODK(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
