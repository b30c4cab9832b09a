using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Shared groups (mnuFile_Duan_Nhom). What the form does comes with its own issue.
    /// </summary>
    public partial class frmQLNhomChung : XtraForm
    {
        private SqlConnection conn;

        public frmQLNhomChung(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
