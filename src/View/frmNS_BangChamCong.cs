using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Timekeeping sheet, an MDI child (mnuDulieu_NSU_CCONG). What the form does comes with its own issue.
    /// </summary>
    public partial class frmNS_BangChamCong : XtraForm
    {
        private SqlConnection conn;

        public frmNS_BangChamCong(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
