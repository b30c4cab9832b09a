/*
 * Drives the frmUpdate entry grid gvwCTGS and the menus around it. Focus, click and editor events
 * store the current row's LOAI in ID_loai, the focused column's field name in columnName and the
 * pre-edit cell text in gtricu. Other handlers such as doShowCTCo, mnuCTGS_AutoVAT_ItemClick and
 * send_key read these fields. Data changes end in loadCTGS_HieuLuc, and the row is then found
 * again by its LOAI value, because row handles can change when the grid reloads. DL_lock and
 * xet_quyen turn menu items and column editing on or off from a flag and the level in quyenlv.
 * Many handlers discard exceptions in an empty catch.
 */
namespace MIVAVEL.View
{
    using MIVAVEL.Bean;
    using MIVAVEL.Dal;
    using MIVAVEL.utilities;
    using CommonFunctions = MIVAVEL.utilities.CommonFunctions;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraTreeList;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class frmUpdate : XtraForm
    {
        /// <summary>
        /// Works on the focused row. If its TK_CO is not empty, it passes that value, the row and
        /// "TK_CO" to loadFormbySoTK, then reloads the grid and restores the scroll position and
        /// focus. An empty TK_CO only calls thongBao. Any exception is dropped.
        /// </summary>
        private void doShowCTCo()
        {
            try
            {
                // Focus and top row are captured before anything reloads, so the view can be put
                // back afterwards.
                int focusedRowHandle = this.gvwCTGS.FocusedRowHandle;
                int topRowIndex = this.gvwCTGS.TopRowIndex;
                DataRow dataRow = this.gvwCTGS.GetDataRow(this.gvwCTGS.FocusedRowHandle);
                // The row's LOAI text is converted to int with CommonFunctions.Parse and kept in
                // ID_loai for the later LocateByValue.
                this.ID_loai = (int) CommonFunctions.Parse(dataRow["LOAI"].ToString(), DataType.intType);
                if (dataRow != null)
                {
                    int rowHandle = this.gvwCTGS.FocusedRowHandle;
                    if (dataRow["TK_CO"].ToString() != "")
                    {
                        this.columnName = "TK_CO";
                        this.loadFormbySoTK(dataRow["TK_CO"].ToString(), dataRow, this.columnName);
                        // The handle is looked up by LOAI after loadFormbySoTK returns and before
                        // the reload below.
                        rowHandle = this.gvwCTGS.LocateByValue("LOAI", this.ID_loai, new OperationCompleted[0]);
                        this.loadCTGS_HieuLuc();
                        // Moves the top row up if the located row would sit above it. For example,
                        // with topRowIndex 10 and rowHandle 4, the top becomes 4, so the row stays
                        // in view.
                        if (rowHandle < topRowIndex)
                        {
                            topRowIndex = rowHandle;
                        }
                        if (this.gvwCTGS.RowCount > 0)
                        {
                            // Both values are clamped to 0..RowCount-1, and only when the grid has
                            // rows. For example, with RowCount 5 and rowHandle 7, focus goes to 4.
                            this.gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(topRowIndex, this.gvwCTGS.RowCount - 1));
                            this.gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(rowHandle, this.gvwCTGS.RowCount - 1));
                        }
                        // After MoveBy, focus is set again to the unclamped located handle, so
                        // that value is the final one.
                        this.gvwCTGS.MoveBy(rowHandle);
                        this.gvwCTGS.FocusedRowHandle = rowHandle;
                    }
                    else
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_input_tk"), NOTIFY.LOI, "");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Button on the TK_NO editor. It runs doShowCTNo, as beCo runs doShowCTCo for TK_CO.
        /// </summary>
        private void beNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.doShowCTNo();
        }

        private void beCo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.doShowCTCo();
        }
        
