/*
 * Dialog that adds one stock item to an account's detail table and hands the new values back
 * through vattu_bean. Either constructor prefills the fields. The load handler fills the captions
 * and the group list; the accept handler validates, rejects a code already present, inserts the
 * row, copies it into vattu_bean, logs and closes with OK. Any failure shows its message and keeps
 * the form open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Them hang hoa: adds an item (code, name, unit, price, group) to the detail table of a stock
    /// account (bangtk.Mau, groups in NhomVT + account). vattu_bean holds the item added, with an
    /// empty code when the user gives up. The item's code, name and unit start from what the
    /// caller passes (the unknown code typed on a voucher line, or a pasted line).
    /// </summary>
    public partial class frmAddHH : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled only after a successful insert, so it holds values only when the dialog ends with
        /// OK.
        /// </summary>
        public VATTU vattu_bean = new VATTU();
        private BangTK bangtk;
        /// <summary>
        /// Group preselected in the list; only the second constructor sets it.
        /// </summary>
        private string ma_nhom = "";
        private SqlConnection conn;

        public frmAddHH(BangTK bangtk, string Ma_VT, string Ten_VT, string DVT, SqlConnection conn)
        {
            InitializeComponent();
            this.bangtk = bangtk;
            this.conn = conn;
            txtMa.Text = Ma_VT;
            txtTen.Text = Ten_VT;
            txtDVT.Text = DVT;
        }

        /// <summary>
        /// Chains to the first constructor with an empty name and unit, then records the group to
        /// preselect.
        /// </summary>
        public frmAddHH(BangTK bangtk, string Ma_Nhom, string Ma_VT, SqlConnection conn)
            : this(bangtk, Ma_VT, "", "", conn)
        {
            this.ma_nhom = Ma_Nhom;
        }

        private void frmAddHH_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("gcDSVatTu") + " " + bangtk.So_tk;
            lblNhom.Text = BienTc.rm.GetString("lblChonnhom");
            lblMa.Text = BienTc.rm.GetString("gcMaVT");
            lblTen.Text = BienTc.rm.GetString("gcTenVT");
            lblDVT.Text = BienTc.rm.GetString("gcDVT");
            lblDongia.Text = BienTc.rm.GetString("gcDG");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnBoqua.Text = BienTc.rm.GetString("sbtnBoqua");
            try
            {
                // Only child groups are offered, and ma_nhom is selected when set. A load failure
                // is shown, but the form stays open and usable.
                CommonFunctions.loadData2Cbb_OnlyChild(lueNhom, "NhomVT" + bangtk.So_tk, "Ten_Nhom", "Ma_Nhom", ma_nhom, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            string ma = txtMa.Text.Trim(), ten = txtTen.Text.Trim();
            if (ma == "" || ten == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_invalid"), NOTIFY.LOI);
                return;
            }
            try
            {
                // Item codes must be unique within the table.
                if (CommonFunctions.GetExistRow(bangtk.Mau, "Ma_VT", ma, conn).Rows.Count > 0)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmAddHH_trung"), NOTIFY.LOI);
                    return;
                }
                // Parsed once before the insert, so the same price goes into the row and into
                // vattu_bean.
                decimal gia = (decimal)CommonFunctions.Parse(txtDongia.Text, DataType.decimalType);
                // With no group chosen, Ma_Nhom is stored as an empty string rather than NULL.
                string nhom = lueNhom.EditValue == null ? "" : lueNhom.EditValue.ToString();
                // The single @Don_Gia parameter fills both Gia_Mua and Don_Gia. Balance and amount
                // start at 0 and isPublic at 1; the table name is bracketed with closing brackets
                // doubled.
                SqlCommand cmd = new SqlCommand("insert into [" + bangtk.Mau.Replace("]", "]]") + "](Ma_Nhom,Ma_VT,Ten_VT,DV_tinh,Gia_Mua,Don_Gia,Ton_DK,Thanh_Tien,isPublic) values(@Ma_Nhom,@Ma_VT,@Ten_VT,@DV_tinh,@Don_Gia,@Don_Gia,0,0,1)", conn);
                cmd.Parameters.AddWithValue("@Ma_Nhom", nhom);
                cmd.Parameters.AddWithValue("@Ma_VT", ma);
                cmd.Parameters.AddWithValue("@Ten_VT", ten);
                cmd.Parameters.AddWithValue("@DV_tinh", txtDVT.Text.Trim());
                cmd.Parameters.AddWithValue("@Don_Gia", gia);
                cmd.ExecuteNonQuery();
                // Copied only after ExecuteNonQuery has returned, so a failed insert leaves
                // vattu_bean untouched.
                vattu_bean.Ma_VT = ma;
                vattu_bean.Ten_VT = ten;
                vattu_bean.DV_Tinh = txtDVT.Text.Trim();
                vattu_bean.Don_gia = gia;
                App_LogDAO.InsertApp_Log("Danh mục vật tư " + bangtk.So_tk, "Thêm mới vật tư " + ma + " - " + ten, "", "", "", "DANH MỤC", "THEM", conn);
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
