using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Stock synchronisation setup (mnuDulieu_KHO_Dongbo). What the form does comes with its own issue.
    /// </summary>
    public partial class frmKHO_TLDongbo : XtraForm
    {
        private SqlConnection conn;

        public frmKHO_TLDongbo(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
