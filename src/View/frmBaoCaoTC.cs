using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tax and financial statement reports; loaiBC "UTTN_KK", "QTTN_KK", "TMBC_KK". What the form does comes with its own issue.
    /// </summary>
    public partial class frmBaoCaoTC : XtraForm
    {
        private SqlConnection conn;
        private string loaiBC;

        public frmBaoCaoTC(string loaiBC, SqlConnection conn)
        {
            InitializeComponent();
            this.loaiBC = loaiBC;
            this.conn = conn;
        }
    }
}
