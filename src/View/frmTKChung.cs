using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Accounts followed by customer ("KH"), supplier ("NCC") or employee ("NV"). What the form does comes with its own issue.
    /// </summary>
    public partial class frmTKChung : XtraForm
    {
        private SqlConnection conn;
        private string loai;
        private int kieu;
        private string tieude;

        public frmTKChung(string loai, int kieu, string tieude, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.kieu = kieu;
            this.tieude = tieude;
            this.conn = conn;
        }
    }
}
