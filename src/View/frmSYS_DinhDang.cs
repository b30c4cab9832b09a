/*
 * Edits one account's number display formats. Loading copies FF's four patterns into the text
 * boxes. Each edit refreshes the four sample labels by formatting a fixed sample value. Ghi stores
 * the patterns, reloads FF from the database and closes with OK. Cancelling leaves FF as it was
 * passed in, or a new ConfigMa if null was given.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Dinh dang so of one account: the display formats of unit price, quantity, amount and rate
    /// (e.g. "###,##0.00"), with a sample of each; "Ghi" stores them in ConfigMa and FF comes back
    /// with them.
    /// </summary>
    public partial class frmSYS_DinhDang : DevExpress.XtraEditors.XtraForm
    {
        public ConfigMa FF;
        private string so_tk;
        private SqlConnection conn;
        private ConfigMa_BLL configma_bll = new ConfigMa_BLL();
        /// <summary>
        /// Seven integer digits and three decimals, so grouping and rounding show. With a
        /// comma-grouping culture, "###,##0.00" renders 1,234,567.89.
        /// </summary>
        private const decimal mau = 1234567.891m;

        public frmSYS_DinhDang(string so_tk, ConfigMa FF, SqlConnection conn)
        {
            InitializeComponent();
            this.so_tk = so_tk;
            // A null argument is replaced so the load handler can read its fields.
            this.FF = FF ?? new ConfigMa();
            this.conn = conn;
        }

        private void frmSYS_DinhDang_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("frmOptions_gcTL") + " " + so_tk;
            lblDongia.Text = BienTc.rm.GetString("gcDG");
            lblSoluong.Text = BienTc.rm.GetString("gcSL");
            lblThanhtien.Text = BienTc.rm.GetString("gcTT");
            lblTyle.Text = BienTc.rm.GetString("frmOptions_lblTyLE");
            sbtnGhi.Text = BienTc.rm.GetString("sbtnGhi");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
            txtDongia.Text = FF.Dongia_dd;
            txtSoluong.Text = FF.Soluong_dd;
            txtThanhtien.Text = FF.Thanhtien_dd;
            txtTyle.Text = FF.Tyle_dd;
        }

        private void txt_EditValueChanged(object sender, EventArgs e)
        {
            // decimal.ToString applies each box as a custom pattern in the current culture; an
            // empty box gives the general format.
            lblMauDongia.Text = mau.ToString(txtDongia.Text);
            lblMauSoluong.Text = mau.ToString(txtSoluong.Text);
            lblMauThanhtien.Text = mau.ToString(txtThanhtien.Text);
            lblMauTyle.Text = mau.ToString(txtTyle.Text);
        }

        private void sbtnGhi_Click(object sender, EventArgs e)
        {
            try
            {
                configma_bll.insertMa(so_tk, txtDongia.Text.Trim(), txtSoluong.Text.Trim(), txtThanhtien.Text.Trim(), txtTyle.Text.Trim(), conn);
                // FF is reloaded only after insertMa succeeds, so on an exception FF is unchanged
                // and the form stays open.
                FF = CommonFunctions.GetDinhdang(so_tk, conn);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnBoqua_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
