using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Payroll, an MDI child (mnuDulieu_NSU_doLUONG). What the form does comes with its own issue.
    /// </summary>
    public partial class frmNS_LapBangLuong : XtraForm
    {
        private SqlConnection conn;

        public frmNS_LapBangLuong(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
