using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Input VAT invoices (table VAT133) of a journal line whose account has template 3, or with
    /// loai_vat false output VAT invoices (table VAT331, template 4: frmMau4B): one row per
    /// invoice and tax rate, with the partner from the account's partner table (bangtk.Mau).
    /// The tax follows the amount and the rate; "Chọn" writes the invoice number and the total
    /// tax to the journal line (VAT_BLL.Update_CTGHISO_VAT).
    /// </summary>
    public partial class frmMau3B : DevExpress.XtraEditors.XtraForm
    {
        public BangTK bangtk = new BangTK();
        public bool loai_vat = true;
        public string columnName = "";
        public bool _chkKPhuc;
        public bool mLock;
        public int loai;
        public int rowUpdate;
        public DateTime ngay;
        public bool _sua = true;
        private SqlConnection conn;
        private VAT_BLL vat_bll = new VAT_BLL();
        private CTGS_BLL ctgs_bll = new CTGS_BLL();
        private DataTable dt = new DataTable();
        private int quyenlv = 5;
        private bool _isLoad = true;
        private string gtricu = "";

        public frmMau3B(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        // Bang hoa don va ten trong nhat ky theo loai_vat (dau vao / dau ra)
        private string bangVAT { get { return loai_vat ? "VAT133" : "VAT331"; } }
        private string tenLog { get { return (loai_vat ? "Hóa đơn đầu vào " : "Hóa đơn đầu ra ") + bangtk.So_tk; } }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F2 && sbtnThem.Enabled)
                sbtnThem_Click(null, null);
            else if (keyData == Keys.F4 && sbtnXoa.Enabled)
                sbtnXoa_Click(null, null);
            else if (keyData == Keys.F6 && sbtnChon.Enabled)
                sbtnChon_Click(null, null);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmMau3B_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            quyenlv = Config.getUR_Quyen(BienTc.username, loai_vat ? "3CT" : "4CT", conn);
            chkKhoiphuc.Visible = BienTc.chkKPhuc;
            chkKhoiphuc.Checked = _chkKPhuc;
            _isLoad = false;
            loadData2Gridview();

            bool sua = _sua && !mLock;
            sbtnThem.Enabled = sua && quyenlv <= 2;
            sbtnXoa.Enabled = sua && quyenlv <= 1;
            sbtnChon.Enabled = !mLock;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvwVAT.Columns)
            {
                c.OptionsColumn.AllowEdit = sbtnThem.Enabled;
            }
            RefreshNgonNgu();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString(this.Name) + BienTc.rm.GetString("sys_Keys_F246");
            gcMaDT.Caption = BienTc.rm.GetString("gcMaDT");
            gcTenDT.Caption = BienTc.rm.GetString("gcTenDT");
            gcGhichu.Caption = BienTc.rm.GetString("gcGhichu");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            chkKhoiphuc.Text = BienTc.rm.GetString("chkKhoiphuc");
        }

        public void loadData2Gridview()
        {
            try
            {
                if (_isLoad) return;
                int k = gvwVAT.FocusedRowHandle;
                dt = vat_bll.loadVAT(loai_vat, loai, !chkKhoiphuc.Checked, conn);
                gcVAT.DataSource = dt;
                gvwVAT.MoveBy(CommonFunctions.Layindexhang(k, gvwVAT.RowCount));
                DataTable tong = vat_bll.tinhtong(loai_vat, loai, !chkKhoiphuc.Checked, conn);
                lblTongtien.Text = ((decimal)tong.Rows[0]["GiaMua"]).ToString("#,##0") + " / " + ((decimal)tong.Rows[0]["Thue_VAT"]).ToString("#,##0");
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, 0);
            }
        }

        /// <summary>
        /// A new invoice row dated like the journal line, for its partner when the line has one.
        /// </summary>
        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkKhoiphuc.Checked)
                {
                    DataRow r = gvwVAT.GetFocusedDataRow();
                    if (r != null && CommonFunctions.deleteRestoreRow(bangVAT, "ID", r["ID"].ToString(), true, false, conn) > 0)
                    {
                        App_LogDAO.InsertApp_Log(tenLog, "Khôi phục hóa đơn số " + r["So_HD"], "", "0", loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "KP", conn);
                        loadData2Gridview();
                    }
                }
                else
                {
                    string ma_dt = "", ten_dt = "", mst = "";
                    DataRow ct = ctgs_bll.loadRowbyLoai(loai, conn);
                    if (ct != null)
                    {
                        ma_dt = ct[columnName == "TK_NO" ? "MA_CTCO" : "MA_CTNO"].ToString();
                        ten_dt = ct[columnName == "TK_NO" ? "TEN_CTCO" : "TEN_CTNO"].ToString();
                    }
                    if (ma_dt != "")
                        mst = vat_bll.getMSTbyMa_DT(bangtk.Mau, ma_dt, conn);
                    vat_bll.insertRow(loai_vat, loai, ngay, 1, "", 0, ma_dt, ten_dt, mst, "", "", conn);
                    loadData2Gridview();
                    gvwVAT.MoveLast();
                    App_LogDAO.InsertApp_Log(tenLog, "Thêm mới hóa đơn của chứng từ ngày: " + ngay.ToString("dd/MM/yyyy"), "", "0", loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow r = gvwVAT.GetFocusedDataRow();
                if (r != null && CommonFunctions.deleteRestoreRow(bangVAT, "ID", r["ID"].ToString(), false, chkKhoiphuc.Checked, conn) > 0)
                {
                    App_LogDAO.InsertApp_Log(tenLog, "Xóa hóa đơn số " + r["So_HD"], "", "0", loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "XOA", conn);
                    loadData2Gridview();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        /// <summary>
        /// The journal line takes the first invoice's number and the total tax of its invoices.
        /// </summary>
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tong = vat_bll.tinhtong(loai_vat, loai, true, conn);
                DataRow ct = ctgs_bll.loadRowbyLoai(loai, conn);
                string so_hd = dt.Rows.Count > 0 ? dt.Rows[0]["So_HD"].ToString() : "";
                string id_auto = ct == null ? "" : ct["ID_AUTO"].ToString();
                if (vat_bll.Update_CTGHISO_VAT(loai, so_hd, bangtk.So_tk, columnName == "TK_NO" ? "NO" : "CO", (decimal)tong.Rows[0]["Thue_VAT"], id_auto, conn) > 0)
                    this.Close();
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, 0);
            }
        }

        private void chkKhoiphuc_CheckedChanged(object sender, EventArgs e)
        {
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            loadData2Gridview();
        }

        private void gvwVAT_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                gtricu = gvwVAT.GetFocusedDataRow()[gvwVAT.FocusedColumn.FieldName].ToString();
            }
            catch
            {
                gtricu = "";
            }
        }

        /// <summary>
        /// A partner code found in the partner table brings its name and tax code; a new code
        /// with a name is added to that table. A changed amount or rate gives the tax
        /// (amount x rate / 100). The whole row is then written back.
        /// </summary>
        private void gvwVAT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwVAT.GetDataRow(e.RowHandle);
                string gtri = e.Value == null ? "" : e.Value.ToString();
                string ma_dt = r["Ma_DT"].ToString();
                if (e.Column.FieldName == "Ma_DT" && ma_dt != "")
                {
                    DataTable dtt = vat_bll.getRow(bangtk.Mau, "Ma_dt", ma_dt, conn);
                    if (dtt.Rows.Count > 0)
                    {
                        r["Ten_DT"] = dtt.Rows[0]["Ten_dt"];
                        r["MST"] = dtt.Rows[0]["MST"];
                    }
                }
                else if ((e.Column.FieldName == "Ten_DT" || e.Column.FieldName == "MST") && ma_dt != "")
                {
                    if (vat_bll.getRow(bangtk.Mau, "Ma_dt", ma_dt, conn).Rows.Count == 0)
                        vat_bll.insertRowout(bangtk.Mau, "", ma_dt, r["Ten_DT"].ToString(), r["MST"].ToString(), conn);
                }
                decimal giamua = (decimal)CommonFunctions.Parse(r["GiaMua"].ToString(), 3);
                decimal thue_suat = (decimal)CommonFunctions.Parse(r["Thue_suat"].ToString(), 3);
                decimal thue = (decimal)CommonFunctions.Parse(r["Thue_VAT"].ToString(), 3);
                if (e.Column.FieldName == "GiaMua" || e.Column.FieldName == "Thue_suat")
                    thue = Math.Round(giamua * thue_suat / 100, 0);
                DateTime ngayHD = r["Ngay"] is DateTime ? (DateTime)r["Ngay"] : ngay;
                vat_bll.updateRow(loai_vat, 0, loai, loai_vat, (int)CommonFunctions.Parse(r["Mau"].ToString(), 0), r["Ky_hieu"].ToString(), (int)r["ID"], r["So_HD"].ToString(), ngayHD,
                    r["Ma_DT"].ToString(), r["Ten_DT"].ToString(), r["MST"].ToString(), r["Mat_hang"].ToString(), giamua, thue, r["Ghichu"].ToString(), thue_suat, r["Mau_so"].ToString(), r["Mau_so_hd"].ToString(), conn);
                if (!gtri.Equals(gtricu))
                {
                    App_LogDAO.InsertApp_Log(tenLog, "Thay đổi " + e.Column.Caption + " hóa đơn số " + r["So_HD"], gtricu, gtri, loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                }
                loadData2Gridview();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }
    }
}
