using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed asset detail (mnARept_TSCD_CT). What the form does comes with its own issue.
    /// </summary>
    public partial class frmSOCTTS : XtraForm
    {
        private SqlConnection conn;

        public frmSOCTTS(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
