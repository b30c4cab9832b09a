using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Invoice use decision (mnInv_QD). What the form does comes with its own issue.
    /// </summary>
    public partial class frmINV_QDSDHD : XtraForm
    {
        private SqlConnection conn;

        public frmINV_QDSDHD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
