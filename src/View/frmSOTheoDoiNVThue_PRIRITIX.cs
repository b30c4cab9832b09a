using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Household tax obligation book (mnARept_SotheodoiNVThue). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTheoDoiNVThue_PRIRITIX : XtraForm
    {
        private SqlConnection conn;

        public frmSOTheoDoiNVThue_PRIRITIX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
