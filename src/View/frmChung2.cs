using System.Data.SqlClient;
using DevExpress.XtraEditors;

namespace MIVAVEL.View
{
    /// <summary>
    /// Shared catalogue of table ten_bang (units, cost items, reasons, works); with id and cot it picks a unit for that row of frmKHO_UniSys. What the form does comes with its own issue.
    /// </summary>
    public partial class frmChung2 : XtraForm
    {
        private SqlConnection conn;
        private string ten_bang;
        private int id;
        private string cot;

        public frmChung2(string ten_bang, SqlConnection conn)
        {
            InitializeComponent();
            this.ten_bang = ten_bang;
            this.conn = conn;
        }

        public frmChung2(string ten_bang, int id, string cot, SqlConnection conn)
        {
            InitializeComponent();
            this.ten_bang = ten_bang;
            this.id = id;
            this.cot = cot;
            this.conn = conn;
        }
    }
}
