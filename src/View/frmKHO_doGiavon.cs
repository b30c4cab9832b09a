using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cost of goods sold (mnuDulieu_KHO_GVon). What the form does comes with its own issue.
    /// </summary>
    public partial class frmKHO_doGiavon : XtraForm
    {
        private SqlConnection conn;

        public frmKHO_doGiavon(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
