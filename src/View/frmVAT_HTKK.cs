using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// VAT lists for the declaration software (mnFRept_HTKK). What the form does comes with its own issue.
    /// </summary>
    public partial class frmVAT_HTKK : XtraForm
    {
        private SqlConnection conn;

        public frmVAT_HTKK(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
