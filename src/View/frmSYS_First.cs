using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Licence registration (mnHelp_Reg). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSYS_First : XtraForm
    {
        private SqlConnection conn;
        private bool isReg;
        /// <summary>Opened again from the main window (not at the first start).</summary>
        public bool isReload = false;

        public frmSYS_First(bool isReg, SqlConnection conn)
        {
            InitializeComponent();
            this.isReg = isReg;
            this.conn = conn;
        }
    }
}
