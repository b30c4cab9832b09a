using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Invoice issue notice (mnInv_PH). What the form does comes with its own issue.
    /// </summary>
    public partial class frmINV_TBPHHD : XtraForm
    {
        private SqlConnection conn;

        public frmINV_TBPHHD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
