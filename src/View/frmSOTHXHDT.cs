using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Issues by customer (loai 0) or receipts by supplier (loai 1), summary. What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTHXHDT : XtraForm
    {
        private SqlConnection conn;
        private int loai;

        public frmSOTHXHDT(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }
    }
}
