using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Ledger by detail (mnFRept_SOTHCTCL). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCAITK_GOC : XtraForm
    {
        private SqlConnection conn;

        public frmSOCAITK_GOC(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
