using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Sales invoice list (mnFRept_BKEBra). What the form does comes with its own issue.
    /// </summary>
    public partial class frmVAT3331 : XtraForm
    {
        private SqlConnection conn;

        public frmVAT3331(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
