using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Trial balance (mnFRept_CandoiTK). What the form does comes with its own issue.
    /// </summary>
    public partial class frmBaoCaoCDFS : XtraForm
    {
        private SqlConnection conn;

        public frmBaoCaoCDFS(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
