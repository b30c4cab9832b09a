using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Invoice list, an MDI child (mnInv_DSSD). What the form does comes with its own issue.
    /// </summary>
    public partial class frmINV_lstHoadon : XtraForm
    {
        private SqlConnection conn;

        public frmINV_lstHoadon(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
    }
}
