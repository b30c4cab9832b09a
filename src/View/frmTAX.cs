/*
 * Checks the new database name and the date range, backs up the open database to a .bak file in
 * the program's DATABASE folder, and has Waiting3 restore that file under the new name. It then
 * opens a separate connection to the copy and prunes it. Vouchers outside the range are removed
 * first, then line rows whose voucher is gone, and the description is replaced. Finally the copy
 * is appended to the database list XML and the action is logged on the original connection. Any
 * failure is written to the error log and reported, and finally always restores the cursor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tach du lieu (mnuDulieu_Tach): makes a new company database from a copy of the open one
    /// (backup, then restore under the new name as Waiting3 does) that keeps only the vouchers of
    /// the chosen period with their detail lines and invoices, and adds it to the database list.
    /// </summary>
    public partial class frmTAX : XtraForm
    {
        private SqlConnection conn;
        /// <summary>Voucher line tables whose rows belong to a voucher (Loai).</summary>
        private static readonly string[] bangDong = { "VATTU", "VAT133", "VAT331", "CTNT", "lstHoadon" };

        public frmTAX(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmTAX_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("mnuDulieu_Tach");
            lblTu.Text = BienTc.rm.GetString("evlog_tu");
            lblDen.Text = BienTc.rm.GetString("evlog_den");
            lblTen.Text = BienTc.rm.GetString("tach_ten");
            lblMota.Text = BienTc.rm.GetString("tach_mota");
            sbtnChapnhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            // The range defaults to the whole working year.
            deTu.DateTime = new DateTime(BienTc.namLamViec, 1, 1);
            deDen.DateTime = new DateTime(BienTc.namLamViec, 12, 31);
            txtTen.Text = BienTc.dbName + "_TACH";
            txtMota.Text = BienTc.csdl_des + " (" + BienTc.rm.GetString("mnuDulieu_Tach") + ")";
        }

        private void sbtnChapnhan_Click(object sender, EventArgs e)
        {
            string ten = txtTen.Text.Trim();
            // Brackets, quotes, spaces and slashes are refused because the name is used both as a
            // file name and as a database name.
            if (ten == "" || ten.IndexOfAny(new[] { '[', ']', '\'', ' ', '\\', '/' }) >= 0)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_dbname_error"), NOTIFY.LOI);
                return;
            }
            if (deTu.DateTime > deDen.DateTime)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_month_invalid"), NOTIFY.LOI);
                return;
            }
            Cursor = Cursors.WaitCursor;
            try
            {
                // An existing database of that name stops the run before any backup is made. The
                // return still passes through finally, so the cursor is restored.
                if (Config.check_DB(ten, conn))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("resdb_db_exit") + " (" + ten + ")", NOTIFY.LOI);
                    return;
                }
                string thumuc = Path.Combine(BienTc.LorreTo_dir, "DATABASE");
                Directory.CreateDirectory(thumuc);
                string bak = Path.Combine(thumuc, ten + ".bak");
                CommonFunctions.BackUp(BienTc.dbName, bak, conn);
                Waiting3 w = new Waiting3("", "", 7, frmWaiting.chuoiKetnoi(null), bak, txtMota.Text, ten, thumuc, BienTc.namLamViec.ToString(), "", "", false);
                // A false result from XuLy becomes an exception so that it follows the same error
                // path as other failures.
                if (!w.XuLy()) throw new InvalidOperationException(BienTc.rm.GetString("tach_loi"));
                using (SqlConnection moi = new SqlConnection(frmWaiting.chuoiKetnoi(ten)))
                {
                    CommonFunctions.openConn(moi);
                    // The upper bound is the day after deDen and is exclusive, so vouchers at any
                    // time on the last day are kept. For example, 01/01 to 31/12 keeps dates from
                    // 1 January up to, but not including, 1 January of the next year.
                    SqlCommand cmd = new SqlCommand("DELETE FROM CTGHISO WHERE NGAYGS < @tu OR NGAYGS >= @den", moi);
                    cmd.Parameters.AddWithValue("@tu", deTu.DateTime.Date);
                    cmd.Parameters.AddWithValue("@den", deDen.DateTime.Date.AddDays(1));
                    cmd.ExecuteNonQuery();
                    // This must run after the voucher delete, because it keeps only lines whose
                    // Loai still appears in CTGHISO. Rows with Loai 0 or less are always kept, and
                    // tables the copy lacks are skipped.
                    foreach (string b in bangDong)
                        if (CommonFunctions.TableExisted(b, moi))
                            CommonFunctions.ExecuteQuery("DELETE FROM [" + b + "] WHERE Loai > 0 AND Loai NOT IN (SELECT LOAI FROM CTGHISO)", moi);
                    cmd = new SqlCommand("UPDATE tblDesKeToan SET des = @des", moi);
                    cmd.Parameters.AddWithValue("@des", txtMota.Text.Trim());
                    cmd.ExecuteNonQuery();
                }
                // The list is read, extended and written back in full. The new entry gets id 0 and
                // is public.
                DataTable ds = xmlTools.xmlRead_DB(BienTc.dbs_xml_file, true);
                DataRow r = ds.NewRow();
                r["name"] = ten;
                r["des"] = txtMota.Text.Trim();
                r["isPublic"] = true;
                r["id"] = 0;
                ds.Rows.Add(r);
                xmlTools.CreateXML_DB(BienTc.dbs_xml_file, ds);
                App_LogDAO.InsertApp_Log("Tách dữ liệu", "Tạo " + ten + " với chứng từ từ " + deTu.DateTime.ToString("dd/MM/yyyy") + " đến " + deDen.DateTime.ToString("dd/MM/yyyy"), "", "", "frmTAX", "HỆ THỐNG", "TD", conn);
                CommonFunctions.thongBao(BienTc.rm.GetString("tach_xong") + " " + txtMota.Text.Trim(), NOTIFY.MACDINH);
                // The form closes only when every step has succeeded.
                Close();
            }
            catch (Exception ex)
            {
                Config.Errlog("frmTAX", ex.Message);
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ht_loi") + ": " + ex.Message, NOTIFY.LOI);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
