using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Automatic stock issue (mnuDulieu_KHO_doXK). What the form does comes with its own issue.
    /// </summary>
    public partial class frmKHO_doXKTD : XtraForm
    {
        private SqlConnection conn;

        public frmKHO_doXKTD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
