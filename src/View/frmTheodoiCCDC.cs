using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tools register (mnuDulieu_CC_Theodoi). What the form does comes with its own issue.
    /// </summary>
    public partial class frmTheodoiCCDC : XtraForm
    {
        private SqlConnection conn;
        private int loai;

        public frmTheodoiCCDC(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }
    }
}
