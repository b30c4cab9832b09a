using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Receivable limits: loai 1 setup, 2 processing. What the form does comes with its own issue.
    /// </summary>
    public partial class frmDMCNo : XtraForm
    {
        private SqlConnection conn;
        private int loai;

        public frmDMCNo(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }
    }
}
