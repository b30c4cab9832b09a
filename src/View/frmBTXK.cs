using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Automatic entry setup; loai "BTXK" stock issue, "BTGT" costing, "BTKH" bank. What the form does comes with its own issue.
    /// </summary>
    public partial class frmBTXK : XtraForm
    {
        private SqlConnection conn;
        private string loai;

        public frmBTXK(string loai, SqlConnection conn)
        {
            InitializeComponent();
            this.loai = loai;
            this.conn = conn;
        }
    }
}
