using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Event log, an MDI child (mnSys_Lviec). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSYS_EvLog : XtraForm
    {
        private SqlConnection conn;

        public frmSYS_EvLog(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
