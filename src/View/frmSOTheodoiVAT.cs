using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// VAT book (mnFRept_TD_Vat). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTheodoiVAT : XtraForm
    {
        private SqlConnection conn;

        public frmSOTheodoiVAT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
