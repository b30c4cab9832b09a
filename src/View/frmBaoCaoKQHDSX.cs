using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Income statement (mnFRept_KQSXKD). What the form does comes with its own issue.
    /// </summary>
    public partial class frmBaoCaoKQHDSX : XtraForm
    {
        private SqlConnection conn;

        public frmBaoCaoKQHDSX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
