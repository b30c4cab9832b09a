/*
 * A dialog for one partner in table ten_bang. The load handler fills the fields from the row whose
 * Ma_dt is ma_cu and records that row's ID in id, or proposes a new code when no row is found.
 * Saving first checks the code, then inserts when id is 0 or updates field by field otherwise. It
 * closes with DialogResult.OK, so the caller can tell a saved result from a plain close.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;
using MIVAVEL.utilities;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Doi tuong (barButtonItem40): adds a partner to table ten_bang in group ma (named ten) with
    /// kind loai (LoaiNhom) and a new code of the group followed by kieu digits, or edits partner
    /// ma_cu when given; a changed code or name is carried into the vouchers
    /// (Khohang_DB.update_fs_fromDSKH). With an account so_tk the partner also goes into that
    /// account's detail table.
    /// </summary>
    public partial class frmDTModiMST : XtraForm
    {
        private SqlConnection conn;
        private string ten_bang;
        private string ma;
        private string ten;
        private string ma_cu;
        private int loai;
        private int kieu;
        private string so_tk;
        /// <summary>
        /// ID of the row being edited. 0 means a new partner, and after an insert it holds the new
        /// ID.
        /// </summary>
        private int id;

        public frmDTModiMST(string ten_bang, string ma, string ten, string ma_cu, int loai, int kieu, string so_tk, SqlConnection conn)
        {
            InitializeComponent();
            this.ten_bang = ten_bang;
            this.ma = ma;
            this.ten = ten;
            this.ma_cu = ma_cu;
            this.loai = loai;
            this.kieu = kieu;
            this.so_tk = so_tk;
            this.conn = conn;
        }

        private void frmDTModiMST_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("frmDTModiMST") + " " + ten;
            lblMa.Text = BienTc.rm.GetString("dm_MA_DT");
            lblTen.Text = BienTc.rm.GetString("dm_TEN_DT");
            lblMST.Text = BienTc.rm.GetString("dm_MST");
            lblDiachi.Text = BienTc.rm.GetString("dm_DCP");
            lblTel.Text = BienTc.rm.GetString("dm_TEL");
            lblEmail.Text = BienTc.rm.GetString("dm_EMAIL");
            sbtnGhi.Text = BienTc.rm.GetString("sbtnGhi");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            try
            {
                // A null or empty ma_cu skips the lookup and goes straight to a new code.
                DataTable dt = string.IsNullOrEmpty(ma_cu) ? null : CommonFunctions.GetExistRow(ten_bang, "Ma_dt", ma_cu, conn);
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    id = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
                    txtMa.Text = r["Ma_dt"].ToString();
                    txtTen.Text = r["Ten_dt"].ToString();
                    txtMST.Text = r["MST"].ToString();
                    txtDiachi.Text = r["DCP"].ToString();
                    txtTel.Text = r["TEL"].ToString();
                    txtEmail.Text = r["Email"].ToString();
                }
                else
                    txtMa.Text = CommonFunctions.laymaKH_NCC(ma, kieu, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnGhi_Click(object sender, EventArgs e)
        {
            string maDT = txtMa.Text.Trim(), tenDT = txtTen.Text.Trim();
            try
            {
                DataTable trung = CommonFunctions.GetExistRow(ten_bang, "Ma_dt", maDT, conn);
                // Rejects an empty code, or a code already used by a row other than the one being
                // edited. Keeping the same code on the row under edit passes, because its ID
                // equals id.
                if (maDT == "" || (trung.Rows.Count > 0 && (int)CommonFunctions.Parse(trung.Rows[0]["ID"].ToString(), DataType.intType) != id))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_invalid"), NOTIFY.LOI);
                    return;
                }
                string[] cot = { "Ma_Nhom", "Ma_dt", "Ten_dt", "MST", "DCP", "TEL", "Email", "LoaiNhom" };
                object[] gtri = { ma, maDT, tenDT, txtMST.Text.Trim(), txtDiachi.Text.Trim(), txtTel.Text.Trim(), txtEmail.Text.Trim(), loai };
                if (id == 0)
                {
                    id = CommonFunctions.insertRow(ten_bang, cot, gtri, conn);
                    // The detail table is looked up only when so_tk is given. The partner is added
                    // there, with zero debit and credit balances, only when laymau returns 2 and
                    // the code is not yet present.
                    string mau = string.IsNullOrEmpty(so_tk) ? "" : CommonFunctions.getTableName(so_tk, conn);
                    if (CommonFunctions.laymau(so_tk ?? "", conn) == 2 && CommonFunctions.GetExistRow(mau, "Ma_dt", maDT, conn).Rows.Count == 0)
                        CommonFunctions.insertRow(mau, new[] { "Ma_nhom", "Ma_dt", "Ten_dt", "Du_no", "Du_co", "isPublic" }, new object[] { ma, maDT, tenDT, 0m, 0m, true }, conn);
                    App_LogDAO.InsertApp_Log(this.Text, "Thêm đối tượng " + maDT, "", "", "", "DANH MỤC", "THEM", conn);
                }
                else
                {
                    DataRow cu = CommonFunctions.GetExistRow(ten_bang, "ID", id, conn).Rows[0];
                    // Indexes 1 to Length - 2 write Ma_dt through Email, so Ma_Nhom and LoaiNhom
                    // of an existing partner keep their stored values.
                    for (int i = 1; i < cot.Length - 1; i++)
                        CommonFunctions.updateRowValue(ten_bang, cot[i], "WHERE ID = " + id, gtri[i], conn);
                    // The old row was read before the update loop, so cu still holds the previous
                    // code and name here.
                    if (cu["Ma_dt"].ToString() != maDT)
                        Khohang_DB.update_fs_fromDSKH("MA_DT", "MA_DT", cu["Ma_dt"].ToString(), maDT, loai, conn);
                    // Keyed by the new code maDT and placed after the code change above.
                    if (cu["Ten_dt"].ToString() != tenDT)
                        Khohang_DB.update_fs_fromDSKH("TEN_DT", "MA_DT", maDT, tenDT, loai, conn);
                    App_LogDAO.InsertApp_Log(this.Text, "Sửa đối tượng " + maDT, cu["Ma_dt"].ToString(), maDT, "", "DANH MỤC", "SUA", conn);
                }
                // OK is set only after a successful save; the Thoat button closes without it.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
