/*
 * Shows and edits the tool and equipment (CCDC) rows tied to one voucher line in a DevExpress
 * grid, reading and writing them through ccdc_bll and the shared SqlConnection. The caller sets
 * loai, _sua, mLock and _chkKPhuc before showing the form, because Load reads them to choose the
 * rows and to enable buttons, and nothing is loaded until Load clears _isLoad. Each grid edit goes
 * to gvwCCDC_CellValueChanged, which recomputes price, quantity, amount, other cost, original cost
 * and remaining value, saves the row and reloads; every reload also recomputes the total in
 * Tongtien. The Chon button or F6 writes that total back to the voucher and closes the form.
 * Fields dt, forcusrow, Tongtien, gtricu and quyenlv are state shared by the handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using System.Resources;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    public partial class frmMau8B : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used only in Load, to fetch the template (Mau) for the account SO_TK into bangtk.
        /// </summary>
        BangTK_BLL bangtk_bll = new BangTK_BLL();
        /// <summary>
        /// Its So_tk goes into inserted rows, log titles and the format dialog, and the whole
        /// object is handed to frmMau8C.
        /// </summary>
        public BangTK bangtk = new BangTK();
        ConfigMa_BLL configma_bll = new ConfigMa_BLL();
        
        /// <summary>
        /// The current grid data source. Each loadData2Gridview call replaces it, and tongtien sums
        /// its Thanh_tien column.
        /// </summary>
        DataTable dt = new DataTable();

        /// <summary>
        /// Account number from the constructor. It keys the number formats, the template lookup,
        /// the layout file name and the cost lookups.
        /// </summary>
        string SO_TK = "";
        public string chuoiloc = "";
        CTGS_BLL ctgs_bll = new CTGS_BLL();
        CCDC_BLL ccdc_bll = new CCDC_BLL();
        /// <summary>
        /// When false, Load disables Add and Edit whatever the permission level.
        /// </summary>
        public bool _sua = true;
        public bool _chkKPhuc;
        /// <summary>
        /// Picks which CCDC rows load and which voucher total updateTongtien writes.
        /// </summary>
        public int loai;
        /// <summary>
        /// Row handle saved in RowCountChanged. loadData2Gridview passes it to MoveBy after
        /// rebinding.
        /// </summary>
        int forcusrow;
        string tableName = string.Empty;
        string NO_CO = "";
        BangCTGS bangCT = new BangCTGS();
        /// <summary>
        /// Number-format settings. Load fills them for SO_TK, and the format dialog can replace
        /// them.
        /// </summary>
        ConfigMa FF = new ConfigMa();
        SqlConnection conn;
        /// <summary>
        /// When true, Load disables Chon, Sua and Them, and F3 does nothing.
        /// </summary>
        public bool mLock;
        /// <summary>
        /// Permission level, where lower means more rights: F2 and F3 need 2 or less, F4 needs 1 or
        /// less. It starts at 5, so every guarded key is refused until Load reads the real level.
        /// </summary>
        int quyenlv = 5;
        /// <summary>
        /// While true, loadData2Gridview does nothing. Load clears it just before the first real
        /// load.
        /// </summary>
        public bool _isLoad = true;
        /// <summary>
        /// Ten_BC is the layout file name. gtricu holds the cell text captured when an editor
        /// opens, and the unit-change log compares against it.
        /// </summary>
        string Ten_BC = "", gtricu = "";
        /// <summary>
        /// Only stores its arguments. The connection is opened later, in Load.
        /// </summary>
        public frmMau8B(string tk, string NO_CO, BangCTGS bangCT, SqlConnection conn)
        {
            InitializeComponent();
            this.SO_TK = tk;
            this.NO_CO = NO_CO;
            this.conn = conn;
            this.bangCT = bangCT;
        }

        /// <summary>
        /// After any of these keys is handled, base.ProcessCmdKey still runs, so normal key
        /// processing goes on too.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F2)
            {
                // A level above 2 gets the no-permission message instead of an add.
                if (quyenlv > 2)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
                }
                else
                    sbtnThem_Click(null, null);
            }
            else if (keyData == Keys.F3)
            {
                if (quyenlv > 2)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
                }
                else if (!mLock)
                    sbtnSua_Click(null, null);
            }
            else if (keyData == Keys.F4)
            {
                // Delete is stricter than add and edit: only levels 0 and 1 pass.
                if (quyenlv > 1)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_login_quyen"), NOTIFY.LOI);
                }
                else
                    sbtnXoa_Click(null, null);
            }
            else if (keyData == Keys.F6)
            {
                // Commits the total and closes the form, the same as the Chon button.
                sbtnChon_Click(null, null);
            }
            else if (keyData == Keys.F12)
            {
                // Exports the grid as it is shown to an Excel file with the fixed name below.
                MIVAVEL.utilities.ElrorexExcel acc = new MIVAVEL.utilities.ElrorexExcel();
                acc.To_excell(gvwCCDC, "Danh sach CCDC mua vao.xls");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmMau8B_Load(object sender, EventArgs e)
        {
            // Opened first because every lookup that follows in Load uses conn.
            CommonFunctions.openConn(conn);
            //check quyen
            quyenlv = MIVAVEL.utilities.Config.getUR_Quyen(BienTc.username, "8CT", conn);

            //lay dinh dang so
            FF = CommonFunctions.GetDinhdang(SO_TK, conn);

            //lay mau theo so tk
            bangtk.Mau = bangtk_bll.laymaubySotk(SO_TK, conn);
            // The restore checkbox is shown only when the global flag allows it.
            chkKhoiphuc.Visible = BienTc.chkKPhuc;
            // This is set while _isLoad is still true, so any reload from CheckedChanged is
            // skipped. The explicit load below already reads the checkbox.
            chkKhoiphuc.Checked = _chkKPhuc;
            _isLoad = false;
            loadData2Gridview();

            // Writes the formats just read into FF onto the grid editors and columns.
            loadConfigMA();

            // Level 2 can add but not edit; level 3 and above can do neither.
            if (_sua == true)
            {
                if (quyenlv > 1)
                    sbtnSua.Enabled = false;
                if (quyenlv > 2)
                    sbtnThem.Enabled = false;
            }
            else
            {
                sbtnThem.Enabled = false;
                sbtnSua.Enabled = false;
            }
            // The lock overrides the permission checks above.
            if (mLock)
            {
                sbtnChon.Enabled = false;
                sbtnSua.Enabled = false;
                sbtnThem.Enabled = false;
            }
            // The layout file is per account and is restored only when it exists.
            Ten_BC = SO_TK + "_FSNO.xml";
            if (MIVAVEL.utilities.Config.rep_exits(Ten_BC))
                gvwCCDC.RestoreLayoutFromXml(BienTc.layout_dir + @"\" + Ten_BC);
            RefreshNgonNgu();
            // On the credit side the other-cost column is hidden, which matches the TK_CO branch
            // of CellValueChanged that leaves original cost at NG.
            if (NO_CO == "TK_CO")
            {
                gvwCCDC.Columns["CPKhac"].Visible = false;
            }
        }
        /// <summary>
        /// Sets the window title, group caption, column captions, button texts and tooltips from
        /// the resource manager. The title joins two strings: the form name and the function-key
        /// hint.
        /// </summary>
        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmMau8B") + BienTc.rm.GetString("sys_Keys_F2346");
            gcDMCC.Text = BienTc.rm.GetString("gcDMCCDC");
            gcMaHang.Caption = BienTc.rm.GetString("gcMaCC");
            gcTenCC.Caption = BienTc.rm.GetString("gcTenCC");
            gcDVT.Caption = BienTc.rm.GetString("gcDVT");
            gcDonGia.Caption = BienTc.rm.GetString("gcDG");
            gcSL.Caption = BienTc.rm.GetString("gcSL");
            gcThanhTien.Caption = BienTc.rm.GetString("gcTT");
            gcChiPhiKhac.Caption = BienTc.rm.GetString("gcCPK");
            gcNguyenGia.Caption = BienTc.rm.GetString("gcNNgia");

            sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
            sbtnDinhdang.Text = BienTc.rm.GetString("sbtnDinhdang");
            sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc");
            sbtnSua.Text = BienTc.rm.GetString("sbtnSua");
            sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
            sbtnXoa.Text = BienTc.rm.GetString("sbtnXoa");

            chkKhoiphuc.Text=BienTc.rm.GetString("chkKhoiphuc");

            sbtnSave.ToolTip = BienTc.rm.GetString("sbtnSave_layout");
            sbtnReset.ToolTip = BienTc.rm.GetString("sbtnReset_layout");            
        }
        /// <summary>
        /// Fetches rows by loai, passing the opposite of the restore checkbox, and rebinds the
        /// grid. It then moves focus by forcusrow and recomputes the total. Errors are shown in a
        /// message box.
        /// </summary>
        public void loadData2Gridview()
        {
            try
            {
                if (!_isLoad)
                {
                    dt = ccdc_bll.loadAllDataByLoai(loai,!chkKhoiphuc.Checked, conn);
                    gcCCDC.DataSource = dt;
                    gvwCCDC.MoveBy(forcusrow);
                    tongtien();
                }
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Any exception here, such as a missing column name, is shown as a message and leaves
        /// earlier assignments in place.
        /// </summary>
        public void loadConfigMA()
        {
            try
            {
                txtLuong.EditFormat.FormatString = FF.Soluong_dd;
                txtLuong.DisplayFormat.FormatString = FF.Soluong_dd;

                txtGia.EditFormat.FormatString = FF.Dongia_dd;
                txtGia.DisplayFormat.FormatString = FF.Dongia_dd;

                txtCKhau.EditFormat.FormatString = FF.Tyle_dd;
                txtCKhau.DisplayFormat.FormatString = FF.Tyle_dd;

                // txtTien is the editor of the Thanh_tien, CPKhac and NGGia columns, so this one
                // setting covers all three editors.
                txtTien.EditFormat.FormatString = FF.Thanhtien_dd;
                txtTien.DisplayFormat.FormatString = FF.Thanhtien_dd;

                gvwCCDC.Columns["Don_gia"].DisplayFormat.FormatString = FF.Dongia_dd;
                // The Don_gia editor is txtGia, so this repeats the setting on the line above it.
                gvwCCDC.Columns["Don_gia"].ColumnEdit.EditFormat.FormatString = FF.Dongia_dd;
                gvwCCDC.Columns["So_luong"].DisplayFormat.FormatString = FF.Soluong_dd;
                gvwCCDC.Columns["So_luong"].ColumnEdit.EditFormat.FormatString = FF.Soluong_dd;

                gvwCCDC.Columns["Thanh_tien"].DisplayFormat.FormatString = FF.Thanhtien_dd;
                gvwCCDC.Columns["CPKhac"].DisplayFormat.FormatString = FF.Thanhtien_dd;
                gvwCCDC.Columns["NGGia"].DisplayFormat.FormatString = FF.Thanhtien_dd;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
        /// <summary>
        /// Handles every cell commit. It reads the focused row rather than e.RowHandle, recomputes
        /// the related numbers, saves them with ccdc_bll.updateRow and reloads, and any exception
        /// is shown as a message.
        /// </summary>
        private void gvwCCDC_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                string gtri = (e.Value == null) ? string.Empty : e.Value.ToString();
                DataRow r = gvwCCDC.GetDataRow(gvwCCDC.FocusedRowHandle);
                decimal Don_gia = 0, So_luong = 0, CPKhac = 0, NG = 0, Thanh_tien = 0, NG1 = 0;
                string GhiGiam = r["DV_tinh"].ToString();
                string MaCCDC = r["Ma_VT"].ToString();
                string TenCCDC = r["Ten_VT"].ToString();
                // The current maximum original cost and the remaining value for this item and
                // account are read before the column is checked, so every edit, including one to
                // Ma_VT, runs these two queries.
                int ID1 = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
                NG = ccdc_bll.get_maxNGGia(MaCCDC, SO_TK, ID1, bangCT.NGAYGS, conn);
                NG1 = ccdc_bll.Load_GTconlai(MaCCDC, "", SO_TK, ID1, bangCT.NGAYGS, conn);
                decimal GTconlai = NG1;
                if (e.Column.FieldName.Equals("Ma_VT"))
                {
                    // A "?" typed as the code opens the picker, just as the combo button does.
                    if (r["Ma_VT"].ToString().Equals("?"))
                        cbbMa_ButtonClick(sender, null);
                }
                else
                {
                    // All four numbers come from the row, which already holds the new value of the
                    // edited cell.
                    Don_gia = (decimal)CommonFunctions.Parse(r["Don_gia"].ToString(), DataType.decimalType);
                    So_luong = (decimal)CommonFunctions.Parse(r["So_luong"].ToString(), DataType.decimalType);
                    CPKhac = (decimal)CommonFunctions.Parse(r["CPKhac"].ToString(), DataType.decimalType);
                    Thanh_tien = (decimal)CommonFunctions.Parse(r["Thanh_tien"].ToString(), DataType.decimalType);
                    // Looks the unit up by code or name. When found, it logs the change only if
                    // the text differs from gtricu, stores the name and reloads. When not found
                    // and not blank, frmDM_Input opens. Either way the code then falls through to
                    // updateRow with the numbers unchanged.
                    if (e.Column.FieldName == "DV_tinh")
                    {
                        object dvtinh = CommonFunctions.getCellValue("DMDVTinh", "ten_dt", @"Where  isPublic =1 AND (Ma_dt =@Value or ten_dt= @Value) ", gvwCCDC.GetFocusedDataRow()["DV_Tinh"], conn);
                        if (dvtinh != null)
                        {
                            if (!dvtinh.ToString().Equals(""))
                            {
                                if (!gtri.Equals(gtricu))
                                {
                                    //ghi log
                                    string tenbang = "Nhập phát sinh CCDC " + SO_TK;
                                    string noidung = "Thay đổi nội dung CCDC đã hạch toán, nội dung " + e.Column.Caption + " , CCDC: " + TenCCDC
                                        + ", của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy");
                                    App_LogDAO.InsertApp_Log(tenbang, noidung, "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                                }


                                GhiGiam = dvtinh.ToString();
                                CommonFunctions.updateRowValue("CCDC", "DV_tinh", "WHERE ID = " + ID1, GhiGiam, conn);
                                loadData2Gridview();
                            }
                        }
                        else
                        {
                            if (gvwCCDC.GetFocusedDataRow()["DV_tinh"].ToString() != "")
                            {
                                string mabg = "CCDC";
                                string strGeft = "8b";
                                frmDM_Input f = new frmDM_Input(gvwCCDC.GetFocusedDataRow()["DV_tinh"].ToString(), ID1, mabg, strGeft, conn);
                                f.ShowDialog();
                            }
                        }

                    }
                    // Price and other cost exclude each other. With CPKhac = 500 and a new price
                    // of 10, the price is saved as 0 and Thanh_tien stays as it was.
                    if (e.Column.FieldName == "Don_gia")
                    {
                        if (CPKhac != 0)
                        {
                            Don_gia = 0;

                        }
                        else
                        {
                            Thanh_tien = Don_gia * So_luong;
                        }
                    }
                    // For price 2.5 and quantity 4, Thanh_tien becomes 10 and CPKhac is cleared.
                    if (e.Column.FieldName == "So_luong")
                    {
                        Thanh_tien = Don_gia * So_luong;
                        CPKhac = 0;
                    }
                    // Derives the price from the amount: 100 over quantity 4 gives 25. With
                    // quantity 0 the price takes the whole amount, so there is no division by
                    // zero.
                    if (e.Column.FieldName == "Thanh_tien")
                    {
                        if (So_luong != 0)
                            Don_gia = Thanh_tien / So_luong;
                        else
                            Don_gia = Thanh_tien;
                    }
                    decimal NGGia1 = 0;
                    // Other cost counts only when the stored price is blank or zero; in that case
                    // it also becomes the amount.
                    if (e.Column.FieldName == "CPKhac")
                    {
                        if (r["Don_gia"].ToString() != "" && (decimal)CommonFunctions.Parse(r["Don_gia"].ToString(), DataType.decimalType) != 0)
                        {
                            CPKhac = 0;
                        }
                        else
                        {
                            Thanh_tien = CPKhac;
                        }

                    }
                    // Credit side: the remaining value is just this row's value and the original
                    // cost stays at NG. Otherwise both grow by that value: with NG = 1000, NG1 =
                    // 200, price 10, quantity 5 and CPKhac 0, the original cost becomes 1050 and
                    // the remaining value 250.
                    if (NO_CO == "TK_CO")
                    {
                        GTconlai = Don_gia * So_luong + CPKhac;
                        NGGia1 = NG;
                    }
                    else
                    {
                        NGGia1 = NG + Don_gia * So_luong + CPKhac;
                        GTconlai = Don_gia * So_luong + CPKhac + GTconlai;
                    }
                    // The grid reloads only when the update reports at least one affected row.
                    if (ccdc_bll.updateRow(Don_gia, So_luong, Thanh_tien, NGGia1, CPKhac, ID1, GTconlai, bangCT.TK_NO, conn) > 0)
                        loadData2Gridview();

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void gvwCCDC_RowCountChanged(object sender, EventArgs e)
        {
            forcusrow = gvwCCDC.FocusedRowHandle;
        }

        /// <summary>
        /// Opens frmMau8C for the focused row's ID, then reloads. It refocuses the old row through
        /// Layindexhang, moves to the fifth visible column and opens its editor. CellValueChanged
        /// calls it with e null, which it never reads.
        /// </summary>
        private void cbbMa_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                int k = gvwCCDC.FocusedRowHandle;

                DataRow r2 = gvwCCDC.GetDataRow(gvwCCDC.FocusedRowHandle);

                frmMau8C f = new frmMau8C(this,bangtk,loai, bangCT.NGAYGS, conn);
                f.ID = (int)CommonFunctions.Parse(gvwCCDC.GetFocusedDataRow()["ID"].ToString(), DataType.intType);
                
                f.ShowDialog();

                loadData2Gridview();
                gvwCCDC.ShowEditor();
                gvwCCDC.MoveBy(CommonFunctions.Layindexhang(k, gvwCCDC.RowCount));
                gvwCCDC.FocusedColumn = gvwCCDC.VisibleColumns[4];
                gvwCCDC.ShowEditor();
            }

            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                // In restore mode this button brings back the focused row instead of adding one.
                if (chkKhoiphuc.Checked)
                {
                    if (gvwCCDC.RowCount > 0)
                    {
                        DataRow r = gvwCCDC.GetDataRow(gvwCCDC.FocusedRowHandle);
                        string TenCCDC = r["Ten_VT"].ToString();
                        string ThanhTien = r["Thanh_tien"].ToString();
                        // Index in the data source, saved before the reload so focus can return
                        // near the restored row.
                        int k = gvwCCDC.GetDataSourceRowIndex(gvwCCDC.FocusedRowHandle);
                        if (CommonFunctions.deleteRestoreRow("CCDC", "ID", r["ID"].ToString(),true,false, conn) > 0)
                        {
                            //ghi log
                            string tenbang = "Nhập phát sinh CCDC " + bangtk.So_tk;
                            string noidung = "Khôi phục CCDC đã hạch toán đã bị xóa, CCDC: " + TenCCDC
                                + ", của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy");
                            App_LogDAO.InsertApp_Log(tenbang, noidung, "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "KP", conn);

                            loadData2Gridview();
                            gvwCCDC.MoveBy(CommonFunctions.Layindexhang(k, gvwCCDC.RowCount));
                        }
                    }
                }
                else
                {
                    // Tag "SUA" means edit mode is off. Turning it on first makes the new row's
                    // columns editable.
                    if (sbtnSua.Tag.ToString() == "SUA")
                        sbtnSua_Click(null, null);

                    //thuc hien them dong du lieu
                    ccdc_bll.insertRow("", "", "", bangtk.So_tk, loai, 0, 0, 0, 1, conn);
                    // The new row comes last, so focus moves to the last row and its first visible
                    // column opens for input.
                    loadData2Gridview();
                    //move sang row cuoi, tao dieu kien de sua gia tri tren column chinh
                    gvwCCDC.MoveLast();
                    //focus column chinh
                    gvwCCDC.FocusedColumn = gvwCCDC.VisibleColumns[0];
                    gvwCCDC.ShowEditor();

                    //ghi log
                    App_LogDAO.InsertApp_Log("Nhập phát sinh CCDC" + bangtk.So_tk, "Thêm mới phát sinh CCDC của chứng từ: " + bangCT.SOCT +
                        ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Opens the format dialog modally, then takes its FF back and applies it to the grid
        /// before logging.
        /// </summary>
        private void sbtnDinhdang_Click(object sender, EventArgs e)
        {
            frmSYS_DinhDang f = new frmSYS_DinhDang(bangtk.So_tk, FF, conn);
            f.ShowDialog();
            FF = f.FF;
            loadConfigMA();
            //ghi log
            App_LogDAO.InsertApp_Log("Đầu kỳ TK " + bangtk.So_tk + ": ", "Thiết lập lại định dạng số.", "", "", "", "HỆ THỐNG TK VÀ SỐ DƯ", "SUA", conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvwCCDC.RowCount > 0)
                {
                    
                    DataRow r = gvwCCDC.GetDataRow(gvwCCDC.FocusedRowHandle);
                    string TenCCDC = r["Ten_VT"].ToString();
                    string ThanhTien = r["Thanh_tien"].ToString();
                    // Handle of the row holding this ID, saved before the delete so focus can move
                    // near it afterwards.
                    int k = gvwCCDC.LocateByValue("ID", Convert.ToInt32(r["ID"].ToString()));
                    
                    // The last two arguments are false and the restore checkbox, so the call acts
                    // differently when deleted rows are being shown.
                    if (CommonFunctions.deleteRestoreRow("CCDC", "ID", r["ID"].ToString(), false,chkKhoiphuc.Checked, conn) > 0)
                    {

                        //ghi log
                        string tenbang = "Nhập phát sinh CCDC " + bangtk.So_tk;
                        string noidung = "Xóa dòng CCDC đã hạch toán , CCDC: " + TenCCDC
                            + ", của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy");
                        App_LogDAO.InsertApp_Log(tenbang, noidung, "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "KP", conn);

                        loadData2Gridview();
                        gvwCCDC.MoveBy(CommonFunctions.Layindexhang(k, gvwCCDC.RowCount));
                    }
                }
            }
            catch
            {               
            }
        }

        /// <summary>
        /// Sums Thanh_tien over dt. Values that fail to parse, such as blanks or DBNull, are
        /// skipped.
        /// </summary>
        private void tongtien()
        {
            decimal gtri;
            decimal sum = 0;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (decimal.TryParse(dt.Rows[i]["Thanh_tien"].ToString(), out gtri))
                {
                    sum = sum + gtri;
                }
                else
                    sum = sum;
            }

            // Kept unrounded; Chon writes this value to the voucher.
            Tongtien = sum;

            // The "###,###" format drops decimals and shows nothing for zero, so 1234.56 shows as
            // "1,235" and an empty list shows a blank.
            lblTongtien.Text = sum.ToString("###,###");
        }

        decimal Tongtien;

        /// <summary>
        /// Replaces the editor's own message with the localized invalid-value text.
        /// </summary>
        private void gvwCCDC_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ErrorText = BienTc.rm.GetString("sys_invalid");
        }

        /// <summary>
        /// The form closes only when the voucher total update affects at least one row; otherwise
        /// it stays open and shows nothing.
        /// </summary>
        private void sbtnChon_Click(object sender, EventArgs e)
        {
            try
            {
                if (ctgs_bll.updateTongtien(loai, Tongtien, conn) > 0)
                {
                    //them vao danh muc vat tu
                    if (bangCT.TK_NO.Equals("153") && bangCT.TK_CO.Equals("242") && CommonFunctions.getTableName(bangCT.TK_NO, conn).StartsWith("5"))
                    {
                        VatTu_BLL vt_bll = new VatTu_BLL();
                        DataTable _dt = CommonFunctions.loadDataTable("Select ID, Loai, Ma_vt, Ten_vt, DV_tinh, Don_Gia, So_Luong From CCDC Where isPublic =1 AND Loai =" + bangCT.LOAI, conn);
                        if (_dt.Rows.Count > 0)
                        {
                            foreach (DataRow r in _dt.Rows)
                            {
                                string Ma_vt = r["Ma_vt"].ToString();
                                string Ten_vt = r["Ten_vt"].ToString();
                                string DV_tinh = r["DV_tinh"].ToString();
                                decimal Don_Gia = (decimal)CommonFunctions.Parse(r["Don_Gia"].ToString(), DataType.decimalType);
                                decimal So_Luong = (decimal)CommonFunctions.Parse(r["So_Luong"].ToString(), DataType.decimalType);
                                int ID = (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType);
                                int Loai = (int)CommonFunctions.Parse(r["Loai"].ToString(), DataType.intType);
                                // Codes already in the catalog for this LOAI are skipped, so
                                // running Chon again adds no duplicates.
                                if (!vt_bll.checkRowVattu(bangCT.LOAI, Ma_vt, conn))
                                {
                                    vt_bll.insertRow(Ma_vt, Ten_vt, bangCT.LOAI, DV_tinh, Don_Gia, So_Luong, 0, 0, conn);
                                }
                            }
                        }
                    }
                    this.Close();
                }
            }
            catch (Exception er)
            {
                CommonFunctions.thongBao(er.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Switches the Add button's text and icon between restore and add, then reloads so the
        /// grid shows the other set of rows.
        /// </summary>
        private void chkKhoiphuc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkKhoiphuc.Checked)
            {
                sbtnThem.Text = BienTc.rm.GetString("sbtnKhoiphuc");
                sbtnThem.ImageIndex = 10;
            }
            else
            {
                sbtnThem.Text = BienTc.rm.GetString("sbtnThem");
                sbtnThem.ImageIndex = 1;
            }
            loadData2Gridview();
        }

        private void gvwCCDC_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert on the code column opens the picker directly. An ID that cannot be parsed is
            // passed as 0.
            if (gvwCCDC.FocusedColumn.FieldName.Equals("Ma_VT") && e.KeyCode.Equals(Keys.Insert))
            {
                try
                {
                    DataRow r = gvwCCDC.GetDataRow(gvwCCDC.FocusedRowHandle);
                    frmMau8C f = new frmMau8C(this,bangtk,loai, bangCT.NGAYGS, conn);
                    int id;
                    if (int.TryParse(r["ID"].ToString(), out id))
                    {
                        f.ID = id;
                    }
                    else
                    {
                        f.ID = 0;
                    }

                    f.ShowDialog();
                    loadData2Gridview();
                }

                catch (Exception ex)
                {
                    CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                }
            }
        }

        /// <summary>
        /// The Tag records the filter state: "LOC" when the auto-filter row is hidden, "BL" when it
        /// is shown.
        /// </summary>
        private void sbtnLoc_Click(object sender, EventArgs e)
        {
            if(sbtnLoc.Tag.Equals("LOC"))
            {
                sbtnLoc.Tag = "BL";
                sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc1");                
                gvwCCDC.OptionsView.ShowAutoFilterRow = true;
                
            }
            else
            {
                gvwCCDC.OptionsView.ShowAutoFilterRow = false;
                sbtnLoc.Tag = "LOC";               
                sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc");
            }
        }

        private void gvwCCDC_ShownEditor(object sender, EventArgs e)
        {
            try
            {
                // Captures the cell's text before editing. If there is no focused row or column,
                // it is left empty.
                gtricu = gvwCCDC.GetFocusedDataRow()[gvwCCDC.FocusedColumn.ColumnHandle].ToString();
            }
            catch
            {
                gtricu = "";
            }
        }

        /// <summary>
        /// Switches edit mode, using the Tag values "SUA" (off) and "SAV" (on), and sets the grid's
        /// editability to match.
        /// </summary>
        private void sbtnSua_Click(object sender, EventArgs e)
        {
            bool edit = false;
            if (sbtnSua.Tag.ToString() == "SUA")
            {
                sbtnSua.Tag = "SAV";
                sbtnSua.Text = BienTc.rm.GetString("sbtnSua1");
                sbtnSua.ImageIndex = 12;
                edit = true;
                gvwCCDC.FocusedColumn = gvwCCDC.VisibleColumns[0];
                gvwCCDC.ShowEditor();               
            }
            else
            {
                sbtnSua.ImageIndex = 11;
                sbtnSua.Tag = "SUA";
                sbtnSua.Text = BienTc.rm.GetString("sbtnSua");
                edit = false;
            }

            // Delete and the restore checkbox follow edit mode only for levels 0 and 1. The format
            // button follows it at any level.
            if (quyenlv < 2)
            {
                sbtnXoa.Enabled = edit;
                if (BienTc.chkKPhuc)
                chkKhoiphuc.Enabled = edit;
            }
            sbtnDinhdang.Enabled = edit;

            // Columns are taken in collection order: Ma_VT and every column from Don_gia on become
            // editable, name and unit stay read-only, and NGGia is then locked again because
            // CellValueChanged computes it.
            for (int i = 3; i < gvwCCDC.Columns.Count; i++)
            {
                gvwCCDC.Columns[i].OptionsColumn.AllowEdit = edit;
            }
            gvwCCDC.Columns[0].OptionsColumn.AllowEdit = edit;
            gvwCCDC.Columns["NGGia"].OptionsColumn.AllowEdit = false;
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // Saves the current layout to the per-account file only after the user answers Yes.
            if (CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Save"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                gvwCCDC.SaveLayoutToXml(BienTc.layout_dir + @"\" + Ten_BC);
        }

        private void sbtnReset_Click(object sender, EventArgs e)
        {
            // Only the saved file is deleted. The grid keeps its current layout until the form is
            // loaded again.
            if (CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Reset"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
            {
                MIVAVEL.utilities.Config.rep_delete(Ten_BC);
                CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Load"), NOTIFY.MACDINH);
            }
        }
    }
}
