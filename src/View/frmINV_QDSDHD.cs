/*
 * Edits one decision record in QDHoadon through text and date boxes, and prints it. On load it
 * creates the table if needed and fills the boxes from the newest public row, keeping that row's
 * ID in id. When there is no row, it prefills company, director and tax office from the unit data
 * and sets all three dates to today. Saving inserts when id is 0 and updates otherwise; both
 * return the row ID, so later saves update that same row. Printing builds four header lines from
 * the boxes and hands them to frmINV_TBPHHD.inLoaiHoadon for the table of invoice types in use.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Quyet dinh su dung hoa don (mnInv_QD): the company's decision to use invoices (table
    /// QDHoadon, made by CreateTable_BLL.createtbl_QDHoadon: number and date, company, director,
    /// registration, department in charge, dates of application and effect, tax office), kept as
    /// one row; printed with the invoice types in use (Report_DAL.reportDM_Hoadon of each Vconfig
    /// row).
    /// </summary>
    public partial class frmINV_QDSDHD : XtraForm
    {
        private SqlConnection conn;
        private const string BANG = "QDHoadon";
        /// <summary>
        /// 0 means no row has been saved yet; it is set from the loaded row or from the ID that a
        /// save returns.
        /// </summary>
        private int id = 0;

        public frmINV_QDSDHD(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmINV_QDSDHD_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnInv_QD");
            lblSoQD.Text = BienTc.rm.GetString("qd_so");
            lblNgayQD.Text = BienTc.rm.GetString("qd_ngay");
            lblTenCTy.Text = BienTc.rm.GetString("frmOptions_lblTenSD");
            lblGiamDoc.Text = BienTc.rm.GetString("qd_giamdoc");
            lblDKKD.Text = BienTc.rm.GetString("qd_dkkd");
            lblBophan.Text = BienTc.rm.GetString("qd_bophan");
            lblNgayAD.Text = BienTc.rm.GetString("qd_ngayad");
            lblNgayHL.Text = BienTc.rm.GetString("qd_ngayhl");
            lblCQThue.Text = BienTc.rm.GetString("frmOptions_lblCoQuanThueQL");
            sbtnGhi.Text = BienTc.rm.GetString("sbtnGhi");
            sbtnIn.Text = BienTc.rm.GetString("inv_in");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            try
            {
                if (!CommonFunctions.TableExisted(BANG, conn)) new CreateTable_BLL().createtbl_QDHoadon(BANG, conn);
                // TOP 1 with ORDER BY ID DESC picks the newest public row, so any older public
                // rows are never shown.
                DataTable dt = CommonFunctions.loadDataTable("SELECT TOP 1 * FROM " + BANG + " WHERE isPublic = 1 ORDER BY ID DESC", conn);
                if (dt.Rows.Count > 0)
                {
                    DataRow r = dt.Rows[0];
                    id = (int)r["ID"];
                    txtSoQD.Text = r["SoQD"].ToString();
                    // A database null becomes null, so the date editor shows empty instead of
                    // holding DBNull.
                    deNgayQD.EditValue = r["NgayQD"] == DBNull.Value ? (object)null : r["NgayQD"];
                    txtTenCTy.Text = r["TenCTy"].ToString();
                    txtGiamDoc.Text = r["GiamDoc"].ToString();
                    txtDKKD.Text = r["DKKD"].ToString();
                    txtBophan.Text = r["Bophan"].ToString();
                    deNgayAD.EditValue = r["NgayAD"] == DBNull.Value ? (object)null : r["NgayAD"];
                    deNgayHL.EditValue = r["NgayHL"] == DBNull.Value ? (object)null : r["NgayHL"];
                    txtCQThue.Text = r["CQThue"].ToString();
                }
                else
                {
                    // When no decision is saved yet, the defaults come from the unit of the
                    // working year.
                    DONVI dv = new DonVi_BLL().loadAll2(BienTc.namLamViec, conn);
                    txtTenCTy.Text = dv.Ten_dv;
                    txtGiamDoc.Text = dv.GiamDoc;
                    deNgayQD.DateTime = deNgayAD.DateTime = deNgayHL.DateTime = DateTime.Today;
                    // The tax office name is looked up by dv.Tax_con, and the box stays empty when
                    // that lookup returns no row.
                    dsReport ds = new Report_DAL().reportDonViChuQuan(new dsReport(), dv.Tax_con, conn);
                    if (ds.rptDonViChuQuan.Rows.Count > 0) txtCQThue.Text = ds.rptDonViChuQuan.Rows[0]["Name"].ToString();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Turns an empty date editor into DBNull for the SQL parameter and drops the time of a set
        /// date; for example, 5 March at 14:30 is saved as 5 March at 00:00.
        /// </summary>
        private static object ngay(DateEdit d)
        {
            return d.EditValue == null || d.EditValue == DBNull.Value ? (object)DBNull.Value : d.DateTime.Date;
        }

        private void sbtnGhi_Click(object sender, EventArgs e)
        {
            try
            {
                // Both batches end in a SELECT that returns the row ID, the new identity after the
                // INSERT or @ID itself after the UPDATE, so one ExecuteScalar line serves both
                // cases.
                SqlCommand cmd = new SqlCommand(id == 0
                    ? "INSERT INTO " + BANG + " (NgayQD, TenCTy, GiamDoc, DKKD, Bophan, NgayAD, NgayHL, CQThue, SoQD, isPublic) VALUES (@NgayQD, @TenCTy, @GiamDoc, @DKKD, @Bophan, @NgayAD, @NgayHL, @CQThue, @SoQD, 1); SELECT @@IDENTITY"
                    : "UPDATE " + BANG + " SET NgayQD = @NgayQD, TenCTy = @TenCTy, GiamDoc = @GiamDoc, DKKD = @DKKD, Bophan = @Bophan, NgayAD = @NgayAD, NgayHL = @NgayHL, CQThue = @CQThue, SoQD = @SoQD WHERE ID = @ID; SELECT @ID", conn);
                cmd.Parameters.AddWithValue("@NgayQD", ngay(deNgayQD));
                cmd.Parameters.AddWithValue("@TenCTy", txtTenCTy.Text.Trim());
                cmd.Parameters.AddWithValue("@GiamDoc", txtGiamDoc.Text.Trim());
                cmd.Parameters.AddWithValue("@DKKD", txtDKKD.Text.Trim());
                cmd.Parameters.AddWithValue("@Bophan", txtBophan.Text.Trim());
                cmd.Parameters.AddWithValue("@NgayAD", ngay(deNgayAD));
                cmd.Parameters.AddWithValue("@NgayHL", ngay(deNgayHL));
                cmd.Parameters.AddWithValue("@CQThue", txtCQThue.Text.Trim());
                cmd.Parameters.AddWithValue("@SoQD", txtSoQD.Text.Trim());
                // @ID is always added, and the INSERT text simply doesn't refer to it.
                cmd.Parameters.AddWithValue("@ID", id);
                // The command runs directly on conn rather than through a helper, so the
                // connection is opened here first.
                CommonFunctions.openConn(conn);
                // Keeping the returned ID turns the next save into an UPDATE of this row.
                id = (int)CommonFunctions.Parse(cmd.ExecuteScalar().ToString(), DataType.intType);
                App_LogDAO.InsertApp_Log("Quyết định sử dụng hóa đơn", "Số " + txtSoQD.Text.Trim(), "", "", "frmINV_QDSDHD", "HÓA ĐƠN", "SUA", conn);
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ProgressBar_Done"), NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnIn_Click(object sender, EventArgs e)
        {
            try
            {
                // Four header lines: the first, second and fourth each join two labelled fields
                // with a run of spaces, and the third fills the qd_noidung format with company,
                // application date and department as arguments 0, 1 and 2.
                string[] dau = {
                    BienTc.rm.GetString("qd_so") + " " + txtSoQD.Text.Trim() + "          " + BienTc.rm.GetString("qd_ngay") + " " + deNgayQD.Text,
                    BienTc.rm.GetString("qd_giamdoc") + " " + txtGiamDoc.Text.Trim() + "          " + BienTc.rm.GetString("qd_dkkd") + " " + txtDKKD.Text.Trim(),
                    string.Format(BienTc.rm.GetString("qd_noidung"), txtTenCTy.Text.Trim(), deNgayAD.Text, txtBophan.Text.Trim()),
                    BienTc.rm.GetString("qd_ngayhl") + " " + deNgayHL.Text + "          " + BienTc.rm.GetString("frmOptions_lblCoQuanThueQL") + " " + txtCQThue.Text.Trim() };
                // The director is the only signer, and the application date is the from-date
                // printed against each invoice type.
                new frmBAOCAO(frmINV_TBPHHD.inLoaiHoadon(BienTc.rm.GetString("qd_tieude"), dau, new[] { txtGiamDoc.Text.Trim() }, deNgayAD.Text, conn)).ShowDialog();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
