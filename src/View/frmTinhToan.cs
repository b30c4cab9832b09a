using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// May tinh so tien: shows the value of column cot of the row of table bang whose key is id
    /// (kieu 0: the key column is LOAI, as in CTGHISO; otherwise ID, as in the detail tables), lets
    /// the user type an arithmetic expression (+ - * / and brackets, numbers written as the
    /// program's culture writes them) and writes its result back to that cell when accepted.
    /// </summary>
    public partial class frmTinhToan : DevExpress.XtraEditors.XtraForm
    {
        private int id;
        private string cot;
        private string bang;
        private int kieu;
        private SqlConnection conn;
        public decimal ketqua;

        public frmTinhToan(int id, string cot, string bang, int kieu, SqlConnection conn)
        {
            InitializeComponent();
            this.id = id;
            this.cot = cot;
            this.bang = bang;
            this.kieu = kieu;
            this.conn = conn;
        }

        private string cotKhoa()
        {
            return kieu == 0 ? "LOAI" : "ID";
        }

        private void frmTinhToan_Load(object sender, EventArgs e)
        {
            lblGiatri.Text = BienTc.rm.GetString("lblSotien");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
            try
            {
                object o = CommonFunctions.getCellValue(bang, cot, "WHERE " + cotKhoa() + " = @Value", id, conn);
                ketqua = o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
                txtBieuthuc.Text = ketqua.ToString("0.##########", CultureInfo.CurrentCulture);
                lblKetqua.Text = CommonFunctions.formatNumber(ketqua, "###,##0.##");
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>The value of the expression; throws when it is not one.</summary>
        public static decimal tinh(string bieuthuc)
        {
            NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
            string s = bieuthuc.Replace(" ", "").Replace(nf.NumberGroupSeparator, "").Replace(nf.NumberDecimalSeparator, ".");
            object o = new DataTable().Compute(s.Length == 0 ? "0" : s, "");
            return Convert.ToDecimal(o, CultureInfo.InvariantCulture);
        }

        private bool tinhKetqua()
        {
            try
            {
                ketqua = tinh(txtBieuthuc.Text);
                lblKetqua.Text = CommonFunctions.formatNumber(ketqua, "###,##0.##");
                return true;
            }
            catch
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_invalid"), NOTIFY.LOI);
                return false;
            }
        }

        private void sbtnTinh_Click(object sender, EventArgs e)
        {
            tinhKetqua();
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            if (!tinhKetqua()) return;
            try
            {
                CommonFunctions.updateRowValue(bang, cot, "WHERE " + cotKhoa() + " = " + id.ToString(), ketqua, conn);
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
