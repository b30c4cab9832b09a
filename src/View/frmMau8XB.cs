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
    /// Tool lines (table CCDC) of a journal line whose credit account has template 8 and whose
    /// debit account is not a stock or tool account: tools issued for use or allocated to cost.
    /// The twin of frmMau8B; the tool is picked in frmMau8C, which fills the quantity, the value
    /// left and the amount allocated. "Chọn" writes the total allocated to the journal line.
    /// </summary>
    public partial class frmMau8XB : DevExpress.XtraEditors.XtraForm
    {
        public BangTK bangtk = new BangTK();
        public bool mLock;
        public bool _chkKPhuc;
        public int loai;
        public bool _sua = true;
        private BangCTGS bangCT;
        private SqlConnection conn;
        private CTGS_BLL ctgs_bll = new CTGS_BLL();
        private CCDC_BLL ccdc_bll = new CCDC_BLL();
        private ConfigMa FF = new ConfigMa();
        private DataTable dt = new DataTable();
        private decimal Tongtien;
        private int quyenlv = 5;
        private bool _isLoad = true;
        private string gtricu = "";

        public frmMau8XB(BangCTGS bangCT, SqlConnection conn)
        {
            InitializeComponent();
            this.bangCT = bangCT;
            this.conn = conn;
        }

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

        private void frmMau8XB_Load(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            quyenlv = Config.getUR_Quyen(BienTc.username, "8CT", conn);
            FF = CommonFunctions.GetDinhdang(bangtk.So_tk, conn);
            chkKhoiphuc.Visible = BienTc.chkKPhuc;
            chkKhoiphuc.Checked = _chkKPhuc;
            _isLoad = false;
            loadData2Gridview();

            // As in frmMau8B: adding and editing need level 2 or less, deleting 1 or less; a line
            // the user may not edit or a locked month allows none of them.
            bool sua = _sua && !mLock;
            sbtnThem.Enabled = sua && quyenlv <= 2;
            sbtnXoa.Enabled = sua && quyenlv <= 1;
            sbtnChon.Enabled = !mLock;
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvwCCDC.Columns)
            {
                if (c != gcNguyenGia && c != gcGTCon) c.OptionsColumn.AllowEdit = sbtnThem.Enabled;
            }
            gcDonGia.DisplayFormat.FormatString = FF.Dongia_dd;
            gcSL.DisplayFormat.FormatString = FF.Soluong_dd;
            gcThanhTien.DisplayFormat.FormatString = FF.Thanhtien_dd;
            RefreshNgonNgu();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmMau8XB") + BienTc.rm.GetString("sys_Keys_F246");
            gcDM.Text = BienTc.rm.GetString("gcDMCCDC");
            gcMaHang.Caption = BienTc.rm.GetString("gcMaCC");
            gcTenCC.Caption = BienTc.rm.GetString("gcTenCC");
            gcDVT.Caption = BienTc.rm.GetString("gcDVT");
            gcDonGia.Caption = BienTc.rm.GetString("gcDG");
            gcSL.Caption = BienTc.rm.GetString("gcSL");
            gcThanhTien.Caption = BienTc.rm.GetString("gcTT");
            gcNguyenGia.Caption = BienTc.rm.GetString("gcNNgia");
            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnThem.Text = BienTc.rm.GetString(chkKhoiphuc.Checked ? "sbtnKhoiphuc" : "sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");
            chkKhoiphuc.Text = BienTc.rm.GetString("chkKhoiphuc");
        }

        /// <summary>
        /// The live lines of the journal line, or its deleted ones while the restore box is
        /// checked, and their total.
        /// </summary>
        public void loadData2Gridview()
        {
            try
            {
                if (_isLoad) return;
                int k = gvwCCDC.FocusedRowHandle;
                dt = ccdc_bll.loadAllDataByLoai(loai, !chkKhoiphuc.Checked, conn);
                gcCCDC.DataSource = dt;
                gvwCCDC.MoveBy(CommonFunctions.Layindexhang(k, gvwCCDC.RowCount));
                Tongtien = 0;
                foreach (DataRow r in dt.Rows)
                {
                    Tongtien += (decimal)CommonFunctions.Parse(r["Thanh_Tien"].ToString(), 3);
                }
                lblTongtien.Text = Tongtien.ToString("#,##0");
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, 0);
            }
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkKhoiphuc.Checked)
                {
                    DataRow r = gvwCCDC.GetFocusedDataRow();
                    if (r != null && CommonFunctions.deleteRestoreRow("CCDC", "ID", r["ID"].ToString(), true, false, conn) > 0)
                    {
                        App_LogDAO.InsertApp_Log("Xuất CCDC " + bangtk.So_tk, "Khôi phục dòng CCDC " + r["Ten_VT"] + " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "KP", conn);
                        loadData2Gridview();
                    }
                }
                else
                {
                    ccdc_bll.insertRow("", "", "", bangtk.So_tk, loai, 0, 0, 0, 0, conn);
                    loadData2Gridview();
                    gvwCCDC.MoveLast();
                    gvwCCDC.FocusedColumn = gvwCCDC.VisibleColumns[0];
                    gvwCCDC.ShowEditor();
                    App_LogDAO.InsertApp_Log("Xuất CCDC " + bangtk.So_tk, "Thêm mới dòng xuất CCDC của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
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
                DataRow r = gvwCCDC.GetFocusedDataRow();
                if (r != null && CommonFunctions.deleteRestoreRow("CCDC", "ID", r["ID"].ToString(), false, chkKhoiphuc.Checked, conn) > 0)
                {
                    App_LogDAO.InsertApp_Log("Xuất CCDC " + bangtk.So_tk, "Xóa dòng CCDC " + r["Ten_VT"] + " của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "XOA", conn);
                    loadData2Gridview();
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        /// <summary>
        /// Writes the total allocated to the journal line and closes; a failed write leaves the
        /// dialog open.
        /// </summary>
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctgs_bll.updateTongtien(loai, Tongtien, conn) > 0)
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

        private void gvwCCDC_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                gtricu = gvwCCDC.GetFocusedDataRow()[gvwCCDC.FocusedColumn.FieldName].ToString();
            }
            catch
            {
                gtricu = "";
            }
        }

        /// <summary>
        /// "?" in the code opens the picker, another code takes the tool's name and unit. A changed
        /// quantity or price gives the amount (quantity x price), a changed amount gives the price
        /// back; the value left is the tool's value before this line less the amount.
        /// </summary>
        private void gvwCCDC_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwCCDC.GetDataRow(e.RowHandle);
                int ID = (int)CommonFunctions.Parse(r["ID"].ToString(), 0);
                string gtri = e.Value == null ? "" : e.Value.ToString();
                if (e.Column.FieldName == "Ma_VT")
                {
                    if (gtri.Equals("?"))
                    {
                        cbbMa_ButtonClick(sender, null);
                        return;
                    }
                    CommonFunctions.updateRowValue("CCDC", "Ma_VT", "WHERE ID = " + ID, gtri, conn);
                    // A code of the account's tool table brings the tool's name and unit.
                    foreach (DataRow cc in CommonFunctions.GetExistRow(bangtk.Mau, "Ma_VT", gtri, conn).Rows)
                    {
                        CommonFunctions.updateRowValue("CCDC", "Ten_VT", "WHERE ID = " + ID, cc["Ten_VT"].ToString(), conn);
                        CommonFunctions.updateRowValue("CCDC", "DV_tinh", "WHERE ID = " + ID, cc["DV_Tinh"].ToString(), conn);
                    }
                }
                else if (e.Column.FieldName == "So_Luong" || e.Column.FieldName == "Don_Gia" || e.Column.FieldName == "Thanh_Tien")
                {
                    decimal So_luong = (decimal)CommonFunctions.Parse(r["So_Luong"].ToString(), 3);
                    decimal Don_gia = (decimal)CommonFunctions.Parse(r["Don_Gia"].ToString(), 3);
                    decimal Thanh_tien = (decimal)CommonFunctions.Parse(r["Thanh_Tien"].ToString(), 3);
                    if (e.Column.FieldName == "Thanh_Tien")
                        Don_gia = So_luong != 0 ? Thanh_tien / So_luong : Thanh_tien;
                    else
                        Thanh_tien = So_luong * Don_gia;
                    decimal NGGia = (decimal)CommonFunctions.Parse(r["NGGia"].ToString(), 3);
                    decimal CPKhac = (decimal)CommonFunctions.Parse(r["CPKhac"].ToString(), 3);
                    decimal GTCon = ccdc_bll.Load_GTconlai(r["Ma_VT"].ToString(), bangCT.TK_NO, bangtk.So_tk, ID, bangCT.NGAYGS, conn) - Thanh_tien;
                    ccdc_bll.updateRow(Don_gia, So_luong, Thanh_tien, NGGia, CPKhac, ID, GTCon, bangCT.TK_NO, conn);
                }
                else
                {
                    CommonFunctions.updateRowValue("CCDC", e.Column.FieldName, "WHERE ID = " + ID, gtri, conn);
                }
                if (!gtri.Equals(gtricu))
                {
                    App_LogDAO.InsertApp_Log("Xuất CCDC " + bangtk.So_tk, "Thay đổi " + e.Column.Caption + " dòng CCDC của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), gtricu, gtri, loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                }
                loadData2Gridview();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        private void cbbMa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DataRow r = gvwCCDC.GetFocusedDataRow();
                if (r == null) return;
                frmMau8C f = new frmMau8C(this, bangtk, bangCT.TK_NO, loai, bangCT.NGAYGS, conn);
                f.ID = (int)CommonFunctions.Parse(r["ID"].ToString(), 0);
                f.ShowDialog();
                loadData2Gridview();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }
    }
}
