using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed asset ("AutoTS", 1) or tool ("AutoCC", 0) setup. What the form does comes with its own issue.
    /// </summary>
    public partial class frmTSCDCfg : XtraForm
    {
        private SqlConnection conn;
        private string ten_bang;
        private int loai;

        public frmTSCDCfg(string ten_bang, int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.ten_bang = ten_bang;
            this.loai = loai;
            this.conn = conn;
        }
    }
}
