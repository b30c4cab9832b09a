using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cash book (mnFRept_SOQUY). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOQUY : XtraForm
    {
        private SqlConnection conn;

        public frmSOQUY(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
