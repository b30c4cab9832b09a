using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Invoice look-up (mnuHD_Check). What the form does comes with its own issue.
    /// </summary>
    public partial class frmINV_HDChk : XtraForm
    {
        private SqlConnection conn;

        public frmINV_HDChk(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
