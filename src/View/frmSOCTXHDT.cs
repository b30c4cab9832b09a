using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Issues by customer (loai 0) or receipts by supplier (loai 1), detail. What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCTXHDT : XtraForm
    {
        private SqlConnection conn;
        private int loai;

        public frmSOCTXHDT(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }
    }
}
