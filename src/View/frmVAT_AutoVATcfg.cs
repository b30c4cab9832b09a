using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Automatic VAT setup (mnFileDM_AUTO_VAT). What the form does comes with its own issue.
    /// </summary>
    public partial class frmVAT_AutoVATcfg : XtraForm
    {
        private SqlConnection conn;

        public frmVAT_AutoVATcfg(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
