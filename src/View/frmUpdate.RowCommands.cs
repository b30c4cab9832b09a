/*
 * Runs the row commands of the gvwCTGS voucher grid: deleting the focused entry, clearing document
 * numbers on the loaded rows, duplicating an entry as a double entry, opening the voucher or print
 * form for the focused account column, toggling the filter row, and opening the debit account's
 * form. Most commands read the focused DataRow and use its LOAI value as the record key. They then
 * call ctgs_bll or another data class over the shared connection conn, reload the grid with
 * loadCTGS_HieuLuc and put focus back on a row. Each successful change is written through
 * App_LogDAO using the bangCTGS fields and gtricu. The commands share form state such as ID_loai,
 * bangCTGS, isLock, quyenlv and chkKhoiphuc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using DevExpress.XtraBars;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    public partial class frmUpdate : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Deletes the focused entry in this order: check the form lock, read the row, ask
        /// ehoadon_dal.eINV_DELETE whether deletion is allowed, confirm with the user, delete,
        /// reload and re-focus, then log. When chkKhoiphuc is checked it takes the restore-mode
        /// path, which deletes with flag 1 and logs action XOAKP. Otherwise it checks row ownership
        /// and invoice linkage and logs action XOA. A failure before the confirmation dialogs is
        /// swallowed with no message.
        /// </summary>
        public void deleteCurrentItem()
        {

            // A locked form deletes nothing and only shows the frmUpdate_lock message.
            if (!isLock)
            {
                try
                {
                    // When no data row is focused, dr is null and the indexer on the next line
                    // throws; the outer empty catch then swallows it, so nothing happens and no
                    // message appears.
                    DataRow dr = gvwCTGS.GetFocusedDataRow();
                    // ID_loai is form-level state. It is set here, before the invoice check, so
                    // that eINV_DELETE and the log entries use this row's key.
                    ID_loai = (int)CommonFunctions.Parse(dr["LOAI"].ToString());
                    // The focused handle is saved before deleting so that focus can be put back
                    // near the same position once the reload removes the row.
                    int preFocusedRowHandle = gvwCTGS.FocusedRowHandle;
                    int preTopRowIndex = gvwCTGS.TopRowIndex;

                    string tk_Co = dr["TK_CO"].ToString();
                    Boolean checkHd = false;
                    // A false result skips every delete path and shows the "already pushed to
                    // e-invoice" message in the else branch below.
                    checkHd = ehoadon_dal.eINV_DELETE(ID_loai, conn);
                    if (checkHd == true)
                    {
                        // With chkKhoiphuc checked, the row is deleted in restore mode with a
                        // fixed flag of 1. This path skips the ownership and invoice checks that
                        // the other branch performs.
                        if (chkKhoiphuc.Checked)
                        {
                            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_del_all"), 4) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    // XÓA CT GIA SO
                                    if (gvwCTGS.RowCount > 0)
                                    {

                                        string TK_No = dr["TK_NO"].ToString();

                                        // LẤY GIÁ TRỊ ĐỂ WRITE LOG
                                        string TK_Co = dr["TK_CO"].ToString();
                                        // Only noidung from these captured values goes into the
                                        // log text; the log's document numbers and date come from
                                        // bangCTGS.
                                        String noidung = dr["NOI_DUNG"].ToString();

                                        String tien = dr["TIEN"].ToString();
                                        // XÓA PHÁT SINH
                                        if (ctgs_bll.delete_CTGS(int.Parse(dr["LOAI"].ToString()), 0,1, conn) > 0)
                                        {
                                            // The grid is reloaded only when delete_CTGS reports
                                            // more than zero affected rows, so a delete that
                                            // changes nothing leaves the view and the log
                                            // untouched.
                                            loadCTGS_HieuLuc();
                                            if (gvwCTGS.RowCount > 0)
                                            {
                                                // The old handle is clamped to the new last row. For
                                                // example, with the old focus at handle 7 and 7 rows
                                                // left after the reload, tmp1 = min(7, 6) = 6; if
                                                // the reload focused row 0, MoveBy(6) lands on the
                                                // last row. With 20 rows left it stays at handle 7,
                                                // which is now the row that followed the deleted
                                                // one.
                                                int tmp1 = Math.Min(preFocusedRowHandle, gvwCTGS.RowCount - 1);
                                                int so = tmp1 - gvwCTGS.FocusedRowHandle;
                                                gvwCTGS.MoveBy(so);
                                            }
                                            // The log takes its document numbers and date from
                                            // bangCTGS, not from dr, and ID_loai is its record
                                            // key.
                                            App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh",
                                            "Xóa chứng từ số CT Có:" +
                                            bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" +
                                            bangCTGS.NGAYCT.ToString("dd/MM/yyyy")
                                            + "  nội dung: " + noidung
                                            , gtricu, "", ((int)ID_loai).ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH",
                                                "XOAKP", conn);
                                        }
                                    }
                                }
                                catch
                                {
                                    // Any exception inside the confirmed restore-mode delete ends
                                    // up here, as the sys_del_chondong message.
                                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_del_chondong"), NOTIFY.MACDINH);
                                }
                            }
                        }
                        else
                        {
                            if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_delete"), 4) == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    if (gvwCTGS.RowCount > 0)
                                    {
                                        String mUser = dr["mUser"].ToString();
                                        // A user with quyenlv above zero may only delete rows
                                        // whose mUser matches their own user name. Anyone else
                                        // gets sys_del_error and nothing is deleted.
                                        if (quyenlv > 0 && BienTc.username != mUser)
                                        {
                                            CommonFunctions.thongBao(BienTc.rm.GetString("sys_del_error"), NOTIFY.LOI);
                                        }
                                        else
                                        {
                                            String TK_No = dr["TK_NO"].ToString();
                                            String Tk_Co = dr["TK_CO"].ToString();
                                            String noidung = dr["NOI_DUNG"].ToString();
                                            String tien = dr["TIEN"].ToString();
                                            // XÓA HÓA ĐƠN NẾU LÀ HÓA ĐƠN
                                            if (BienTc.isHDDT == true)
                                            {
                                                // Mau is passed empty, so isHoadon skips its
                                                // shortcut for templates starting with "9" and
                                                // decides from the Vconfig lookups on the credit
                                                // account, then the debit account.
                                                bool isCheck = false;
                                                isCheck = isHoadon(Tk_Co, TK_No, "");

                                                if (isCheck == true)
                                                {
                                                    // An invoice row needs a second confirmation because
                                                    // the invoice is also removed remotely. Answering No
                                                    // leaves both the row and its invoice unchanged.
                                                    if (CommonFunctions.thongBao("Hóa đơn đã đẩy lên hóa đơn điện tử chưa cấp số hóa đơn xóa dòng này sẽ xóa trên Ehoadon. Bạn có muốn xóa dòng này không ? ", 4) == System.Windows.Forms.DialogResult.Yes)
                                                    {
                                                        // Loads the invoice detail tied to ID_loai. Its ID
                                                        // is combined with the working year to build the
                                                        // remote invoice key.
                                                        chitiet_HD = LstHoaDon_DAL.loadLstHoaDon(ID_loai, true, conn);
                                                        int NamLamViec = BienTc.namLamViec;
                                                        string idHoaDon = chitiet_HD.ID.ToString();
                                                        string namLV = NamLamViec.ToString();
                                                        // The key is the invoice ID's digits followed by the
                                                        // working year's digits, concatenated as text and
                                                        // then parsed. For example, ID 15 followed by year
                                                        // digits Y gives the number "15Y".
                                                        int mNo = (int)CommonFunctions.Parse(idHoaDon.ToString() + namLV.ToString());
                                                        // The remote invoice delete runs before the local
                                                        // invoice and entry rows are removed.
                                                        ehoadon_bll.XoaInvoice_BKAV(mNo, "", chitiet_HD, conn);

                                                        // Removes the lstHoadon rows whose Loai equals
                                                        // ID_loai before the entry itself is deleted.
                                                        CommonFunctions.deleteRestoreRow("lstHoadon", " where Loai=" + ID_loai, conn); // xóa hóa đơn tương ứng với số tk có vừa xóa
                                                        // This path only runs when chkKhoiphuc is unchecked,
                                                        // so the conditional passes 0 as the third argument
                                                        // here.
                                                        if (ctgs_bll.delete_CTGS(int.Parse(dr["LOAI"].ToString()), 0, chkKhoiphuc.Checked.Equals(false) ? 0 : 1, conn) > 0)
                                                        {
                                                            loadCTGS_HieuLuc();
                                                            if (gvwCTGS.RowCount > 0)
                                                            {
                                                                int tmp1 = Math.Min(preFocusedRowHandle, gvwCTGS.RowCount - 1);
                                                                int so = tmp1 - gvwCTGS.FocusedRowHandle;
                                                                gvwCTGS.MoveBy(so);
                                                            }
                                                            App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh",
                                                            "Xóa khỏi dữ liệu chứng từ số CT Có:" +
                                                            bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" +
                                                            bangCTGS.NGAYCT.ToString("dd/MM/yyyy")
                                                            + "  nội dung: " + noidung +
                                                            "", gtricu, "", ((int)ID_loai).ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH",
                                                            "XOA", conn);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // The invoice feature is on but no Vconfig rule
                                                    // matches either account. The local invoice rows and
                                                    // the entry are removed with no remote call.
                                                    CommonFunctions.deleteRestoreRow("lstHoadon", " where Loai=" + ID_loai, conn); // xóa hóa đơn tương ứng với số tk có vừa xóa
                                                    if (ctgs_bll.delete_CTGS(int.Parse(dr["LOAI"].ToString()), 0, chkKhoiphuc.Checked.Equals(false) ? 0 : 1, conn) > 0)
                                                    {
                                                        loadCTGS_HieuLuc();
                                                        if (gvwCTGS.RowCount > 0)
                                                        {
                                                            int tmp1 = Math.Min(preFocusedRowHandle, gvwCTGS.RowCount - 1);
                                                            int so = tmp1 - gvwCTGS.FocusedRowHandle;
                                                            gvwCTGS.MoveBy(so);
                                                        }
                                                        App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh",
                                                        "Xóa khỏi dữ liệu chứng từ số CT Có:" +
                                                        bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" +
                                                        bangCTGS.NGAYCT.ToString("dd/MM/yyyy")
                                                        + "  nội dung: " + noidung +
                                                        "", gtricu, "", ((int)ID_loai).ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH",
                                                        "XOA", conn);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // With the invoice feature off, the same local
                                                // cleanup runs without checking accounts against
                                                // Vconfig.
                                                CommonFunctions.deleteRestoreRow("lstHoadon", " where Loai=" + ID_loai, conn); // xóa hóa đơn tương ứng với số tk có vừa xóa
                                                if (ctgs_bll.delete_CTGS(int.Parse(dr["LOAI"].ToString()), 0, chkKhoiphuc.Checked.Equals(false) ? 0 : 1, conn) > 0)
                                                {
                                                    loadCTGS_HieuLuc();
                                                    if (gvwCTGS.RowCount > 0)
                                                    {
                                                        int tmp1 = Math.Min(preFocusedRowHandle, gvwCTGS.RowCount - 1);
                                                        int so = tmp1 - gvwCTGS.FocusedRowHandle;
                                                        gvwCTGS.MoveBy(so);
                                                    }
                                                    App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh",
                                                    "Xóa khỏi dữ liệu chứng từ số CT Có:" +
                                                    bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" +
                                                    bangCTGS.NGAYCT.ToString("dd/MM/yyyy")
                                                    + "  nội dung: " + noidung +
                                                    "", gtricu, "", ((int)ID_loai).ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH",
                                                    "XOA", conn);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    // Any exception inside the confirmed ordinary delete,
                                    // including one from the remote invoice call, ends up as the
                                    // sys_del_chondong message.
                                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_del_chondong"), NOTIFY.MACDINH);
                                }

                            }
                        }
                    }
                    else
                    {
                        // Shown when eINV_DELETE refuses the deletion; no data is changed.
                        CommonFunctions.thongBao("Hóa đơn đã được đẩy lên Ehoadon không thể xóa được.", (int)MessageQuestion.YesNo);
                    }

                }
                catch
                {
                }
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_lock"), NOTIFY.MACDINH);
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside the N'...' SQL literals that
        /// isHoadon builds. For example, O'K becomes O''K, and null becomes an empty string.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Reports whether an entry's accounts count as invoice accounts. A Mau starting with "9"
        /// returns true at once. Otherwise four Vconfig.TK_DT LIKE lookups run in turn and the
        /// first match wins: the credit account followed by ';', the credit account as a prefix,
        /// then the same two patterns for the debit account. Mau must not be null, because
        /// StartsWith is called on it.
        /// </summary>
        private bool isHoadon(string TK_CO, string TK_NO, string Mau)
        {
            bool kq = false;
            // truong hop mau hoa don doan ket chi kiem tra mau lien quan
            DataTable dtr = new DataTable();
            // Mau is matched only on its first character; any template code starting with "9"
            // counts as an invoice without a database lookup.
            if (Mau.StartsWith("9"))
            {
                kq = true;
            }
            else
            {
                // The pattern 'TK;%' matches configurations whose TK_DT list starts with exactly
                // this account. For example, '5111;%' matches "5111;3331" but not "51111;...".
                dtr = CommonFunctions.load_DataTable("Select Loai, MauIN from Vconfig Where TK_DT Like N'" + sqlText(TK_CO) + ";%'", conn);
                // An empty account turns the pattern into ';%' or '%', and '%' matches every row.
                // The != "" guard keeps a blank account from counting as a match.
                if (dtr.Rows.Count > 0 && TK_CO != "")
                {
                    kq = true;
                }
                else
                {
                    // The looser prefix pattern comes next. For example, '511%' also matches a
                    // TK_DT starting with "5111" or "5118".
                    dtr = CommonFunctions.load_DataTable("Select Loai, MauIN from Vconfig Where TK_DT Like N'" + sqlText(TK_CO) + "%'", conn);
                    if (dtr.Rows.Count > 0 && TK_CO != "")
                    {
                        kq = true;
                    }
                    else
                    {
                        // The debit account is checked only after both credit patterns have
                        // failed, so a credit match always decides first.
                        dtr = CommonFunctions.load_DataTable("Select Loai, MauIN from Vconfig Where TK_DT Like N'" + sqlText(TK_NO) + ";%'", conn);
                        if (dtr.Rows.Count > 0 && TK_NO != "")
                        {
                            kq = true;
                        }
                        else
                        {
                            dtr = CommonFunctions.load_DataTable("Select Loai, MauIN from Vconfig Where TK_DT Like N'" + sqlText(TK_NO) + "%'", conn);
                            if (dtr.Rows.Count > 0 && TK_NO != "")
                            {
                                kq = true;
                            }
                        }
                    }
                }
            }

            return kq;
        }


        /// <summary>
        /// The grid's Delete menu item runs the same delete as other callers of deleteCurrentItem.
        /// </summary>
        private void mnuCTGS_Xoa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.deleteCurrentItem();
        }

        /// <summary>
        /// Clears document numbers on every row of the DataTable bound to gcUpdateTK, after a
        /// confirmation. The focused column picks the mode passed to updateCTGS_SO_setNullSoCT:
        /// SOCT gives 0, SOCT2 gives 1, and any other column gives 2. Each row whose update affects
        /// data is logged, and the grid is reloaded once for that row.
        /// </summary>
        private void mnuCTGS_XoaCT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (gvwCTGS.FocusedColumn.FieldName == "SOCT")
                {
                    if (CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_del_CTNO"), (int)MessageQuestion.YesNo) ==
                        System.Windows.Forms.DialogResult.Yes)
                    {
                        // If DataSource is not a DataTable, the cast throws and the catch below
                        // shows the exception message.
                        DataTable dttbl = (DataTable) gcUpdateTK.DataSource;
                        foreach (DataRow dr in dttbl.Rows)
                        {
                            int id_Loai;
                            id_Loai = ((int) CommonFunctions.Parse(dr["LOAI"].ToString()));
                            // The log entry and the reload run once per affected row, so clearing
                            // N rows writes N log entries and reloads the grid N times.
                            if (ctgs_bll.updateCTGS_SO_setNullSoCT(id_Loai, 0, conn) > 0) // xóa hết số CT
                            {
                                App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh",
                                                            "Xóa hết số chứng từ bên Nợ thuộc " + cbbThangCT.Text
                                                            + ", Năm: " + BienTc.namLamViec
                                                            , "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH",
                                                            "SUA", conn);
                                loadCTGS_HieuLuc();
                            }
                        }
                    }
                }
                    else if (gvwCTGS.FocusedColumn.FieldName == "SOCT2")
                {
                    if (CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_del_CTCO"), (int)MessageQuestion.YesNo) ==
                        System.Windows.Forms.DialogResult.Yes)
                    {
                        DataTable dttbl = (DataTable) gcUpdateTK.DataSource;
                        foreach (DataRow dr in dttbl.Rows)
                        {
                            int id_Loai;
                            id_Loai = ((int)CommonFunctions.Parse(dr["LOAI"].ToString()));
                            if (ctgs_bll.updateCTGS_SO_setNullSoCT(id_Loai, 1, conn) > 0) // xóa hết số CT
                            {
                                App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh",
                                                            "Xóa hết số chứng từ bên Có thuộc " + cbbThangCT.Text
                                                            + ", Năm: " + BienTc.namLamViec
                                                            , "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH",
                                                            "SUA", conn);
                                loadCTGS_HieuLuc();
                            }
                        }
                    }
                }
                else
                {
                    if (CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_del_SOCT"), (int)MessageQuestion.YesNo) ==
                        System.Windows.Forms.DialogResult.Yes)
                    {
                        DataTable dttbl = (DataTable) gcUpdateTK.DataSource;
                        foreach (DataRow dr in dttbl.Rows)
                        {
                            int id_Loai;
                            id_Loai = ((int)CommonFunctions.Parse(dr["LOAI"].ToString()));
                            // Mode 2 is used for any focused column other than SOCT or SOCT2,
                            // including when an account or amount column is focused.
                            if (ctgs_bll.updateCTGS_SO_setNullSoCT(id_Loai, 2, conn) > 0) // xóa hết số CT
                            {
                                App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh",
                                "Xóa hết số chứng từ thuộc " + cbbThangCT.Text
                                + ", Năm: " + BienTc.namLamViec
                                , "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH",
                                "SUA", conn);
                                loadCTGS_HieuLuc();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike most handlers in this form, this one shows the raw exception message
                // instead of a resource string.
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void mnuCTGS_DanhsoTT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the numbering dialog modally on the shared connection; the grid is not
            // reloaded afterwards.
            frmSYS_Danhso frmDanhso = new frmSYS_Danhso(conn);
            frmDanhso.ShowDialog();
        }


        /// <summary>
        /// Duplicates the focused entry as a double entry through ctgs_bll.butToanKep with false.
        /// Under the "DE" licence, more than 201 entries from laysoGS blocks the copy. A row whose
        /// ID_AUTO lacks "PK_" is copied from its linked ID_REC record when that record differs
        /// from its own LOAI. A "PK_" row keeps its own LOAI, and its ID_REC is written back after
        /// the copy. On success the new row, found by the returned LOAI, gets focus with the editor
        /// open.
        /// </summary>
        private void copyToNewRow()
        {
            try
            {
                int so_gs = ctgs_bll.laysoGS(conn);
                if (BienTc.lic.Equals("DE") && so_gs > 201)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_demo"), NOTIFY.MACDINH);
                }
                else
                {
                    string maso = "";

                    DataRow dr = gvwCTGS.GetFocusedDataRow();
                    string TK_No = dr["TK_NO"].ToString();
                    string TK_Co = dr["TK_CO"].ToString();
                    String noidung = dr["NOI_DUNG"].ToString();
                    maso = dr["ID_AUTO"].ToString();
                    int loai = 0;
                    int id_rec = 0;

                    bool isPK = false;
                    loai = (int)CommonFunctions.Parse(dr["LOAI"].ToString());
                    id_rec = (int)CommonFunctions.Parse(dr["ID_REC"].ToString());
                    // CheckID_Rec returns the linked record id that the redirect below relies on;
                    // a result of 0 means there is no link.
                    id_rec = ctgs_bll.CheckID_Rec(loai, id_rec, conn);

                    if (!maso.Contains("PK_"))
                    {
                        // For example, with LOAI 40 and a checked ID_REC of 12, the copy is made
                        // from record 12. With ID_REC 0 or 40, it is made from record 40 itself.
                        if (id_rec != 0 && id_rec != loai)
                        {
                            loai = id_rec;
                        }
                    }
                    else
                    {
                        isPK = true;
                    }
                    int rowNo = gvwCTGS.LocateByValue("LOAI", loai);
                    int result = ctgs_bll.butToanKep(loai, false, conn);
                    if (isPK == true)
                    {
                        // For "PK_" rows, the ID_REC of the CTGHISO row whose LOAI is loai is set
                        // to the checked id_rec after the copy.
                        CommonFunctions.updateRowValue("CTGHISO", "ID_REC", "WHERE LOAI = " + loai + "", id_rec, conn);
                    }
                    // butToanKep returns the new entry's LOAI. Zero or less means no entry was
                    // created, and the grid is left as it was.
                    if (result > 0)
                    {
                        App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh",
                        "Tạo bút toán kép, từ dòng chứng từ số CT Có:" +
                                                                    bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" +
                                                                    bangCTGS.NGAYCT.ToString("dd/MM/yyyy")
                                                                    + "  nội dung: " + noidung +
                                                                    "", gtricu, "", ((gvwCTGS.GetFocusedDataRow())["LOAi"]).ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH",
                                                                    "THEM", conn);
                        loadCTGS_HieuLuc();
                        rowNo = gvwCTGS.LocateByValue("LOAI", result);
                        // Focus goes to the sixth visible column so the user can start editing the
                        // new row. If fewer than six columns are visible this throws, and the
                        // empty catch hides it.
                        gvwCTGS.FocusedColumn = gvwCTGS.VisibleColumns[5];
                        gvwCTGS.FocusedRowHandle = rowNo;
                        gvwCTGS.ShowEditor();
                    }
                }
            }
            catch
            {

            }
        }

        private void mnuCTGS_CopyBTK_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.copyToNewRow();
        }
        /// <summary>
        /// Works like copyToNewRow but calls butToanKep with true and copies from the focused row's
        /// own LOAI, with no ID_REC redirect and no "PK_" handling. If LOAI does not parse, loai
        /// stays 0 and is still passed to butToanKep.
        /// </summary>
        private void copyAllToNewRow()
        {
            try
            {
                int so_gs = ctgs_bll.laysoGS(conn);
                if (BienTc.lic.Equals("DE") && so_gs > 201)
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_demo"), NOTIFY.MACDINH);
                }
                else
                {
                    DataRow dr = gvwCTGS.GetFocusedDataRow();
                    string TK_No = dr["TK_NO"].ToString();
                    string TK_Co = dr["TK_CO"].ToString();
                    String noidung = dr["NOI_DUNG"].ToString();
                    int loai = 0, isPK = 0;
                    if (int.TryParse(dr["LOAI"].ToString(), out loai))
                    {
                        isPK = loai;
                    }
                    int rowNo = gvwCTGS.LocateByValue("LOAI", loai);
                    // A positive result is the LOAI of the created entry; it is used below to find
                    // and focus the new row after the reload.
                    int result = ctgs_bll.butToanKep(loai, true, conn);
                    if (result > 0)
                    {
                        App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh",
                                                                    "Tạo bút toán kép, từ dòng chứng từ số CT Có:" +
                                                                    bangCTGS.SOCT + ", số CT Nợ:" + bangCTGS.SOCT2 + ", ngày CT:" +
                                                                    bangCTGS.NGAYCT.ToString("dd/MM/yyyy")
                                                                    + "  nội dung: " + noidung +
                                                                    "", gtricu, "", ((gvwCTGS.GetFocusedDataRow())["LOAi"]).ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH",
                                                                    "THEM", conn);
                        loadCTGS_HieuLuc();
                        rowNo = gvwCTGS.LocateByValue("LOAI", result);
                        gvwCTGS.FocusedColumn = gvwCTGS.VisibleColumns[5];
                        gvwCTGS.FocusedRowHandle = rowNo;
                        gvwCTGS.ShowEditor();
                    }
                }
            }
            catch
            {

            }
        }

        private void mnuCTGS_CopyCT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.copyAllToNewRow();
        }

        private void mnuCTGS_In_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The print menu item opens the same voucher form chosen by checkForm_inCT.
            this.checkForm_inCT();

        }

        /// <summary>
        /// Refreshes bangCTGS from the database using the row's LOAI. A null row leaves bangCTGS as
        /// it was.
        /// </summary>
        public void napBangCT(DataRow dr)
        {
            if (dr != null)
            {
                int loai = (int)CommonFunctions.Parse(dr["LOAI"].ToString());

                bangCTGS = ctgs_bll.LoadCTGHISO_bean(loai, conn);
            }
        }

        /// <summary>
        /// Opens the voucher form that fits the focused account column and reloads the grid once
        /// that form closes. allowEdit is false for a restricted user who does not own the entry;
        /// otherwise eINV_Allowedit decides it. For the TK_NO and TK_CO columns, the form is chosen
        /// in this order: invoice form, CCDC, TSCD (debit side only), stock moved between two stock
        /// accounts, stock on that side, then the first three digits of the account (111, 112 or
        /// another). Any other column opens frmPhieuKetoan.
        /// </summary>
        public void checkForm_inCT()
        {
            try
            {
                Boolean allowEdit = true;
                if (quyenlv > 0 && !bangCTGS.mUser.Equals(BienTc.username))
                {
                    allowEdit = false;
                }
                else
                {
                    allowEdit = ehoadon_dal.eINV_Allowedit(ID_loai, conn);
                }
                String strColumn = gvwCTGS.FocusedColumn.FieldName;
                Form frm = null;
                DataRow dr = gvwCTGS.GetFocusedDataRow();
                int loai = (int)CommonFunctions.Parse(dr["LOAI"].ToString());

                // LẤY NỘI DUNG
                napBangCT(dr);


                // At least one of the two accounts must be non-blank; if both are blank,
                // frmUpdate_select_TK is shown instead of a form.
                if (bangCTGS.TK_NO.Trim().Length > 0 || bangCTGS.TK_CO.Trim().Length > 0)
                {
                    // The switch compares the upper-cased field name, but the 112 branches below
                    // compare strColumn exactly as written.
                    switch (strColumn.ToUpper())
                    {
                        case "TK_NO":
                            {
                                String tableTK_No = CommonFunctions.getTableName(bangCTGS.TK_NO, conn);
                                // isHoadon is given the account and the table name from
                                // getTableName here; on a match, LstHoaDon_DAL builds the invoice
                                // form using mLock and allowEdit.
                                if (isHoadon(bangCTGS.TK_NO, tableTK_No))
                                {
                                    frm = LstHoaDon_DAL.Load_frmHoadon(bangCTGS, mLock, bangCTGS.TK_NO, allowEdit, tableTK_No, conn);
                                }
                                else
                                {
                                    if (bangtk_bll.isCCDC(bangCTGS.TK_CO, bangCTGS.TK_NO, conn))
                                    {
                                        // The second argument of frmPhieuNhap_Xuat is 0 on the
                                        // debit path and 1 on the credit path.
                                        frm = new frmPhieuNhap_Xuat(bangCTGS, 0, conn);
                                    }
                                    else if (bangtk_bll.isTSCD(bangCTGS.TK_CO, bangCTGS.TK_NO, conn))
                                    {
                                        frm = new frmPhieuNhap_Xuat(bangCTGS, 0, conn);
                                    }
                                    else if (bangtk_bll.isVatTu(bangCTGS.TK_CO, conn) && bangtk_bll.isVatTu(bangCTGS.TK_NO, conn))
                                    {
                                        frm = new frmPhieuXKNB(bangCTGS, conn);
                                    }
                                    else if (bangtk_bll.isVatTu(bangCTGS.TK_NO, conn))
                                    {
                                        frm = new frmPhieuNhap_Xuat(bangCTGS, 0, conn);
                                    }
                                    else
                                    {
                                        // Substring(0, 3) throws for an account shorter than three
                                        // characters; the catch then shows frmUpdate_select_TK.
                                        switch (bangCTGS.TK_NO.Substring(0, 3))
                                        {
                                            case "111":
                                                frm = new frmPhieuThu_Chi(strColumn, bangCTGS, conn);
                                                break;
                                            case "112":
                                                // This is true only when the field name is exactly
                                                // "TK_NO". Other casing gets frmPhieuKetoan.
                                                if (strColumn == "TK_NO")
                                                {
                                                    frm = new frmPhieuUNChi(strColumn, bangCTGS, conn);
                                                }
                                                else
                                                {
                                                    frm = new frmPhieuKetoan(strColumn, bangCTGS, conn);
                                                }
                                                break;
                                            default:
                                                frm = new frmPhieuKetoan(strColumn, bangCTGS, conn);
                                                break;
                                        }
                                    }
                                }
                            }
                            break;
                        case "TK_CO":
                            {
                                String tableTK_Co = CommonFunctions.getTableName(bangCTGS.TK_CO, conn);
                                if (isHoadon(bangCTGS.TK_CO, tableTK_Co))
                                {
                                    frm = LstHoaDon_DAL.Load_frmHoadon(bangCTGS, mLock, bangCTGS.TK_CO, allowEdit, tableTK_Co, conn);
                                }
                                else
                                {
                                    // The credit path has no TSCD check, so a TSCD entry that is
                                    // neither CCDC nor stock falls through to the account-prefix
                                    // choice.
                                    if (bangtk_bll.isCCDC(bangCTGS.TK_CO, bangCTGS.TK_NO, conn))
                                    {
                                        frm = new frmPhieuNhap_Xuat(bangCTGS, 1, conn);
                                    }
                                    else if (bangtk_bll.isVatTu(bangCTGS.TK_CO, conn) && bangtk_bll.isVatTu(bangCTGS.TK_NO, conn))
                                    {
                                        frm = new frmPhieuXKNB(bangCTGS, conn);
                                    }
                                    else if (bangtk_bll.isVatTu(bangCTGS.TK_CO, conn))
                                    {
                                        frm = new frmPhieuNhap_Xuat(bangCTGS, 1, conn);
                                    }
                                    else
                                    {
                                        switch (bangCTGS.TK_CO.Substring(0, 3))
                                        {
                                            case "111":
                                                frm = new frmPhieuThu_Chi(strColumn, bangCTGS, conn);
                                                break;
                                            case "112":
                                                if (strColumn == "TK_CO")
                                                {
                                                    frm = new frmPhieuUNChi(strColumn, bangCTGS, conn);
                                                }
                                                else
                                                {
                                                    frm = new frmPhieuKetoan(strColumn, bangCTGS, conn);
                                                }
                                                break;
                                            default:
                                                frm = new frmPhieuKetoan(strColumn, bangCTGS, conn);
                                                break;
                                        }
                                    }
                                }
                            }
                            break;

                        default:
                            frm = new frmPhieuKetoan(strColumn, bangCTGS, conn);
                            break;
                    }
                    // Every branch above assigns a form, so frm is null only when Load_frmHoadon
                    // returns null.
                    if (frm != null)
                    {
                        frm.ShowDialog();
                        // The reload comes after the modal dialog closes, so the grid shows any
                        // changes made in the voucher form.
                        loadCTGS_HieuLuc();
                    }
                    else
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_prn_error"), NOTIFY.LOI);
                    }
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_select_TK"), NOTIFY.LOI);
                }
            }
            catch
            {
                // Every exception, including a null focused row or a null bangCTGS, is reported as
                // frmUpdate_select_TK.
                CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_select_TK"), NOTIFY.LOI);
            }
        }

        private void gvwCTGS_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Raises the form's Click for every mouse button; only a right click then opens
                // the grid's context menu at the cursor.
                this.OnClick(e);
                if (e.Button == MouseButtons.Right)
                {
                    mnuCTGS.ShowPopup(Control.MousePosition);
                }
            }
            catch (Exception)
            {
            }
        }

        private void frmUpdate_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles the grid's auto-filter row and footer, using mnuCTGS_Search.Tag as the state:
        /// "TIM" turns them on and sets the tag to "BTIM", and any other tag turns them off and
        /// sets it back to "TIM". A null Tag throws and the empty catch leaves the view unchanged.
        /// </summary>
        private void mnuCTGS_Search_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (mnuCTGS_Search.Tag.ToString() == "TIM")
                {
                    gvwCTGS.OptionsView.ShowAutoFilterRow = true;
                    mnuCTGS_Search.Caption = BienTc.rm.GetString("mnuCTGS_Search1");
                    mnuCTGS_Search.Tag = "BTIM";
                    gvwCTGS.OptionsView.ShowFooter = true;
                }
                else
                {
                    gvwCTGS.OptionsView.ShowAutoFilterRow = false;
                    mnuCTGS_Search.Tag = "TIM";
                    mnuCTGS_Search.Caption = BienTc.rm.GetString("mnuCTGS_Search");
                    gvwCTGS.OptionsView.ShowFooter = false;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Opens the form for the focused row's debit account through loadFormbySoTK with column
        /// name TK_NO, then reloads the grid and puts the scroll position and focus back. A blank
        /// TK_NO shows frmUpdate_input_tk instead, and all exceptions are swallowed.
        /// </summary>
        private void doShowCTNo()
        {
            try
            {
                int preFocusedRowHandle = gvwCTGS.FocusedRowHandle;
                int preTopRowIndex = gvwCTGS.TopRowIndex;
                DataRow selectedRow = gvwCTGS.GetDataRow(gvwCTGS.FocusedRowHandle);
                // ID_loai is set from this row before the form opens, so later code that reads the
                // form-level key sees this entry.
                ID_loai = (int)CommonFunctions.Parse(selectedRow["LOAI"].ToString());
                if (selectedRow == null)
                {
                    return;
                }
                int rowNo = gvwCTGS.FocusedRowHandle;
                if (selectedRow["TK_NO"].ToString() != "")
                {
                    columnName = "TK_NO";
                    loadFormbySoTK(selectedRow["TK_NO"].ToString(), selectedRow, columnName);
                    // The handle is located before the reload, so it reflects the row order from
                    // before the form was opened.
                    rowNo = gvwCTGS.LocateByValue("LOAI", ID_loai);
                    loadCTGS_HieuLuc();
                    // When the entry sits above the previous top row, the top index moves up to it
                    // so the entry stays in view.
                    if (rowNo < preTopRowIndex)
                    {
                        preTopRowIndex = rowNo;
                    }
                    if (gvwCTGS.RowCount > 0)
                    {
                        // Both values are clamped to 0..RowCount-1. For example, with 10 rows left
                        // and a remembered handle of 12, focus goes to row 9.
                        gvwCTGS.TopRowIndex = Math.Max(0, Math.Min(preTopRowIndex, gvwCTGS.RowCount - 1));
                        gvwCTGS.FocusedRowHandle = Math.Max(0, Math.Min(rowNo, gvwCTGS.RowCount - 1));
                    }
                    gvwCTGS.MoveBy(rowNo);
                    gvwCTGS.FocusedRowHandle = rowNo;
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmUpdate_input_tk"), NOTIFY.LOI);
                }
            }
            catch
            {

            }
        }
    }
}
