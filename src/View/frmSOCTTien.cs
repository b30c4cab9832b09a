using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Cash and bank detail book (mnFRept_BKTien). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCTTien : XtraForm
    {
        private SqlConnection conn;
        private int loai;

        public frmSOCTTien(int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }
    }
}
