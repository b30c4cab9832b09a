using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Employees (mnuDulieu_NS_NVIEN). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDMNhanvien : XtraForm
    {
        private SqlConnection conn;

        public frmDMNhanvien(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
