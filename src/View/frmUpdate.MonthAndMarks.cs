/*
 * Partial frmUpdate code that adds or restores entries in the gvwCTGS grid, marks entries one at a
 * time or for a whole month, locks and unlocks a working month, and opens the detail dialog that
 * matches an account's mau number. The month combo drives most of this:
 * cbbThangCT_SelectedIndexChanged sets BienTc.mThang, reads the month's lock state, syncs this
 * form's and frmMain's menus through lockMonthlyData, and reloads once through getTime. getTime
 * copies the day and month combo indexes into the static ngay and thang, then calls
 * loadCTGS_HieuLuc unless isLoad is set. Themmoi, markData and markAllData each write through
 * ctgs_bll on the shared conn and then reload the grid. loadCT refreshes mLock before passing it,
 * with an edit flag, to whichever dialog it opens.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using MIVAVEL.Bean;
using DevExpress.XtraBars;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    public partial class frmUpdate : DevExpress.XtraEditors.XtraForm
    {
        #region "DECLARE"
        /// <summary>
        /// Static, so shared by every frmUpdate instance; gvwCTGS_RowCountChanged stores the
        /// focused row handle here before calling tinhtong.
        /// </summary>
        public static int focusRow = 0;
        /// <summary>
        /// Static lock state of the current working month, refreshed from ctgs_bll.Mstatus by
        /// loadCT and by a month change, and handed to each detail dialog as its mLock.
        /// </summary>
        public static bool mLock = false;
        /// <summary>
        /// Day index last copied from cbbNgayCT by getTime; it is 0 when the combo has no selection
        /// inside its item range.
        /// </summary>
        public static int ngay = 0;
        /// <summary>
        /// Month index used by markAllData for its check-all update; it starts from BienTc.mThang
        /// when the type initializes and is reset by getTime and by a month change.
        /// </summary>
        public static int thang = BienTc.mThang;
        #endregion

        /// <summary>
        /// Runs only while isLock is false. With chkKhoiphuc checked, it asks for confirmation and
        /// restores the focused entry through delete_CTGS. Otherwise it inserts a new entry for the
        /// working month on a chosen day, reloads, and opens the editor on the new row. Errors from
        /// either path are shown to the user and not thrown.
        /// </summary>
        private void Themmoi()
        {
            if (!isLock)
            {
                try
                {
                    if (chkKhoiphuc.Checked == true)
                    {
                        if (MIVAVEL.Dal.CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_khoiphuc"), (int)MessageQuestion.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            try
                            {
                                // rhi4 is the data source index of the row whose handle is
                                // ID_loai. It is captured before the reload so the grid can be
                                // moved back near that row afterwards through Layindexhang.
                                int rhi4 = gvwCTGS.GetDataSourceRowIndex(ID_loai);
                                DataRow fr;
                                fr = gvwCTGS.GetFocusedDataRow();
                                MIVAVEL.Dal.CommonFunctions.openConn(conn);
                                // LOAI is the key passed to delete_CTGS; Parse with intType
                                // converts the cell text.
                                int sloai = (int)MIVAVEL.Dal.CommonFunctions.Parse(fr["LOAI"].ToString(), DataType.intType);
                                // The entry's summary is built before the database call, so the
                                // log can still describe the entry after its row has changed.
                                string ttct4 = "Chứng từ: STT " + fr["STT"].ToString() + " Ngày: " + fr["NgayGS"].ToString() + " Nội dung: " + fr["Noi_dung"].ToString();
                                // Only a positive affected-row count logs, reloads and
                                // repositions; a zero count leaves the grid as it was and shows no
                                // message.
                                if (ctgs_bll.delete_CTGS(sloai, 1, 1, conn) > 0)
                                {
                                    MIVAVEL.Dal.App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Khôi phục chứng từ ghi sổ đã xóa chứng từ số CT Có:" + bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" + bangCTGS.NGAYCT.ToString("dd/MM/yyyy") + " của: " + ttct4,
                                      "", "", gvwCTGS.GetFocusedDataRow()["LOAi"].ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);

                                    this.loadCTGS_HieuLuc();
                                    gvwCTGS.MoveBy(MIVAVEL.Dal.CommonFunctions.Layindexhang(rhi4, gvwCTGS.RowCount));
                                }

                            }
                            catch (Exception ex)
                            {
                                // Errors in the restore path are reported here and do not reach
                                // the outer handler.
                                MIVAVEL.Dal.CommonFunctions.thongBao(ex.Message.ToString(), NOTIFY.LOI);
                            }
                        }
                    }
                    else
                    {
                        // A month below 1 means no single month is selected (the month combo's
                        // first entry or no selection), and entries cannot be added then.
                        if (BienTc.mThang < 1)
                        {
                            MIVAVEL.Dal.CommonFunctions.thongBao("Bạn phải chọn tháng hạch toán trước!", NOTIFY.LOI);
                            return;
                        }
                        //demo hiem che so dong nhap
                        if (BienTc.lic.Equals("DE"))
                        {
                            // Under the DE licence value, adding stops once sobg exceeds 201.
                            if (sobg > 201)
                            {
                                MIVAVEL.Dal.CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_demo"), NOTIFY.MACDINH);
                                return;
                            }
                        }
                        // A day picked in cbbNgayCT wins. Otherwise today's day is used for the
                        // current month, and for an earlier month the Day of the date maxNgay
                        // returns. For a later month it is that same Day in another working year,
                        // or day 1 in the same year. Example: on day 12 of month 5, with mThang 3
                        // and no day picked, Ngay becomes maxNgay(namLamViec, 3).Day.
                        int Ngay = System.DateTime.Now.Day;
                        if (cbbNgayCT.SelectedIndex > 0)
                        {
                            // Index 0 of the day combo selects no day, so an index above 0 is used
                            // directly as the day number.
                            Ngay = cbbNgayCT.SelectedIndex;
                        }
                        else if (BienTc.mThang < System.DateTime.Now.Month)
                        {
                            Ngay = MIVAVEL.Dal.CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang).Day;
                        }
                        else if (BienTc.mThang > System.DateTime.Now.Month)
                        {
                            if (BienTc.namLamViec != System.DateTime.Now.Year)
                            {
                                Ngay = MIVAVEL.Dal.CommonFunctions.maxNgay(BienTc.namLamViec, BienTc.mThang).Day;
                            }
                            else
                            {
                                Ngay = 1;
                            }
                        }
                        // insertRow returns the new entry's key; a value of 0 or less means
                        // nothing was inserted, and the method then ends silently.
                        int idRow = ctgs_bll.insertRow(Ngay, BienTc.mThang, BienTc.username, BienTc.namLamViec, conn);
                        if (idRow > 0)
                        {
                            // The grid is reloaded before the new row is located, because the new
                            // entry is not in the grid until then.
                            this.loadCTGS_HieuLuc();
                            // bangCTGS is replaced with the new entry's bean, so the log and later
                            // edits read the inserted values.
                            bangCTGS = ctgs_bll.LoadCTGHISO_bean(idRow, conn);
                            MIVAVEL.Dal.App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Thêm dòng mới vào chứng từ ghi sổ."
                                + bangCTGS.STT + " ngày CT:" + bangCTGS.NGAYCT.ToString("dd/MM/yyyy"), "", "", bangCTGS.LOAI.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
                            //load load row index
                            int index = gvwCTGS.LocateByValue("LOAI", idRow);
                            // The key returned by insertRow is matched against the LOAI column to
                            // find the new row's handle, which then takes the focus.
                            gvwCTGS.FocusedRowHandle = index;
                            // Focus moves to the second visible column and its editor opens, so
                            // typing can start on the new entry at once; this needs at least two
                            // visible columns.
                            gvwCTGS.FocusedColumn = gvwCTGS.VisibleColumns[1];
                            gvwCTGS.ShowEditor();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MIVAVEL.Dal.CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                }
            }
            else
            {
                // While isLock is true, nothing is added or restored and only a message is shown.
                MIVAVEL.Dal.CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
            }
        }

        #region "EVENT"

        private void mnuCTGS_Dong_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the CTGS_SO mark on every entry of month thang to match mnuCTGS_CheckAll's checked
        /// state, switches the caption to the opposite action, logs and reloads. The update uses
        /// the static thang while the log text uses BienTc.mThang; a month change sets both to the
        /// same value.
        /// </summary>
        private void markAllData()
        {
            try
            {
                if (mnuCTGS_CheckAll.Checked)
                {
                    ctgs_bll.updateCTGS_SOcheckall(true, thang, conn);
                    mnuCTGS_CheckAll.Caption = BienTc.rm.GetString("mnuCTGS_CheckAll2");
                }
                else
                {
                    ctgs_bll.updateCTGS_SOcheckall(false, thang, conn);
                    mnuCTGS_CheckAll.Caption = BienTc.rm.GetString("mnuCTGS_CheckAll1");
                }
                // The shortcut is assigned again on each call, so it stays Ctrl+Shift+T after the
                // caption changes.
                mnuCTGS_CheckAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.T);
                MIVAVEL.Dal.App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Đánh dấu các chứng từ " + (BienTc.mThang == 0 ? ": Cả năm," : " tháng: ") + BienTc.mThang, "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);

                // The reload makes the grid show the marks just written to the database.
                this.loadCTGS_HieuLuc();
            }
            catch (Exception ex)
            {
                // Any failure, including one in the log insert, is shown here, and the grid is
                // then not reloaded.
                MIVAVEL.Dal.CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void mnuCTGS_CheckAll_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            markAllData();
        }


        /// <summary>
        /// Toggles CTGS_SO for the focused entry only, writing through updateCTGS_SOcheck by the
        /// entry's LOAI key and then reloading the grid.
        /// </summary>
        private void markData()
        {
            try
            {
                DataRow dr = gvwCTGS.GetDataRow(gvwCTGS.FocusedRowHandle);
                // Parse turns the LOAI text into a number, which is printed and converted again by
                // Convert.ToInt32.
                int rLoai = Convert.ToInt32(MIVAVEL.Dal.CommonFunctions.Parse(dr["LOAI"].ToString(), DataType.intType).ToString());
                // Equals(true) matches only a boxed true; false and DBNull both count as unmarked,
                // so such a row becomes marked.
                if (dr["CTGS_SO"].Equals(true))
                {
                    ctgs_bll.updateCTGS_SOcheck(false, rLoai, conn);
                }
                else
                {
                    ctgs_bll.updateCTGS_SOcheck(true, rLoai, conn);
                }
                // The grid's check only changes through this reload; the cell itself is never set
                // here.
                this.loadCTGS_HieuLuc();
            }
            catch (Exception ex)
            {
                MIVAVEL.Dal.CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void mnuCTGS_Check_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            markData();
        }
        /// <summary>
        /// TT is the current Tag of mnuCTGS_LockMonth. When isLoad is false, only an admin can lock
        /// or unlock the month in the database, and the menu and main form change only if
        /// khoaDL_thang reports affected rows. When isLoad is true, only the menu and main form are
        /// synced, with no database call and no admin check. A change in the database reloads the
        /// month (cbbThangCT_SelectedIndexChanged), which sets mLock, the grid and both windows'
        /// menus from the new state. Every exception is swallowed.
        /// </summary>
        public void lockMonthlyData(string TT, bool isLoad)
        {
            try
            {
                // frmMain is found by name among the open forms. If it is not open, frm_main is
                // null, and the set_lock calls below throw an exception that the empty catch
                // swallows.
                frmMain frm_main = (frmMain)System.Windows.Forms.Application.OpenForms["frmMain"];
                if (!isLoad)
                {
                    // Only an admin may change the stored lock; any other user gets a message, and
                    // nothing changes.
                    if (user_bll.check_admin(BienTc.username, conn))
                    {
                        // DL_KOKHOA as the current Tag takes the locking branch, which moves the
                        // Tag to DL_KHOA once the database reports affected rows.
                        if (TT.Equals("DL_KOKHOA"))
                        {
                            // The month is passed as text; a result of 0 affected rows leaves the
                            // menu, the Tag and the log untouched.
                            if (ctgs_bll.khoaDL_thang(BienTc.mThang.ToString(), true, conn) > 0)
                            {
                                mnuCTGS_LockMonth.Caption = BienTc.rm.GetString("mnuCTGS_LockMonth2");
                                mnuCTGS_LockMonth.Tag = "DL_KHOA";
                                // Reloading the month reads the lock again from the database and
                                // resets this form's and frmMain's menus from it.
                                this.cbbThangCT_SelectedIndexChanged(null, null);
                                MIVAVEL.Dal.App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Khóa dữ liệu làm việc tháng" + BienTc.mThang + " năm " + BienTc.namLamViec, "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                            }
                        }
                        else
                        {
                            // Any Tag other than DL_KOKHOA takes this unlocking branch.
                            if (ctgs_bll.khoaDL_thang(BienTc.mThang.ToString(), false, conn) > 0)
                            {
                                MIVAVEL.Dal.App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Mở khóa dữ liệu làm việc tháng" + BienTc.mThang + " năm " + BienTc.namLamViec, "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                                mnuCTGS_LockMonth.Caption = BienTc.rm.GetString("mnuCTGS_LockMonth1");
                                mnuCTGS_LockMonth.Tag = "DL_KOKHOA";
                                this.cbbThangCT_SelectedIndexChanged(null, null);
                            }
                        }
                    }
                    else
                    {
                        MIVAVEL.Dal.CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_noquyen"), NOTIFY.LOI);
                    }
                }
                else
                {
                    // In the sync path, the Tag is set to the value opposite TT;
                    // cbbThangCT_SelectedIndexChanged sets Caption, Tag and set_lock again right
                    // after this returns.
                    if (TT.Equals("DL_KHOA"))
                    {
                        mnuCTGS_LockMonth.Caption = BienTc.rm.GetString("mnuCTGS_LockMonth2");
                        mnuCTGS_LockMonth.Tag = "DL_KOKHOA";
                        frm_main.set_lock(true, "DL_KOKHOA", quyenlv);
                    }
                    else
                    {
                        mnuCTGS_LockMonth.Caption = BienTc.rm.GetString("mnuCTGS_LockMonth1");
                        mnuCTGS_LockMonth.Tag = "DL_KHOA";
                        frm_main.set_lock(false, "DL_KHOA", quyenlv);
                    }
                }
            }
            catch
            {
            }
        }
        private void mnuCTGS_LockMonth_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Tag.ToString() throws if the menu has no Tag, and that exception is not caught here.
            lockMonthlyData(mnuCTGS_LockMonth.Tag.ToString(), false);
            // The month is reloaded again after lockMonthlyData returns. After a successful change
            // it is therefore applied twice, and it is applied once even when the user was not an
            // admin or nothing changed.
            this.cbbThangCT_SelectedIndexChanged(null, null);
        }
        #endregion

        #region "METHOD"

        /// <summary>
        /// Handles account sotk with the form's columnName passed as NO_CO, then reopens the grid
        /// editor after any dialog has closed.
        /// </summary>
        public void loadFormbySoTK(string sotk, System.Data.DataRow dr, string fieldName)
        {
            this.loadCT(sotk, this.columnName, dr, fieldName);
            gvwCTGS.ShowEditor();
        }

        /// <summary>
        /// Refreshes mLock for the working month, passes the row to napBangCT before bangCTGS is
        /// read, and decides whether editing is allowed. It then acts on account tk: when
        /// kiemtraTKcon is true it opens frmPickTK, and otherwise, for a mau above 1, it opens that
        /// mau's dialog. An account that existedSOTK does not find has its cell put back to gtricu.
        /// Exceptions are rethrown to the caller.
        /// </summary>
        public void loadCT(string tk, string NO_CO, DataRow dr, string fieldName)
        {
            bool isEdit = true;
            try
            {
                //khóa dữ liệu tháng
                mLock = ctgs_bll.Mstatus(BienTc.mThang.ToString(), conn);

                // mLock is refreshed before this null check, so even a call with no row updates
                // the static lock state.
                if (dr == null)
                {
                    return;
                }
                this.napBangCT(dr);

                string MaGS = "", MaBM = "";
                // MaGS and MaBM come from the NO or CO columns according to which grid column has
                // focus, not according to NO_CO.
                if (gvwCTGS.FocusedColumn.FieldName.ToString() == "TK_NO")
                {
                    MaGS = dr["MA_CTNO"].ToString();
                    MaBM = dr["TEN_CTNO"].ToString();
                }
                else
                {
                    MaGS = dr["MA_CTCO"].ToString();
                    MaBM = dr["TEN_CTCO"].ToString();

                }

                // A user with quyenlv above 0 may not edit entries whose mUser is another user;
                // otherwise editing depends on eINV_Allowedit for ID_loai. The result reaches each
                // dialog as _sua.
                if (quyenlv > 0 && !bangCTGS.mUser.Equals(BienTc.username))
                {
                    isEdit = false;
                }
                else
                {
                    //kiem tra bau tra
                    isEdit = ehoadon_dal.eINV_Allowedit(ID_loai, conn);
                }
                if (bangtk_bll.existedSOTK(tk, conn))   //số tk đã tồn tại trong danh mục
                {
                    // mauTK picks the dialog only when kiemtraTKcon is false. Values of 1 or below
                    // open nothing, values 2 to 9 each have a case, and any other value shows the
                    // system error message.
                    int mauTK = CommonFunctions.laymau(tk, conn);
                    if (bangtk_bll.kiemtraTKcon(tk, conn))   //tk tổng -> gọi form chọn lọc tk chi tiết
                    {
                        frmPickTK frm_pickTK = new frmPickTK(conn);
                        // sotk starts as tk, and whatever it holds when the dialog closes is
                        // written into the fieldName cell of the focused row.
                        frm_pickTK.sotk = tk;
                        frm_pickTK.loai = (int)CommonFunctions.Parse(gvwCTGS.GetFocusedDataRow()["LOAI"].ToString(), DataType.intType);

                        frm_pickTK.columnName = NO_CO;
                        frm_pickTK.focusRow = gvwCTGS.FocusedRowHandle;
                        frm_pickTK.ShowDialog();
                        gvwCTGS.SetFocusedRowCellValue(fieldName, frm_pickTK.sotk);


                    }
                    else if (mauTK > 1)
                    {
                        // bangtk is a form-level object reused by every dialog; So_tk and Mau are
                        // set again on each call, so a dialog sees this account rather than the
                        // previous one.
                        bangtk.So_tk = tk;
                        bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                        switch (mauTK)
                        {
                            case 2:
                                frmMau2B frmMau2b = new frmMau2B(bangCTGS, tblMau_CTrinh, this.conn);
                                bangtk.So_tk = tk;
                                frmMau2b.bangtk = bangtk;
                                frmMau2b.mLock = mLock;
                                bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                frmMau2b.loai = bangCTGS.LOAI;
                                frmMau2b.columnName = NO_CO;
                                // For mau 2, the account is written to the entry's NO_CO column in
                                // the database before the dialog opens.
                                ctgs_bll.updateTK(bangtk.So_tk, bangCTGS.LOAI, NO_CO, conn);
                                frmMau2b._sua = isEdit;
                                frmMau2b.ShowDialog();
                                break;
                            case 3:
                                frmMau3B frm_mau3B = new frmMau3B(conn);

                                frm_mau3B.loai_vat = true;
                                bangtk.So_tk = tk;
                                frm_mau3B.columnName = NO_CO;
                                frm_mau3B._chkKPhuc = chkKhoiphuc.Checked;
                                frm_mau3B.mLock = mLock;
                                frm_mau3B.loai = bangCTGS.LOAI;

                                bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                frm_mau3B.rowUpdate = gvwCTGS.FocusedRowHandle;
                                frm_mau3B.ngay = bangCTGS.NGAYCT;
                                frm_mau3B.bangtk = bangtk;
                                frm_mau3B._sua = isEdit;
                                frm_mau3B.ShowDialog();
                                break;
                            case 4:
                                frmMau4B frmMau4B = new frmMau4B(conn);
                                bangtk.So_tk = tk;
                                frmMau4B.loai_vat = false;
                                frmMau4B.loai = bangCTGS.LOAI;

                                // kiểm soát bị khóa liệu. chỉ sửa
                                frmMau4B.mLock = mLock;
                                frmMau4B._chkKPhuc = chkKhoiphuc.Checked;
                                frmMau4B.columnName = NO_CO;
                                bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                // For mau 4, NGAYGS is read again from the focused grid row into
                                // bangCTGS before the dialog receives it.
                                bangCTGS.NGAYGS = (DateTime)CommonFunctions.Parse(gvwCTGS.GetFocusedDataRow()["NGAYGS"].ToString(), CommonFunctions.IS_DATE);
                                frmMau4B.Ngay = bangCTGS.NGAYGS;
                                frmMau4B.rowUpdate = gvwCTGS.FocusedRowHandle;
                                frmMau4B._sua = isEdit;
                                frmMau4B.bangtk = bangtk;
                                frmMau4B.ShowDialog();
                                break;
                            case 5:
                                // Mau 5 opens frmMau5B on the TK_NO side and frmMau5XB on any
                                // other side; the X variant also receives NGAYCT from the row.
                                if (NO_CO == "TK_NO")
                                {
                                    frmMau5B frmMau5B = new frmMau5B(bangCTGS, conn);
                                    bangtk.So_tk = tk;
                                    frmMau5B.bangtk = bangtk;
                                    frmMau5B._chkKPhuc = chkKhoiphuc.Checked;
                                    frmMau5B.mLock = mLock;
                                    bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                    frmMau5B.loai = bangCTGS.LOAI;
                                    frmMau5B.ngayGS = (DateTime)CommonFunctions.Parse(gvwCTGS.GetFocusedDataRow()["NGAYGS"].ToString(), CommonFunctions.IS_DATE);
                                    frmMau5B._sua = isEdit;
                                    frmMau5B.ShowDialog();
                                }
                                else
                                {
                                    frmMau5XB frmMau5XB = new frmMau5XB(bangCTGS, conn);
                                    bangtk.So_tk = tk;
                                    frmMau5XB.bangtk = bangtk;
                                    frmMau5XB.mLock = mLock;
                                    frmMau5XB._chkKPhuc = chkKhoiphuc.Checked;
                                    bangtk.Mau = bangtk_bll.laymaubySotk(bangtk.So_tk, conn);
                                    frmMau5XB.ngayGS = (DateTime)CommonFunctions.Parse(gvwCTGS.GetFocusedDataRow()["NGAYGS"].ToString(), CommonFunctions.IS_DATE);
                                    frmMau5XB.ngayCT = (DateTime)CommonFunctions.Parse(gvwCTGS.GetFocusedDataRow()["NGAYCT"].ToString(), CommonFunctions.IS_DATE);
                                    frmMau5XB._sua = isEdit;
                                    frmMau5XB.loai = bangCTGS.LOAI;
                                    frmMau5XB.ShowDialog();
                                }
                                break;
                            case 6:
                                frmMau6B frmMau6B = new frmMau6B(bangCTGS, conn);
                                bangtk.So_tk = tk;
                                frmMau6B.NOCO = NO_CO;
                                frmMau6B.NgayGS = bangCTGS.NGAYGS;
                                frmMau6B.bangtk = bangtk;
                                frmMau6B._chkKPhuc = chkKhoiphuc.Checked;
                                frmMau6B.mLock = mLock;
                                bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                frmMau6B.loai = bangCTGS.LOAI;
                                frmMau6B._sua = isEdit;
                                frmMau6B.ShowDialog();
                                break;
                            case 7:
                                if (NO_CO == "TK_NO")
                                {
                                    // On the TK_NO side, accounts starting with 214 use frmMau7G
                                    // and all others use frmMau7B; the other side always uses
                                    // frmMau7XB.
                                    if (!tk.StartsWith("214"))
                                    {
                                        frmMau7B frmMau7B = new frmMau7B(bangCTGS, conn);
                                        bangtk.So_tk = tk;
                                        frmMau7B.bangtk = bangtk;
                                        frmMau7B.mLock = mLock;
                                        frmMau7B._chkKPhuc = chkKhoiphuc.Checked;
                                        bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                        frmMau7B.columnName = NO_CO;
                                        frmMau7B.loai = bangCTGS.LOAI;
                                        frmMau7B._sua = isEdit;
                                        frmMau7B.ShowDialog();
                                    }
                                    else
                                    {
                                        frmMau7G frmMau7G = new frmMau7G(bangCTGS, conn);
                                        bangtk.So_tk = tk;
                                        frmMau7G.mLock = mLock;
                                        frmMau7G._chkKPhuc = chkKhoiphuc.Checked;
                                        bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                        frmMau7G.bangtk = bangtk;
                                        frmMau7G.loai = bangCTGS.LOAI;
                                        frmMau7G._sua = isEdit;
                                        frmMau7G.ShowDialog();
                                    }
                                }
                                else
                                {
                                    frmMau7XB frmMau7XB = new frmMau7XB(bangCTGS, conn);
                                    bangtk.So_tk = tk;
                                    frmMau7XB.mLock = mLock;
                                    frmMau7XB._chkKPhuc = chkKhoiphuc.Checked;
                                    bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                    frmMau7XB.bangtk = bangtk;
                                    frmMau7XB.loai = bangCTGS.LOAI;
                                    frmMau7XB._sua = isEdit;
                                    frmMau7XB.ShowDialog();
                                }
                                break;
                            case 8:
                                if (NO_CO == "TK_NO")
                                {
                                    frmMau8B frmMau8B = new frmMau8B(tk, NO_CO, bangCTGS, conn);
                                    bangtk.So_tk = tk;
                                    bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                    frmMau8B.bangtk = bangtk;
                                    frmMau8B.mLock = mLock;
                                    frmMau8B._chkKPhuc = chkKhoiphuc.Checked;
                                    frmMau8B.loai = bangCTGS.LOAI;
                                    frmMau8B._sua = isEdit;
                                    frmMau8B.ShowDialog();
                                }
                                else
                                {

                                    // On the other side, the form depends on the string
                                    // laymaubySotk returns for the entry's TK_NO: a value starting
                                    // with 5 or 8 opens frmMau8B, and anything else opens
                                    // frmMau8XB.
                                    string tk_NO = bangtk_bll.laymaubySotk(bangCTGS.TK_NO, conn);
                                    if (tk_NO.StartsWith("5") || tk_NO.StartsWith("8"))
                                    {
                                        frmMau8B frmMau8B = new frmMau8B(tk, NO_CO, bangCTGS, conn);
                                        bangtk.So_tk = tk;
                                        bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                        frmMau8B.bangtk = bangtk;
                                        frmMau8B.mLock = mLock;
                                        frmMau8B._chkKPhuc = chkKhoiphuc.Checked;
                                        frmMau8B.loai = bangCTGS.LOAI;
                                        frmMau8B._sua = isEdit;
                                        frmMau8B.ShowDialog();
                                    }
                                    else
                                    {
                                        frmMau8XB frmMau8XB = new frmMau8XB(bangCTGS, conn);
                                        bangtk.So_tk = tk;
                                        bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                        frmMau8XB.bangtk = bangtk;
                                        frmMau8XB.mLock = mLock;
                                        frmMau8XB._chkKPhuc = chkKhoiphuc.Checked;
                                        frmMau8XB.loai = bangCTGS.LOAI;
                                        frmMau8XB._sua = isEdit;
                                        frmMau8XB.ShowDialog();
                                    }



                                }
                                break;
                            case 9:
                                // Mau 9 has one form for both sides, and NO_CO is passed to its
                                // constructor.
                                frmMau9XB frmMau9XB = new frmMau9XB(bangCTGS, NO_CO, conn);
                                bangtk.So_tk = tk;
                                bangtk.Mau = bangtk_bll.laymaubySotk(tk, conn);
                                frmMau9XB.bangtk = bangtk;
                                frmMau9XB._chkKPhuc = chkKhoiphuc.Checked;
                                frmMau9XB.mLock = mLock;
                                frmMau9XB.loai = bangCTGS.LOAI;
                                frmMau9XB._sua = isEdit;
                                frmMau9XB.ShowDialog();
                                break;
                            default:
                                // A mau with no case here only shows an error message.
                                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ht_loi"), NOTIFY.LOI);
                                break;
                        }

                    }
                    // isExistTK becomes true whenever tk exists, whether or not a dialog was
                    // opened.
                    isExistTK = true;
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_tkloi"), NOTIFY.LOI);
                    // The cell is put back to gtricu in the CTGHISO row whose LOAI matches the
                    // focused row, and the grid is then reloaded to show the restored value.
                    CommonFunctions.updateRowValue("CTGHISO", fieldName, "WHERE LOAI = " + gvwCTGS.GetFocusedDataRow()["LOAI"].ToString(), gtricu, conn);
                    this.loadCTGS_HieuLuc();
                    isExistTK = false;
                }

            }
            catch
            {
                // Exceptions are rethrown unchanged, so the caller decides how to report them.
                throw;
            }
        }
        #endregion

        private void cbbNgayCT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the dk_loc filter and reloads for the new day; while isLoad is set, getTime
            // skips the reload.
            dk_loc = "";
            getTime();
        }

        /// <summary>
        /// isLoad stays true while the month is applied, so getTime and lockMonthlyData do not
        /// reload or touch the database in between. It is reset at the end and getTime then reloads
        /// once. An exception is shown to the user and isLoad is reset, so later calls to getTime
        /// still reload.
        /// </summary>
        private void cbbThangCT_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Set first so that getTime, whether called here or through
                // cbbNgayCT_SelectedIndexChanged, does not reload before the month is applied.
                isLoad = true;
                // The day index is saved before the day list is rebuilt, and it is passed to
                // Load_cbb_Ngay.
                int indexNgay = cbbNgayCT.SelectedIndex;
                dk_loc = "";
                getTime();
                // Permissions for quyenlv are applied before the month's lock state sets the
                // menus.
                this.xet_quyen(quyenlv, BienTc.username);
                if (cbbThangCT.SelectedIndex > 0)
                {
                    // The combo index is the month number, so index 3 makes month 3 the working
                    // month.
                    BienTc.mThang = cbbThangCT.SelectedIndex;
                    // The lock is read once and stored both in the static mLock and in
                    // BienTc.mLocked.
                    mLock = ctgs_bll.Mstatus(BienTc.mThang.ToString(), conn);
                    BienTc.mLocked = mLock;
                    frmMain frm_main = (frmMain)System.Windows.Forms.Application.OpenForms["frmMain"];
                    //kiem tra khoa du lieu theo thang
                    if (mLock)
                    {
                        // With isLoad true, lockMonthlyData only syncs the menus; the Caption, Tag
                        // and set_lock that follow set the final state.
                        lockMonthlyData("DL_KHOA", true);
                        mnuCTGS_LockMonth.Caption = BienTc.rm.GetString("mnuCTGS_LockMonth2");
                        this.mnuCTGS_LockMonth.Tag = "DL_KHOA";
                        frm_main.set_lock(true, "DL_KHOA", quyenlv);
                    }
                    else
                    {
                        lockMonthlyData("DL_KOKHOA", true);
                        this.mnuCTGS_LockMonth.Caption = BienTc.rm.GetString("mnuCTGS_LockMonth1");
                        mnuCTGS_LockMonth.Tag = "DL_KOKHOA";
                        frm_main.set_lock(mLock, "DL_KHOA", quyenlv);
                       
                        frm_main.soanthao_stated(false);

                    }
                    //doi trang thai read locked theo thang
                   

                    mnuCTGS_Khoa.Caption = BienTc.rm.GetString("mnuCTGS_Khoa1");
                    mnuCTGS_Khoa.Tag = "LOCK"; ;
                    mnuCTGS_Khoa.ImageIndex = 2;
                    // The read lock menu returns to LOCK on every month change, and DL_lock
                    // receives the month's lock state as its second argument.
                    DL_lock(false, mLock);
                }
                else
                {
                    frmMain frm_main = (frmMain)System.Windows.Forms.Application.OpenForms["frmMain"];
                    // With no month selected (index 0 or no selection), mThang becomes that index,
                    // so Themmoi refuses to add entries and every grid column is made read-only.
                    BienTc.mThang = cbbThangCT.SelectedIndex;
                    frm_main.soanthao_stated(false);
                    DL_lock(false, true);
                    mnuCTGS_Khoa.Caption = BienTc.rm.GetString("mnuCTGS_Khoa1");
                    mnuCTGS_Khoa.Tag = "LOCK"; ;
                    mnuCTGS_Khoa.ImageIndex = 2;
                    mnuCTGS_Khoa.Enabled = false;
                    for (int i = 0; i < gvwCTGS.Columns.Count; i++)
                    {
                        this.gvwCTGS.Columns[i].OptionsColumn.AllowEdit = false;
                    }
                    frm_main.mnSoanthao_do_SOCTU.Enabled = true;
                    frm_main.mnSoanthao_doSTT.Enabled = true;
                    // When BienTc.isKhoaso is set, frmMain's edit and lock items are disabled as
                    // well.
                    if (BienTc.isKhoaso)
                    {
                        frm_main.mnSoanthao_Edit.Enabled = false;
                        frm_main.mnSoanthao_Lock.Enabled = false;
                    }

                }
                Load_cbb_Ngay(indexNgay);          
                // thang is synced with the new working month so markAllData acts on that month.
                thang = BienTc.mThang;
                Load_cbb_Ngay(indexNgay);
                // isLoad is cleared only now, so this getTime call performs the single reload for
                // the month change.
                isLoad = false;
                getTime();
            }
            catch (Exception ex)
            {
                // Reset here as well, otherwise every later getTime would skip its reload.
                isLoad = false;
                MIVAVEL.Dal.CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }

        }

        /// <summary>
        /// Copies the day and month combo indexes into the static ngay and thang and reloads the
        /// grid, doing nothing while isLoad is set. An index inside the item range is copied as it
        /// is. For example, index 5 leaves 5, and a selection of -1 with 13 items ends at 0. With
        /// no items the value stays as it was. Exceptions are swallowed.
        /// </summary>
        public void getTime()
        {
            if (!isLoad)
            {

                try
                {

                    for (int i = 0; i < cbbNgayCT.Properties.Items.Count; i++)
                    {
                        if (cbbNgayCT.SelectedIndex == i)
                        {
                            ngay = i;
                            break;
                        }
                        ngay = 0;
                    }

                    for (int i = 0; i < cbbThangCT.Properties.Items.Count; i++)
                    {
                        if (cbbThangCT.SelectedIndex == i)
                        {
                            thang = i;
                            break;
                        }
                        thang = 0;
                    }
                    if (!isLoad)
                    {
                        this.loadCTGS_HieuLuc();
                    }

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// On each change in row count, stores the focused row handle and column index in focusRow
        /// and colFocus and recalculates through tinhtong. It skips this when IsGridSafe is false,
        /// the view is null or the grid has no rows, and any exception is swallowed.
        /// </summary>
        private void gvwCTGS_RowCountChanged(object sender, EventArgs e)
        {
            if (!IsGridSafe())
            {
                return;
            }
                if (gvwCTGS == null)
                {
                    return;
                }
                if (gvwCTGS.RowCount <= 0)
                {
                    return;
                }
                try
                {
                    focusRow = gvwCTGS.FocusedRowHandle;
                    colFocus = gvwCTGS.FocusedColumn.AbsoluteIndex;
                    tinhtong();

                }
                catch { }
        }

    }


}
