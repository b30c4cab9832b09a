using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// VAT return (mnFRept_ToKhai). What the form does comes with its own issue.
    /// </summary>
    public partial class frmVAT_TOKHAI : XtraForm
    {
        private SqlConnection conn;

        public frmVAT_TOKHAI(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
