using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Edit a partner of table ten_bang (barButtonItem40). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDTModiMST : XtraForm
    {
        private SqlConnection conn;
        private string ten_bang;
        private string ma;
        private string ten;
        private string ma_cu;
        private int loai;
        private int kieu;
        private string so_tk;

        public frmDTModiMST(string ten_bang, string ma, string ten, string ma_cu, int loai, int kieu, string so_tk, SqlConnection conn)
        {
            InitializeComponent();
            this.ten_bang = ten_bang;
            this.ma = ma;
            this.ten = ten;
            this.ma_cu = ma_cu;
            this.loai = loai;
            this.kieu = kieu;
            this.so_tk = so_tk;
            this.conn = conn;
        }
    }
}
