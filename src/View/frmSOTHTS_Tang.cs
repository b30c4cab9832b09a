using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed asset increases (isTang) or decreases. What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTHTS_Tang : XtraForm
    {
        private SqlConnection conn;
        private bool isTang;

        public frmSOTHTS_Tang(bool isTang, SqlConnection conn)
        {
            InitializeComponent();
            this.isTang = isTang;
            this.conn = conn;
        }
    }
}
