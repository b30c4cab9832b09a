using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MIVAVEL.View
{
    /// <summary>
    /// Asks for the range of invoice numbers to synchronise with the e-invoice service: TuSoHD
    /// (from) and DenSoHD (to), empty when the user gives up.
    /// </summary>
    public partial class frmSoHD : DevExpress.XtraEditors.XtraForm
    {
        public string TuSoHD = "";
        public string DenSoHD = "";
        private SqlConnection conn;

        public frmSoHD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmSoHD_Load(object sender, EventArgs e)
        {
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            TuSoHD = txtTuSo.Text.Trim();
            DenSoHD = txtDenSo.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
