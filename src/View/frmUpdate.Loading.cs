/*
 * Loads accounting entry rows into the gcUpdateTK grid through ctgs_bll and shows the row count,
 * the focused row's user and names, and a money total in the status captions. When a cell in
 * gvwCTGS changes, the edit handler checks e-invoice status, user permission and locks. It then
 * writes the new value to the CTGHISO row whose LOAI matches the edited row, logs the change and
 * reloads. After the reload it finds the row again by LOAI and restores the scroll position and
 * focus saved before the edit. The isLoad, isLoadFocus and _isInit flags are shared, and
 * IsGridSafe uses them to keep the edit handler out while a reload is in progress. Any step that
 * reloads the grid replaces the DataSource, so DataRow references taken earlier belong to the old
 * table.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using DevExpress.XtraBars;
using MIVAVEL.utilities;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Linq;
using System.Management;
using System.ServiceProcess;
using System.Net.Mail;


namespace MIVAVEL.View
{
    public partial class frmUpdate : DevExpress.XtraEditors.XtraForm
    {
        // focused row


        // set last ngay, thang, nam edit
        public void loadCTGS_HieuLuc()
        {
            // isLoad blocks a second load from starting while one is running, because setting
            // DataSource and FocusedRowHandle can fire grid events during the reload.
            if (!this.isLoad)
            {
                try
                {
                    this.isLoad = true;
                    // The checkbox is passed inverted: an unchecked chkKhoiphuc sends true. The
                    // other filters come from form state.
                    dt = ctgs_bll.loadAll_Hieuluc(ngay, thang, nam, !chkKhoiphuc.Checked, dk_loc, quyenlv, conn);
                    // isLoadFocus is raised only while the data source is swapped and focus is
                    // restored. It is lowered again here and in the catch block.
                    isLoadFocus = true;
                    this.gcUpdateTK.DataSource = dt;
                    // Puts back the row handle stored in focusRow, so the user keeps their place
                    // across reloads.
                    gvwCTGS.FocusedRowHandle = focusRow;
                    isLoadFocus = false;
                    this.isLoad = false;
                    // sobg comes from its own query, separate from the table just loaded. The
                    // caption reads shown/total; for example, 150 rows in the view and sobg 230
                    // give "150/230".
                    sobg = ctgs_bll.laysoGS(conn);
                    barStcSOBG.Caption = gvwCTGS.RowCount.ToString() + "/" + sobg;
                    // isLoad was cleared just above, so this check depends only on _isInit and the
                    // grid view. The return leaves the method entirely, so with no rows the
                    // captions keep their old text and tinhtong and the license check below are
                    // skipped.
                    if (!IsGridSafe() || !IsHaveData())
                        return;
                    // A DBNull value is not C# null, so it passes the check and prints as an empty
                    // string. If no row is focused, GetFocusedDataRow gives no row and the
                    // exception is swallowed by the catch.
                    txtUname.Caption = (gvwCTGS.GetFocusedDataRow()["mUser"] != null) ? gvwCTGS.GetFocusedDataRow()["mUser"].ToString() : "";
                    // PadLeft right-aligns the names inside the caption: 80 characters on a wide
                    // screen, 40 otherwise. For example, "ABC" padded to 40 becomes 37 spaces
                    // followed by "ABC". Longer names are left as they are.
                    if (BienTc.widescreen)
                    {
                        lblCTNo.Caption = gvwCTGS.GetFocusedDataRow()["TEN_CTNO"].ToString().PadLeft(80, ' ');
                        lblCTCo.Caption = gvwCTGS.GetFocusedDataRow()["TEN_CTCO"].ToString().PadLeft(80, ' ');
                    }
                    else
                    {
                        lblCTNo.Caption = gvwCTGS.GetFocusedDataRow()["TEN_CTNO"].ToString().PadLeft(40, ' ');
                        lblCTCo.Caption = gvwCTGS.GetFocusedDataRow()["TEN_CTCO"].ToString().PadLeft(40, ' ');
                    }

                }
                catch
                {
                    // Resets both flags so later loads are not blocked forever. The exception
                    // itself is discarded without any message.
                    isLoadFocus = false;
                    this.isLoad = false;
                }
                // Recomputes Tongtien from whatever table is now bound, even after a failed load.
                tinhtong();
                // With license code "DE" and more than 201 entries, the import, XML import and
                // sync controls are disabled. Nothing in this method enables them again.
                if (BienTc.lic.Equals("DE") && sobg > 201)
                {
                    sbtnImport.Enabled = false;
                    mnuCTGS_ImpXML.Enabled = false;
                    btnDongboHD.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Binds the unfiltered load directly. There is no isLoad guard, focus restore, caption
        /// update or total recalculation; errors are shown as a message.
        /// </summary>
        public void loadAll()
        {
            try
            {
                dt = ctgs_bll.loadAll(ngay, thang, nam, conn);
                gcUpdateTK.DataSource = dt;
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message);
            }
        }

        /// <summary>
        /// True only when the form is not initializing, no load is in progress and the grid view
        /// exists. The edit handler relies on this to ignore value changes caused by reloads.
        /// </summary>
        private bool IsGridSafe()
        {
            return !_isInit && !isLoad && gvwCTGS != null;
        }

        /// <summary>
        /// Casts DataSource to DataTable, so a source of any other type throws here. A null source
        /// or a table with zero rows gives false.
        /// </summary>
        private bool IsHaveData()
        {
            if (gcUpdateTK.DataSource == null)
                return false;
            if (((DataTable)gcUpdateTK.DataSource).Rows.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Runs after a grid cell changes. After the guards and the e-invoice check, it branches on
        /// the column: NGAYGS, NGAYCT, TK_NO, TK_CO, TIEN or any other column. Each branch writes
        /// to CTGHISO with WHERE LOAI = ID_loai and then reloads, relocates or returns early.
        /// Branches that don't return fall through to the shared log and reload at the end.
        /// </summary>
        private void gvwCTGS_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // 1. Kiem tra luoi du lieu
            if (!IsGridSafe())
                return;

            if (!IsHaveData())
                return;
            if (e == null || e.Column == null)
                return;
            if (gvwCTGS.FocusedRowHandle < 0)
                return;
            // This row comes from the event's own handle. Only the TIEN branch uses it, to write a
            // capped amount back into the grid.
            DataRow row = gvwCTGS.GetDataRow(e.RowHandle);
            if (row == null)
                return;
            // The focused handle and the top visible row are saved before any reload, because
            // loadCTGS_HieuLuc rebinds the grid and loses the scroll position.
            int _rowHandle = gvwCTGS.FocusedRowHandle;
            int tmpTopIndex = gvwCTGS.TopRowIndex;
            DataRow drCurrent = gvwCTGS.GetFocusedDataRow();
            // ID_loai is a form field and serves as the key for every update and relocation below.
            // The grid is searched again by LOAI after each reload, because row handles can shift.
            ID_loai = (int)CommonFunctions.Parse(drCurrent["LOAI"].ToString(), DataType.intType);
            bool choSua = false;
            // Columns listed in isAllowEditcol skip the e-invoice check. Any other column asks
            // eINV_Allowedit for this LOAI, and a false answer leads to the rejection branch at
            // the end.
            if (isAllowEditcol.Contains(e.Column.FieldName))
            {
                choSua = true;
            }
            else
            {
                choSua = ehoadon_dal.eINV_Allowedit(ID_loai, conn);
            }

            if (choSua)
            {
                try
                {
                    // The connection is opened once here, before the permission, lock and update
                    // calls that all share conn.
                    CommonFunctions.openConn(conn);
                    // The mau check below uses Contains on this text. Because the digits are
                    // separated by commas, only the single values 3 to 9 match: 5 matches, 2 does
                    // not, and 10 does not, since "10" does not appear.
                    string strlicID = "3,4,5,6,7,8,9";
                    // A DBNull cell value becomes an empty string. This value is compared with
                    // gtricu for logging and passed to laymau.
                    string gtriMoi = Convert.IsDBNull(e.Value) ? string.Empty : e.Value.ToString();
                    // thongTin describes the entry in the log messages written below.
                    string thongTin = "Chứng từ: Nợ:" + drCurrent["SOCT"].ToString() + ", Có:" + drCurrent["SOCT2"].ToString() + " Ngày:" + drCurrent["NgayGS"].ToString() + " Nội dung: " + drCurrent["Noi_dung"].ToString();
                    string autoid = drCurrent["ID_AUTO"].ToString().Trim();
                    // autoid is checked against this text with Contains, which is a substring
                    // test. An ID equal to one of the entries, or to any fragment of the text, is
                    // treated as locked.
                    string quyenajax = "VE,TU,KS,VISA";
                    string mUserthaotac = drCurrent["mUser"].ToString().Trim().ToUpper();
                    string matkcothaotac = drCurrent["TK_CO"].ToString().Trim();
                    // The document date NGAYCT is parsed once here, for the cash balance check in
                    // the TIEN branch.
                    DateTime ngayGS = (DateTime)CommonFunctions.Parse(drCurrent["NGAYCT"].ToString(), CommonFunctions.IS_DATE);
                    // The permission is looked up for the user recorded on the row, not for the
                    // logged-in user.
                    bool permisions = ctgs_bll.isQuyensua(mUserthaotac, "frmUpdate", conn);
                    // kiem tra quyen sua cua nguoi thao tac
                    if (!permisions && this.quyenlv > 0 && !mUserthaotac.Equals(BienTc.username.ToUpper()))
                    {
                        // Rejected when that user lacks permission, quyenlv is above zero and the
                        // row belongs to someone else (compared in upper case). The reload that
                        // follows replaces the edited value with the stored one.
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_edit_error"), NOTIFY.MACDINH);
                        this.loadCTGS_HieuLuc();
                        // After the reload the row is found again by LOAI. Clamping example: with
                        // 50 rows, a handle of 60 becomes 49; a handle not found is negative and
                        // becomes 0.
                        _rowHandle = gvwCTGS.LocateByValue("LOAI", ID_loai);
                        // If the row now sits above the old top row, the view scrolls up so the
                        // row stays visible.
                        if (_rowHandle < tmpTopIndex)
                            tmpTopIndex = _rowHandle;
                        if (gvwCTGS.RowCount > 0)
                        {
                            gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                            gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                        }
                        // Chọn lại dòng khi cập nhật xong
                        gvwCTGS.MoveBy(_rowHandle);
                        // This final assignment sets focus straight to the located handle. It
                        // overrides both the clamped value and the relative MoveBy just before it.
                        gvwCTGS.FocusedRowHandle = _rowHandle;
                        return;
                    }
                    else
                    {
                        // The Length check is needed because Contains with an empty string returns
                        // true, which would treat every row with no ID as locked.
                        if (quyenajax.Contains(autoid) && autoid.Length > 0)
                        {
                            CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lockkep"));
                            this.loadCTGS_HieuLuc();
                            _rowHandle = gvwCTGS.LocateByValue("LOAI", ID_loai);
                            if (gvwCTGS.RowCount > 0)
                            {
                                gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                                gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                            }
                            // Chọn lại dòng khi cập nhật xong
                            gvwCTGS.MoveBy(_rowHandle);
                            gvwCTGS.FocusedRowHandle = _rowHandle;
                            return;
                        }
                        else
                        {

                            #region Bắt đầu ... Cập nhật ngày tháng

                            // The date is read from the focused row rather than from e.Value, so
                            // it is the value the grid already holds after the edit.
                            if (e.Column.FieldName == "NGAYGS")
                            {
                                DateTime ngayCT2 = (DateTime)CommonFunctions.Parse(gvwCTGS.GetFocusedDataRow()["NGAYGS"].ToString(), CommonFunctions.IS_DATE);
                                // A date outside the working year is refused, and the reload
                                // discards it.
                                if (ngayCT2.Year != BienTc.namLamViec)
                                {
                                    CommonFunctions.thongBao(BienTc.rm.GetString("tbNgayError"));
                                    this.loadCTGS_HieuLuc();
                                    _rowHandle = gvwCTGS.LocateByValue("LOAI", ID_loai);
                                    if (_rowHandle < tmpTopIndex)
                                        tmpTopIndex = _rowHandle;
                                    if (gvwCTGS.RowCount > 0)
                                    {
                                        gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                                        gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                                    }
                                    // Chọn lại dòng khi cập nhật xong
                                    gvwCTGS.MoveBy(_rowHandle);
                                    gvwCTGS.FocusedRowHandle = _rowHandle;
                                    return;
                                }
                                else
                                {
                                    // If the month differs from mThang, the user must confirm the
                                    // move. Answering No skips both writes and falls through to
                                    // the shared logging and reload at the end.
                                    if (ngayCT2.Month != BienTc.mThang)
                                    {
                                        // Kiểm tra tháng thay đổi có yêu cầu thay đổi hay không
                                        if (CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_changedate") + ngayCT2.Month + BienTc.rm.GetString("frmUpdate_changedate2"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                                        {
                                            // Mstatus is asked about the target month; a true
                                            // answer shows the lock message and the change is not
                                            // written.
                                            if (ctgs_bll.Mstatus(ngayCT2.Month.ToString(), conn))
                                            {
                                                CommonFunctions.thongBao(BienTc.rm.GetString("mLockTB01") + " " + ngayCT2.Month.ToString() + " " + BienTc.rm.GetString("mLockTB02"));
                                                this.loadCTGS_HieuLuc();
                                                _rowHandle = gvwCTGS.LocateByValue("LOAI", ID_loai);
                                                if (_rowHandle < tmpTopIndex)
                                                    tmpTopIndex = _rowHandle;
                                                if (gvwCTGS.RowCount > 0)
                                                {
                                                    gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                                                    gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                                                }
                                                // Chọn lại dòng khi cập nhật xong
                                                gvwCTGS.MoveBy(_rowHandle);
                                                gvwCTGS.FocusedRowHandle = _rowHandle;
                                                return;
                                            }
                                            else
                                            {
                                                // Writes the new date and sets THANG_HT to its
                                                // month. For example, mThang 3 and a new date of 15
                                                // April gives THANG_HT 4.
                                                CommonFunctions.updateRowValue("CTGHISO", e.Column.FieldName, "WHERE LOAI = " + ID_loai.ToString(), ngayCT2, conn);
                                                CommonFunctions.updateRowValue("CTGHISO", "THANG_HT", "WHERE LOAI = " + ID_loai.ToString(), ngayCT2.Month, conn);
                                                this.loadCTGS_HieuLuc();
                                                _rowHandle = gvwCTGS.LocateByValue("LOAI", ID_loai);
                                                if (_rowHandle < tmpTopIndex)
                                                    tmpTopIndex = _rowHandle;
                                                if (gvwCTGS.RowCount > 0)
                                                {
                                                    gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                                                    gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                                                }
                                                // Chọn lại dòng khi cập nhật xong
                                                gvwCTGS.MoveBy(_rowHandle);
                                                gvwCTGS.FocusedRowHandle = _rowHandle;
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //update ngay, thang;
                                        CommonFunctions.updateRowValue("CTGHISO", e.Column.FieldName, "WHERE LOAI = " + ID_loai.ToString(), ngayCT2, conn);
                                        // When the month is unchanged, NGAYCT is also set to the
                                        // same date as NGAYGS.
                                        CommonFunctions.updateRowValue("CTGHISO", "NGAYCT", "WHERE LOAI = " + ID_loai.ToString(), ngayCT2, conn);
                                        this.loadCTGS_HieuLuc();
                                        _rowHandle = gvwCTGS.LocateByValue("LOAI", ID_loai);
                                        if (_rowHandle < tmpTopIndex)
                                            tmpTopIndex = _rowHandle;
                                        if (gvwCTGS.RowCount > 0)
                                        {
                                            gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                                            gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                                        }
                                        // Chọn lại dòng khi cập nhật xong
                                        gvwCTGS.MoveBy(_rowHandle);
                                        gvwCTGS.FocusedRowHandle = _rowHandle;
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // NGAYCT is parsed from e.Value and written without a reload. The
                                // row is found again in the current grid, and focus and scroll are
                                // restored.
                                if (e.Column.FieldName == "NGAYCT")
                                {
                                    DateTime ngayCT2 = (DateTime)CommonFunctions.Parse(e.Value.ToString().Trim(), CommonFunctions.IS_DATE);
                                    CommonFunctions.updateRowValue("CTGHISO", e.Column.FieldName, "WHERE LOAI = " + ID_loai.ToString(), ngayCT2, conn);
                                    _rowHandle = gvwCTGS.LocateByValue("LOAI", ID_loai);
                                    if (gvwCTGS.RowCount > 0)
                                    {
                                        gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                                        gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                                    }
                                    // Chọn lại dòng khi cập nhật xong
                                    gvwCTGS.MoveBy(_rowHandle);
                                    gvwCTGS.FocusedRowHandle = _rowHandle;
                                    return;
                                }
                                else
                                {
                                    // Only a non-empty value, before trimming, is handled. An
                                    // empty value skips the update and falls through to the shared
                                    // log and reload.
                                    if (e.Column.FieldName == "TK_NO")
                                    {
                                        string trimValue = e.Value.ToString().Trim();
                                        if (e.Value.ToString() != "")
                                        {
                                            columnName = e.Column.FieldName;
                                            // The new account must exist. Otherwise a message is
                                            // shown and the method returns without writing.
                                            if (bangtk_bll.existedSOTK(trimValue, conn))
                                            {
                                                // Kiểm tra nếu thay đổi mã phân hệ khác nhóm nhật ký phụ
                                                if (bangtk_bll.existedSOTK(gtricu, conn))
                                                {

                                                    // The starting values of 1 are replaced straight
                                                    // away. The details attached to the entry are
                                                    // offered for deletion only when the old and new
                                                    // accounts map to different mau values, the old one
                                                    // is between 3 and 9, and exit_chitiet reports
                                                    // existing details.
                                                    int m_mau1 = 1;
                                                    int m_mau2 = 1;
                                                    m_mau1 = CommonFunctions.laymau(gtricu, conn);
                                                    m_mau2 = CommonFunctions.laymau(gtriMoi, conn);
                                                    if (m_mau1 != m_mau2 && strlicID.Contains(m_mau1.ToString()))
                                                    {
                                                        if (ctgs_bll.exit_chitiet(ID_loai, m_mau1, conn))
                                                        {
                                                            if (CommonFunctions.thongBao(BienTc.rm.GetString("ctgs_thayct"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                                                            {
                                                                ctgs_bll.drop_chitiet(ID_loai, m_mau1, conn);
                                                                // The log message takes its numbers and date from
                                                                // bangCTGS, while thongTin describes the edited grid
                                                                // row.
                                                                App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Xóa chi tiết chứng từ số CT Có:" + bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" + bangCTGS.NGAYCT.ToString("dd/MM/yyyy") + "  do thay đổi số tài khoản hoạch toán " + e.Column.Caption + " của: " + thongTin, gtricu, gtriMoi, ID_loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                                                            }
                                                        }
                                                    }

                                                }
                                                //update giá trị 
                                                CommonFunctions.updateRowValue("CTGHISO", e.Column.FieldName, "WHERE LOAI = " + ID_loai.ToString(), trimValue, conn);
                                                // An entry with no SOCT gets one through
                                                // checkAutoDS, using the debit side "NO", the
                                                // working year and thang.
                                                if (gvwCTGS.GetFocusedDataRow()["SOCT"].ToString().Trim().Length == 0)
                                                {
                                                    ctgs_bll.checkAutoDS(e.Value.ToString(), ID_loai, "NO", BienTc.namLamViec, thang, conn);
                                                }
                                                //Kiểm tra có tài khoản ngầm đinh nợ
                                                drCurrent = ctgs_bll.loadRowbyLoai(ID_loai, conn);
                                                // The row is read back from the database so
                                                // loadFormbySoTK sees the account just written, not
                                                // the stale grid row.
                                                loadFormbySoTK(e.Value.ToString(), drCurrent, "TK_NO");
                                                //Kiểm tra tài khoản mầu xanh thì proc load form nhập nhanh rồi update
                                                this.loadCTGS_HieuLuc();
                                                _rowHandle = gvwCTGS.LocateByValue("LOAI", ID_loai);
                                                if (gvwCTGS.RowCount > 0)
                                                {
                                                    gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                                                    gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                                                }

                                                // Chọn lại dòng khi cập nhật xong
                                                gvwCTGS.MoveBy(_rowHandle);
                                                gvwCTGS.FocusedRowHandle = _rowHandle;
                                            }
                                            else
                                            {
                                                CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_tkloi"));
                                            }
                                            return;
                                        }
                                    }
                                    else if (e.Column.FieldName == "TK_CO")
                                    {
                                        // This branch mirrors TK_NO for the credit account. Here
                                        // the number checked is SOCT2 and the side passed is "CO".
                                        if (e.Value.ToString() != "")
                                        {
                                            string trimValue = e.Value.ToString().Trim();

                                            columnName = e.Column.FieldName;
                                            if (bangtk_bll.existedSOTK(trimValue, conn))
                                            {
                                                // Kiểm tra nếu thay đổi mã phân hệ khác nhóm nhật ký phụ
                                                if (bangtk_bll.existedSOTK(gtricu, conn))
                                                {
                                                    int m_mau1 = 1;
                                                    int m_mau2 = 1;
                                                    m_mau1 = CommonFunctions.laymau(gtricu, conn);
                                                    m_mau2 = CommonFunctions.laymau(gtriMoi, conn);
                                                    if (m_mau1 != m_mau2 && strlicID.Contains(m_mau1.ToString()))
                                                    {
                                                        if (ctgs_bll.exit_chitiet(ID_loai, m_mau1, conn))
                                                        {
                                                            if (CommonFunctions.thongBao(BienTc.rm.GetString("ctgs_thayct"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                                                            {
                                                                ctgs_bll.drop_chitiet(ID_loai, m_mau1, conn);
                                                                App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Xóa chi tiết chứng từ số CT Có:" + bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" + bangCTGS.NGAYCT.ToString("dd/MM/yyyy") + "  do thay đổi số tài khoản hoạch toán " + e.Column.Caption + " của: " + thongTin, gtricu, gtriMoi, ID_loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                                                            }
                                                        }
                                                    }
                                                }
                                                // The trimmed account is written, while checkAutoDS
                                                // and loadFormbySoTK below receive the untrimmed
                                                // e.Value text.
                                                CommonFunctions.updateRowValue("CTGHISO", e.Column.FieldName, "WHERE LOAI = " + ID_loai.ToString(), trimValue, conn);
                                                if (gvwCTGS.GetFocusedDataRow()["SOCT2"].ToString().Trim().Length == 0)
                                                {
                                                    ctgs_bll.checkAutoDS(e.Value.ToString(), ID_loai, "CO", BienTc.namLamViec, thang, conn);
                                                }
                                                //Kiểm tra có tài khoản ngầm đinh có
                                                drCurrent = ctgs_bll.loadRowbyLoai(ID_loai, conn);
                                                loadFormbySoTK(e.Value.ToString(), drCurrent, "TK_CO");
                                                //Kiểm tra tài khoản mầu xanh thì proc load form nhập nhanh rồi update
                                                this.loadCTGS_HieuLuc();
                                                if (gvwCTGS.RowCount > 0)
                                                {
                                                    // _rowHandle here is still the handle from before
                                                    // the edit, not one located again. For example, with
                                                    // a saved handle of 12, 40 rows and focus at 0 after
                                                    // the reload, MoveBy(12) is used.
                                                    int _TopIndex = Math.Min(_rowHandle, gvwCTGS.RowCount - 1);
                                                    int _y = _TopIndex - gvwCTGS.FocusedRowHandle;
                                                    gvwCTGS.MoveBy(_y);
                                                    gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                                                    gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                                                }
                                            }
                                            else
                                            {
                                                CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_tkloi"));
                                            }
                                            return;
                                        }
                                    }
                                    else if (e.Column.FieldName == "TIEN")
                                    {
                                        // The amount is parsed as decimal for the fund check and
                                        // the update.
                                        decimal tien = (decimal)CommonFunctions.Parse(e.Value.ToString(), DataType.decimalType);
                                        // The cap applies only when the credit account starts with
                                        // "111" and isTheodoiQuy is on. DUCK returns the limit for
                                        // that account on the document date.
                                        if (matkcothaotac.StartsWith("111") && BienTc.isTheodoiQuy)
                                        {
                                            decimal check = MIMETO_FNC.DUCK(matkcothaotac, ngayGS, conn);
                                            if (tien > check)
                                            {
                                                // Example: an amount of 5,000,000 against a limit of
                                                // 3,200,000 is cut to 3,200,000. A negative limit
                                                // cuts the amount to 0.
                                                CommonFunctions.thongBao("Số tiền phát sinh " + tien.ToString("###,##0") + " lớn hơn tồn quỹ cho phép " + check.ToString("###,##0") + ". Vui lòng kiểm tra lại");
                                                tien = check > 0 ? check : 0;
                                                row["TIEN"] = tien;
                                            }
                                        }
                                        //update giá trị
                                        CommonFunctions.updateRowValue("CTGHISO", e.Column.FieldName, "WHERE LOAI = " + ID_loai.ToString(), tien, conn);
                                        // Thêm mới vào table app_log
                                        App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Thay đổi giá trị tiền chứng từ số CT Có:" + bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" + bangCTGS.NGAYCT.ToString("dd/MM/yyyy") + "  do thay đổi số tài khoản hoạch toán " + e.Column.Caption + " của: " + thongTin, gtricu, tien.ToString(), ID_loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                                        // The amount branch returns without reloading; a reduced
                                        // amount is written back to the row so the grid shows
                                        // what was saved.
                                        return;
                                    }
                                    else
                                    {
                                        //update giá trị
                                        CommonFunctions.updateRowValue("CTGHISO", e.Column.FieldName, "WHERE LOAI = " + ID_loai.ToString(), e.Value, conn);
                                    }
                                }
                            }
                            // This shared log is written only when the new text differs from
                            // gtricu. The TIEN branch and the returning branches never reach it.
                            if (!gtriMoi.Equals(gtricu))
                            {
                                App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Thay đổi giá trị " + e.Column.Caption + " của chứng từ số CT Có:" + bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" + bangCTGS.NGAYCT.ToString("dd/MM/yyyy") + "  do thay đổi số tài khoản hoạch toán " + e.Column.Caption + " của: " + thongTin, gtricu, gtriMoi, ID_loai.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                            }
                            this.loadCTGS_HieuLuc();
                            // The row is found again by LOAI after the reload; the relative move
                            // and the clamped handles below then adjust focus and scroll.
                            int RowIndex = gvwCTGS.LocateByValue("LOAI", ID_loai);
                            gvwCTGS.FocusedRowHandle = RowIndex;
                            // Chọn lại dòng khi cập nhật xong
                            if (gvwCTGS.RowCount > 0)
                            {
                                int _TopIndex = Math.Min(_rowHandle, gvwCTGS.RowCount - 1);
                                int _y = _TopIndex - gvwCTGS.FocusedRowHandle;
                                gvwCTGS.MoveBy(_y);
                                gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(tmpTopIndex, gvwCTGS.RowCount - 1));
                                gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(_rowHandle, gvwCTGS.RowCount - 1));
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // Any failure in the edit path is shown to the user, and tinhtong still runs
                    // afterwards.
                    CommonFunctions.thongBao(ex.Message);
                }
                tinhtong();
            }
            else
            {
                // When e-invoice editing is refused, the reload puts back the stored value and
                // focus returns to the same LOAI.
                CommonFunctions.thongBao("Hóa đơn đã được phát hành trên Ehoadon không thể sửa được.");
                this.loadCTGS_HieuLuc();
                _rowHandle = gvwCTGS.LocateByValue("LOAI", ID_loai);
                gvwCTGS.FocusedRowHandle = _rowHandle;
            }
        }

        /// <summary>
        /// Only shows a notice; no data is changed.
        /// </summary>
        private void doCNO()
        {
            CommonFunctions.thongBao("Làm công nợ khách hàng...");
        }

        /// <summary>
        /// Sums the Tien column of the bound table. Cells that fail to parse, including DBNull,
        /// which prints as empty text, are skipped; for example, 100, empty and 250 give 350.
        /// Parsing uses the current culture. Any exception, such as a null DataSource, sets the
        /// total to 0.
        /// </summary>
        private void tinhtong()
        {
            try
            {
                Tongtien = 0;
                decimal tong = 0;
                DataTable dtbTmp = (DataTable)gcUpdateTK.DataSource;
                decimal gtTmp;
                foreach (DataRow dr in dtbTmp.Rows)
                {
                    gtTmp = 0;
                    if (decimal.TryParse(dr["Tien"].ToString(), out gtTmp))
                        tong = tong + gtTmp;
                }
                Tongtien = tong;
            }
            catch
            {
                Tongtien = 0;
            }
        }

        private void chkCTGSSO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CommonFunctions.openConn(conn);
                DataRow drow = this.gvwCTGS.GetDataRow(this.gvwCTGS.FocusedRowHandle);
                // The flag is read as text and written back inverted: "True" saves false and
                // "False" saves true. Text that is not a boolean throws, and the catch shows the
                // message.
                if (Convert.ToBoolean(drow["CTGS_SO"].ToString()))
                {
                    ctgs_bll.updateCTGS_SO(false, Convert.ToInt32(drow["Loai"].ToString()), conn);
                }
                else
                {
                    ctgs_bll.updateCTGS_SO(true, Convert.ToInt32(drow["Loai"].ToString()), conn);
                }
                // The reload shows the flipped flag from the database rather than the checkbox
                // state.
                loadCTGS_HieuLuc();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message);
            }
        }

        /// <summary>
        /// The menu item only forwards to Themmoi.
        /// </summary>
        public void mnuCTGS_Them_ItemClick(object sender, ItemClickEventArgs e)
        {
            Themmoi();
        }
    }
}
