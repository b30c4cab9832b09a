using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Household payroll payment book (mnARept_SotheodoiTTLuong). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOTheoDoiTTLuong_PRIRITIX : XtraForm
    {
        private SqlConnection conn;

        public frmSOTheoDoiTTLuong_PRIRITIX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
