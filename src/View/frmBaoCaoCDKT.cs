using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Balance sheet (mnFRept_CandoiKT). What the form does comes with its own issue.
    /// </summary>
    public partial class frmBaoCaoCDKT : XtraForm
    {
        private SqlConnection conn;

        public frmBaoCaoCDKT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
