using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Group levels (mnFileDM_CAPNHOM). What the form does comes with its own issue.
    /// </summary>
    public partial class frmQLCapnhom : XtraForm
    {
        private SqlConnection conn;

        public frmQLCapnhom(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
