using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cash receipts (loai 0) or payments (loai 1) journal. What the form does comes with its own issue.
    /// </summary>
    public partial class frmSONhatky : XtraForm
    {
        private SqlConnection conn;
        private int loai;
        private string ten_bc;

        public frmSONhatky(int loai, string ten_bc, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.ten_bc = ten_bc;
            this.conn = conn;
        }
    }
}
