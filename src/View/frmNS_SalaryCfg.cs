using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Payroll setup (mnuDulieu_NSU_THIETLAP). What the form does comes with its own issue.
    /// </summary>
    public partial class frmNS_SalaryCfg : XtraForm
    {
        private SqlConnection conn;

        public frmNS_SalaryCfg(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
