using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fiscal years of the company (frmSYS_Options.sbtnNamTC). What the form does comes with its own issue.
    /// </summary>
    public partial class frmDMNamTC : XtraForm
    {
        private SqlConnection conn;
        private int quyenKS;
        private int id;

        public frmDMNamTC(int quyenKS, int id, SqlConnection conn)
        {
            InitializeComponent();
            this.quyenKS = quyenKS;
            this.id = id;
            this.conn = conn;
        }
    }
}
