using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Receipt cost calculation (mnuDulieu_KHO_GNhap). What the form does comes with its own issue.
    /// </summary>
    public partial class frmKHO_doGianhap : XtraForm
    {
        private SqlConnection conn;

        public frmKHO_doGianhap(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
