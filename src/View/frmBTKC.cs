using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Closing-entry setup (mnuDulieu_TLBTKC). What the form does comes with its own issue.
    /// </summary>
    public partial class frmBTKC : XtraForm
    {
        private SqlConnection conn;

        public frmBTKC(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
