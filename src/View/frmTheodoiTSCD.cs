using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed asset register (mnuDulieu_TS_Theodoi). What the form does comes with its own issue.
    /// </summary>
    public partial class frmTheodoiTSCD : XtraForm
    {
        private SqlConnection conn;
        private int loai;

        public frmTheodoiTSCD(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }
    }
}