        /// <summary>
        /// Keeps the form's fields and labels in step with the focused row. It sets txtUname from
        /// mUser, ID_loai and bangCTGS.LOAI from LOAI, and the two account-name labels. It then
        /// reapplies the number formats and records the focused column index.
        /// </summary>
        private void gvwCTGS_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!this.IsGridSafe())
            {
                return;
            }
            // DevExpress gives group rows and the new-item row negative handles, and these have no
            // data row to read.
            if (this.gvwCTGS.FocusedRowHandle < 0)
            {
                return; 
            }
            try
            {
                this.txtUname.Caption = this.gvwCTGS.GetFocusedDataRow()["mUser"].ToString();
                this.ID_loai = (int) CommonFunctions.Parse(this.gvwCTGS.GetFocusedDataRow()["LOAI"].ToString(), DataType.intType);
                if (this.gvwCTGS.GetFocusedDataRow() != null)
                {
                    this.bangCTGS.LOAI = this.ID_loai;
                    // PadLeft right-aligns the names in a fixed width. In widescreen a
                    // 10-character name gets 70 leading spaces, otherwise 30.
                    if (BienTc.widescreen)
                    {
                        this.lblCTNo.Caption = this.gvwCTGS.GetFocusedDataRow()["TEN_CTNO"].ToString().PadLeft(80, ' ');
                        this.lblCTCo.Caption = this.gvwCTGS.GetFocusedDataRow()["TEN_CTCO"].ToString().PadLeft(80, ' ');
                    }
                    else
                    {
                        this.lblCTNo.Caption = this.gvwCTGS.GetFocusedDataRow()["TEN_CTNO"].ToString().PadLeft(40, ' ');
                        this.lblCTCo.Caption = this.gvwCTGS.GetFocusedDataRow()["TEN_CTCO"].ToString().PadLeft(40, ' ');
                    }
                    this.loadConfigMA();
                    this.colFocus = this.gvwCTGS.FocusedColumn.AbsoluteIndex;
                }
                // When isLoadFocus is false, ID_loai is replaced by the event's row handle rather
                // than the LOAI value. The LOAI value goes to idLoaiLastFocus instead.
                if (!this.isLoadFocus)
                {
                    this.ID_loai = e.FocusedRowHandle;
                    this.idLoaiLastFocus = (int) CommonFunctions.Parse(this.gvwCTGS.GetFocusedDataRow()["LOAI"].ToString(), DataType.intType);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggling the lock menu item runs lockData.
        /// </summary>
        private void mnuCTGS_Khoa_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.lockData();
        }

        /// <summary>
        /// Applies the FF.Thanhtien_dd format string to the repCal editor, the TIEN column and the
        /// total label. Tongtien is rounded to whole units with Math.Round, which rounds halves to
        /// even: 1234.5 shows as 1234 and 1235.5 as 1236. Errors are passed to thongBao with
        /// NOTIFY.LOI.
        /// </summary>
        public void loadConfigMA()
        {
            try
            {
                this.repCal.EditFormat.FormatString = this.FF.Thanhtien_dd;
                this.repCal.DisplayFormat.FormatString = this.FF.Thanhtien_dd;
                this.gvwCTGS.Columns["TIEN"].DisplayFormat.FormatString = this.FF.Thanhtien_dd;
                this.lblTong.Caption = CommonFunctions.Ftien(Math.Round(this.Tongtien, 0), this.FF.Thanhtien_dd);
            }
            catch (Exception exception)
            {
                CommonFunctions.thongBao(exception.Message, NOTIFY.LOI, "");
            }
        }

        private void chkKhoiphuc_CheckedChanged(object sender, EventArgs e)
        {
            // i_rec is 1 when chkKhoiphuc is unchecked and 0 when it is checked. Each case sets
            // the caption and image of mnuCTGS_Them and then reloads, so every toggle refreshes
            // the grid.
            this.i_rec = this.chkKhoiphuc.Checked.Equals(false) ? 1 : 0;
            switch (this.i_rec)
            {
                case 1:
                    this.mnuCTGS_Them.Caption = BienTc.rm.GetString("mnSoanthao_Them");
                    this.mnuCTGS_Them.LargeImageIndex = 29;
                    this.loadCTGS_HieuLuc();
                    break;

                case 0:
                    this.mnuCTGS_Them.LargeImageIndex = 8;
                    this.mnuCTGS_Them.Caption = BienTc.rm.GetString("mnSoanthao_Them2");
                    this.loadCTGS_HieuLuc();
                    break;
            }
        }

        /// <summary>
        /// Stores the given condition in dk_loc and reloads in the same call, so callers need no
        /// separate refresh.
        /// </summary>
        public void loc(string DK_loc)
        {
            this.dk_loc = DK_loc;
            this.loadCTGS_HieuLuc();
        }

        private void mnuCTGS_Loc_ItemClick(object sender, ItemClickEventArgs e)
        {
            // frmLoc is shown modally and gets only the connection from this form.
            frmLoc loc = new frmLoc(this.conn);
            loc.ShowDialog();
        }

        /// <summary>
        /// Dispatches a shortcut key name to an action. Before any check, it selects row handle
        /// ID_loai and sets shortkey. A null key therefore only does these two things, "LOCK" runs
        /// lockData, and an unknown name returns with no action.
        /// </summary>
        public void send_key(string Key_Type)
        {
            this.gvwCTGS.SelectRow(this.ID_loai);
            this.shortkey = true;
            if (Key_Type != null)
            {
                if (Key_Type != "LOCK")
                {
                    if (Key_Type == "THEM_MOI")
                    {
                        this.Themmoi();
                        return;
                    }
                    if (Key_Type == "XOA_DONG")
                    {
                        this.deleteCurrentItem();
                        return;
                    }
                    if (Key_Type == "CHEP_KO")
                    {
                        this.copyToNewRow();
                        return;
                    }
                    if (Key_Type == "CHEP_CT")
                    {
                        this.copyAllToNewRow();
                        return;
                    }
                    if (Key_Type == "DANH_DAU")
                    {
                        this.markData();
                        return;
                    }
                    // Both monthly-lock keys pass their own name to lockMonthlyData with false, so
                    // that method tells lock from unlock by the string.
                    if (Key_Type == "DL_KHOA")
                    {
                        this.lockMonthlyData("DL_KHOA", false);
                        return;
                    }
                    if (Key_Type == "DL_KOKHOA")
                    {
                        this.lockMonthlyData("DL_KOKHOA", false);
                        return;
                    }
                    if (Key_Type == "IN_CT")
                    {
                        this.checkForm_inCT();
                    }
                    return;
                }
                this.lockData();
            }
        }

        /// <summary>
        /// khoa true always disables mnuCTGS_Khoa. Otherwise it is enabled only when quyenlv is
        /// below 1 (for example 0); at 1 or above it keeps its current state. TT sets the enabled
        /// state of the nine other menu items and whether every grid column can be edited.
        /// </summary>
        public void DL_lock(bool TT, bool khoa)
        {
            if (khoa)
            {
                this.mnuCTGS_Khoa.Enabled = false;
            }
            else if (this.quyenlv < 1)
            {
                this.mnuCTGS_Khoa.Enabled = true;
            }
            this.mnuCTGS_Them.Enabled = TT;
            this.mnuCTGS_Xoa.Enabled = TT;
            this.mnuCTGS_Check.Enabled = TT;
            this.mnuCTGS_CheckAll.Enabled = TT;
            this.mnuCTGS_CopyBTK.Enabled = TT;
            this.mnuCTGS_CopyCT.Enabled = TT;
            this.mnuCTGS_AutoVAT.Enabled = TT;
            this.mnuCTGS_DanhsoTT.Enabled = TT;
            this.mnuCTGS_XoaCT.Enabled = TT;
            for (int i = 0; i < this.gvwCTGS.Columns.Count; i++)
            {
                this.gvwCTGS.Columns[i].OptionsColumn.AllowEdit = TT;
            }
        }

        /// <summary>
        /// On close, frmMain is looked up by name in Application.OpenForms. If it is open, its
        /// second ribbon page is hidden and set_lock is called with true, "OP" and this form's
        /// level.
        /// </summary>
        private void frmUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmMain main = (frmMain) Application.OpenForms["frmMain"];
            if (main != null)
            {
                main.rbcMenu.Pages[1].Visible = false;
                main.set_lock(true, "OP", this.quyenlv);
            }
        }

        /// <summary>
        /// Records the focused cell's value as text in gtricu when an editor opens. The cell is
        /// read by position, with the grid column's ColumnHandle used as the DataRow index. Any
        /// failure sets gtricu to an empty string.
        /// </summary>
        private void gvwCTGS_ShownEditor(object sender, EventArgs e)
        {
            if (!this.IsGridSafe())
            {
                return;
            }
            if (!this.IsHaveData())
            {
                return;
            }
            if (this.gvwCTGS.FocusedColumn == null)
            {
                return; 
            }
            if (this.gvwCTGS.ActiveEditor == null)
            {
                return; 
            }
            try
            {
                this.gtricu = this.gvwCTGS.GetFocusedDataRow()[this.gvwCTGS.FocusedColumn.ColumnHandle].ToString();
            }
            catch
            {
                this.gtricu = "";
            }
        }

        /// <summary>
        /// A click records the focused column's field name and index and the row's LOAI, the same
        /// state the focus handlers keep.
        /// </summary>
        private void gvwCTGS_Click(object sender, EventArgs e)
        {
            if (!this.IsGridSafe())
            {
                return;
            }
            if (!this.IsHaveData())
            {
                return;
            }
            try
            {
                this.columnName = this.gvwCTGS.FocusedColumn.FieldName;
                this.colFocus = this.gvwCTGS.FocusedColumn.AbsoluteIndex;
                this.ID_loai = (int) CommonFunctions.Parse(this.gvwCTGS.GetFocusedDataRow()["LOAI"].ToString(), DataType.intType);
            }
            catch
            {
            }
        }

        private void gvwCTGS_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (!this.IsGridSafe())
            {
                return;
            }
            if (!this.IsHaveData())
            {
                return;
            }
            if (this.gvwCTGS.FocusedColumn == null)
            {
                return; 
            }
            try
            {
                // For NGAYGS and NGAYCT the editor opens without selecting its whole text. In
                // every other column the text is selected on open, so typing replaces the value.
                if ((e.FocusedColumn.FieldName != "NGAYGS") && (e.FocusedColumn.FieldName != "NGAYCT"))
                {
                    this.gvwCTGS.OptionsBehavior.AutoSelectAllInEditor = true;
                }
                else
                {
                    this.gvwCTGS.OptionsBehavior.AutoSelectAllInEditor = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-clicking a TK_NO or TK_CO cell does what the matching editor button does. Other
        /// columns do nothing.
        /// </summary>
        private void gvwCTGS_DoubleClick(object sender, EventArgs e)
        {
            if (!this.IsGridSafe())
            {
                return;
            }
            if (!this.IsHaveData())
            {
                return;
            }
            try
            {
                if (this.gvwCTGS.FocusedColumn.FieldName.Equals("TK_NO"))
                {
                    this.doShowCTNo();
                }
                else if (this.gvwCTGS.FocusedColumn.FieldName.Equals("TK_CO"))
                {
                    this.doShowCTCo();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets menu and column access from quyenlv. When BienTc.mThang is 0, everything is
        /// unlocked through DL_lock(true, false). Otherwise frmMain.set_lock is called with "LOCK",
        /// then DL_lock(true, false), and the level narrows access further.
        /// </summary>
        private void xet_quyen(int quyenlv, string mUser)
        {
            try
            {
                frmMain main = (frmMain) Application.OpenForms["frmMain"];
                if (BienTc.mThang == 0)
                {
                    this.DL_lock(true, false);
                }
                else
                {
                    main.set_lock(true, "LOCK", quyenlv);
                    this.DL_lock(true, false);
                    switch (quyenlv)
                    {
                        // Level 0 turns the lock item and all other items except mnuCTGS_Them on,
                        // and allows editing in every column.
                        case 0:
                        {
                            this.mnuCTGS_Khoa.Enabled = true;
                            this.mnuCTGS_Xoa.Enabled = true;
                            this.mnuCTGS_Check.Enabled = true;
                            this.mnuCTGS_CheckAll.Enabled = true;
                            this.mnuCTGS_CopyBTK.Enabled = true;
                            this.mnuCTGS_CopyCT.Enabled = true;
                            this.mnuCTGS_AutoVAT.Enabled = true;
                            this.mnuCTGS_DanhsoTT.Enabled = true;
                            this.mnuCTGS_XoaCT.Enabled = true;
                            for (int j = 0; j < this.gvwCTGS.Columns.Count; j++)
                            {
                                this.gvwCTGS.Columns[j].OptionsColumn.AllowEdit = true;
                            }
                            break;
                        }
                        case 1:
                        {
                            this.mnuCTGS_Xoa.Enabled = false;
                            break;
                        }
                        // Level 2 additionally blocks both delete items, the renumber item and
                        // both check items. Level 1 blocks only mnuCTGS_Xoa.
                        case 2:
                        {
                            this.mnuCTGS_Xoa.Enabled = false;
                            this.mnuCTGS_XoaCT.Enabled = false;
                            this.mnuCTGS_DanhsoTT.Enabled = false;
                            this.mnuCTGS_Check.Enabled = false;
                            this.mnuCTGS_CheckAll.Enabled = false;
                            break;
                        }
                        // Any other level, including negative ones, disables the lock item and the
                        // eight other items. Only mnuCTGS_Them stays enabled, and every column
                        // becomes read-only.
                        default:
                        {
                            this.mnuCTGS_Khoa.Enabled = false;
                            this.mnuCTGS_Xoa.Enabled = false;
                            this.mnuCTGS_Check.Enabled = false;
                            this.mnuCTGS_CheckAll.Enabled = false;
                            this.mnuCTGS_CopyBTK.Enabled = false;
                            this.mnuCTGS_CopyCT.Enabled = false;
                            this.mnuCTGS_AutoVAT.Enabled = false;
                            this.mnuCTGS_DanhsoTT.Enabled = false;
                            this.mnuCTGS_XoaCT.Enabled = false;
                            for (int i = 0; i < this.gvwCTGS.Columns.Count; i++)
                            {
                                this.gvwCTGS.Columns[i].OptionsColumn.AllowEdit = false;
                            }
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens frmTinhToan modally for the focused row's LOAI with "TIEN", "CTGHISO" and 0. After
        /// it closes, the grid reloads, moves by the offset CommonFunctions.Layindexhang returns
        /// for the old handle and the new RowCount, and reopens the editor. Failures are ignored.
        /// </summary>
        private void repCal_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try 
            {
                DataRow dataRow = this.gvwCTGS.GetFocusedDataRow();
                // A DataRow name lookup falls back to a case-insensitive match, so "Loai" finds
                // the LOAI column.
                int loai = (int) CommonFunctions.Parse(dataRow["Loai"].ToString(), DataType.intType);
                int rowHandle = this.gvwCTGS.LocateByValue("LOAI", loai, new OperationCompleted[0]);
                new frmTinhToan(loai, "TIEN", "CTGHISO", 0, this.conn).ShowDialog();
                this.loadCTGS_HieuLuc();
                this.gvwCTGS.MoveBy(CommonFunctions.Layindexhang(rowHandle, this.gvwCTGS.RowCount));
                this.gvwCTGS.ShowEditor();

            }
            catch { }
        
        }

        /// <summary>
        /// Paints each footer cell itself and sets Handled, so the grid's default footer drawing is
        /// skipped.
        /// </summary>
        private void gvwCTGS_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (!this.IsGridSafe())
            {
                return;
            }
            if (!this.IsHaveData())
            {
                return;
            }
            if (e == null)
            {
                return;
            }
            if (e.Column == null)
            {
                return;
            }
            Brush gradientBrush = e.Cache.GetGradientBrush(e.Bounds, Color.LightGray, Color.White, LinearGradientMode.Vertical);
            Rectangle bounds = e.Bounds;
            // A raised 3D border is drawn on the full bounds, the gradient fills a rectangle one
            // pixel smaller on each side, and the text gets two more pixels of horizontal padding.
            // For a 100x20 cell, the fill is 98x18 and the text area 94x18.
            ControlPaint.DrawBorder3D(e.Graphics, bounds, Border3DStyle.RaisedInner);
            bounds.Inflate(-1, -1);
            e.Graphics.FillRectangle(gradientBrush, bounds);
            bounds.Inflate(-2, 0);
            // The footer's display text is parsed back to decimal and reformatted with
            // FF.Thanhtien_dd, so the total matches the TIEN column format.
            e.Appearance.DrawString(e.Cache, CommonFunctions.formatNumber((decimal) CommonFunctions.Parse(e.Info.DisplayText,DataType.decimalType), FF.Thanhtien_dd), bounds);
            e.Handled = true;
        }

        private void gcUpdateTK_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps columnName equal to the focused column's field name. mnuCTGS_AutoVAT_ItemClick
        /// branches on this field.
        /// </summary>
        private void gvwCTGS_ColumnChanged(object sender, EventArgs e)
        {
            if (!this.IsGridSafe())
            {
                return;
            }
            GridColumn focusedColumn = this.gvwCTGS.FocusedColumn;
            if (focusedColumn == null)
            {
                return;
            }
            this.columnName = focusedColumn.FieldName;
        }
        
        /// <summary>
        /// Loads the focused row into bangCTGS through napBangCT, then picks a direction from
        /// columnName. TK_NO calls autoVAT_making_IN with 0 and the MA_CTNO/TEN_CTNO values. TK_CO
        /// calls autoVAT_making_OUT with 1 and the MA_CTCO/TEN_CTCO values. Both append a fixed
        /// suffix to NOI_DUNG and reload. Any other column only shows the auto_tax message.
        /// </summary>
        private void mnuCTGS_AutoVAT_ItemClick(object sender, ItemClickEventArgs e)
        {
            DataRow focusedDataRow = this.gvwCTGS.GetFocusedDataRow();
            this.napBangCT(focusedDataRow);
            if (this.columnName == "TK_NO")
            {
                this.bang9ct.autoVAT_making_IN(0, this.bangCTGS.LOAI, this.bangCTGS.TK_CO, this.bangCTGS.TK_NO, this.bangCTGS.MA_CTNO, this.bangCTGS.TEN_CTNO, this.bangCTGS.TIEN, this.bangCTGS.NOI_DUNG + " -Kép dòng thuế VAT mua vào", this.bangCTGS.NGAYGS, this.conn);
                this.loadCTGS_HieuLuc();
            }
            else if (this.columnName == "TK_CO")
            {
                this.bang9ct.autoVAT_making_OUT(1, this.bangCTGS.LOAI, this.bangCTGS.TK_CO, this.bangCTGS.TK_NO, this.bangCTGS.MA_CTCO, this.bangCTGS.TEN_CTCO, this.bangCTGS.TIEN, this.bangCTGS.NOI_DUNG + " -Kép dòng thuế VAT bán ra", this.bangCTGS.NGAYGS, this.conn);
                this.loadCTGS_HieuLuc();
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("auto_tax"), NOTIFY.MACDINH, "");
            }
        }

        /// <summary>
        /// Returns true straight away when mau starts with "9", with no query. Otherwise it
        /// searches Vconfig.TK_DT first with TK + ",%" and then with TK + "%". For TK "131" the
        /// patterns are "131,%" and then "131%"; the second also matches values such as "1311".
        /// </summary>
        private bool isHoadon(string TK, string mau)
        {
            bool found = false;
            if (mau.StartsWith("9"))
            {
                return true;
            }
            DataTable table = new DataTable();
            table = this.loadVconfigByTK(TK + ",%");
            if (table.Rows.Count > 0)
            {
                found = true;
            }
            else
            {
                table = this.loadVconfigByTK(TK + "%");
                if (table.Rows.Count > 0)
                {
                    found = true;
                }
            }
            return found;
        }

        /// <summary>
        /// The pattern is sent as an NVarChar parameter used with LIKE. SqlDataAdapter.Fill opens
        /// the connection if it is closed and returns it to that state afterwards. Only the Loai
        /// and MauIN columns come back.
        /// </summary>
        private DataTable loadVconfigByTK(string pattern)
        {
            DataTable table = new DataTable();
            using (SqlCommand command = new SqlCommand("Select Loai, MauIN from Vconfig Where TK_DT Like @TK", this.conn))
            {
                command.Parameters.Add("@TK", SqlDbType.NVarChar).Value = pattern;
                new SqlDataAdapter(command).Fill(table);
            }
            return table;
        }

        /// <summary>
        /// After a Yes answer, the grid layout is written as XML to layout_dir\Ten_BC.
        /// </summary>
        private void sbtnSave_Click(object sender, EventArgs e)
        {
            if (CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Save"), (int)MessageQuestion.YesNo, "") == DialogResult.Yes)
            {
                this.gvwCTGS.SaveLayoutToXml(BienTc.layout_dir + @"\" + this.Ten_BC);
            }
        }

        /// <summary>
        /// After a Yes answer, Config.rep_delete is called with Ten_BC and the lblLayout_Load
        /// message is shown. This method does not reload the layout of the open grid.
        /// </summary>
        private void sbtnReset_Click(object sender, EventArgs e)
        {
            if (CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Reset"), (int)MessageQuestion.YesNo, "") == DialogResult.Yes)
            {
                Config.rep_delete(this.Ten_BC);
                CommonFunctions.thongBao(BienTc.rm.GetString("lblLayout_Load"), NOTIFY.MACDINH, "");
            }
        }

        /// <summary>
        /// On a Yes answer, shows frmSoHD modally for a number range. It builds mauSo from the
        /// Vconfig row matching Loai 2, isPublic 1 and DK 1, and passes the range, mauSo, KHieu,
        /// the HDDT PartnerGUID and chitiet_HD to DongboHD. The result is stored in eIn_msg. The
        /// message shown afterwards is fixed and does not depend on eIn_msg.
        /// </summary>
        private void btnDongboHD_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CommonFunctions.thongBao("Bạn cần nhập thứ tự hóa đơn cần đồng bộ. ", (int)MessageQuestion.YesNo, "") == DialogResult.Yes)
            {
                int iTuSo;
                int iDenSo;
                frmSoHD ghd = new frmSoHD(this.conn);
                ghd.ShowDialog();
                DataTable table = CommonFunctions.load_DataTable("select MauHD,SoHieu,KHieu from Vconfig where Loai =2 and isPublic =1 and DK= 1", this.conn);
                string mauHD = "";
                string khieu = "";
                string mauSo = "";
                string soHieu = "";
                // If several rows match, the loop leaves the last row's values. If none match, all
                // three stay empty.
                foreach (DataRow row in table.Rows)
                {
                    mauHD = row["MauHD"].ToString();
                    soHieu = row["SoHieu"].ToString();
                    khieu = row["KHieu"].ToString();
                }
                // A mauHD of exactly "1" is used alone; anything else is joined as mauHD/soHieu.
                // With "A" and "B" this gives "A/B", and with no rows it gives "/".
                if (mauHD == "1")
                {
                    mauSo = mauHD;
                }
                else
                {
                    mauSo = mauHD + "/" + soHieu;
                }
                // The range limits come from frmSoHD's text after the dialog closes and are
                // converted by CommonFunctions.Parse.
                iTuSo = (int) CommonFunctions.Parse(ghd.TuSoHD, DataType.intType);
                iDenSo = (int) CommonFunctions.Parse(ghd.DenSoHD, DataType.intType);
                this.hoadondt = this.hddt.loadHDDT(this.conn);
                string partnerGUID = this.hoadondt.PartnerGUID.ToString();
                this.eIn_msg = this.ehoadon_bll.DongboHD(iTuSo, iDenSo, mauSo, khieu, partnerGUID, this.chitiet_HD, this.conn);
                CommonFunctions.thongBao("Đồng bộ hóa đơn thành công", (int)MessageQuestion.YesNo, "");
            }
            else
            {
                CommonFunctions.thongBao("Đồng bộ hóa đơn không thành công", (int)MessageQuestion.YesNo, "");
            }
        }

        private void sbtnImport_Click(object sender, EventArgs e)
        {
            // Shows frmImportHoadonXLS modally with the argument 1 and the connection.
            frmImportHoadonXLS gxls = new frmImportHoadonXLS(1, this.conn);
            gxls.ShowDialog();
        }

        private void mnuCTGS_ImpXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The XML import opens only while isLock is false; otherwise the frmUpdate_lock
            // message is shown.
            if (!this.isLock)
            {
                frmImportBathXML gxml = new frmImportBathXML(this.conn);
                gxml.ShowDialog();
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH, "");
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, not from a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
