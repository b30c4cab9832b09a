using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Invoice usage report (mnFRept_BCSDHD). What the form does comes with its own issue.
    /// </summary>
    public partial class frmBaoCaoHD : XtraForm
    {
        private SqlConnection conn;

        public frmBaoCaoHD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
