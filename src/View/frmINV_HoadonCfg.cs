using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Invoice templates (mnInv_TL). What the form does comes with its own issue.
    /// </summary>
    public partial class frmINV_HoadonCfg : XtraForm
    {
        private SqlConnection conn;

        public frmINV_HoadonCfg(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
