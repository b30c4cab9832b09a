/*
 * Manages the material lines grid of an accounting voucher: each row is a record in the VATTU
 * table, and the form adds, deletes, restores, filters and edits those rows. Edits are written
 * through vattu_bll and CommonFunctions on the shared connection conn. Every successful change
 * then reloads the grid with loadData2Gridview and moves focus back near the affected row. A cell
 * edit recalculates the line's discount, import and excise taxes, unit price, amount and foreign
 * amount from the other columns before saving. Changes are logged through App_LogDAO with the
 * voucher number and date from bangCT. The methods also share form state: bangtk, loai, gtricu,
 * isClick, tygia and tien_usd.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using System.Resources;
using MIVAVEL;
using MIVAVEL.View;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
#region Using khai bao cua DevEpress
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Grid;
using MIVAVEL.utilities;
#endregion

namespace MIVAVEL.View
{
    public partial class frmMau5B : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies the number format strings read from FF to the grid's editors and columns, so
        /// quantities, rates, unit prices and amounts each show their own precision.
        /// </summary>
        public void loadConfigMA()
        {
            try
            {
                tk_ck = FF.KH_Ma;

                // Edit formats apply while a cell is being edited. The display formats set below
                // apply the rest of the time, so both must be set to keep the two views
                // consistent.
                txtLuong.EditFormat.FormatString = FF.Soluong_dd;
                txtCKhau.EditFormat.FormatString = FF.Tyle_dd;
                txtTien.EditFormat.FormatString = FF.Thanhtien_dd;
                txtGia.EditFormat.FormatString = FF.Dongia_dd;

                // The calculator editor shares the amount format, so values typed there match
                // Thanh_Tien.
                ribCalc.EditFormat.FormatString = FF.Thanhtien_dd;

                txtLuong.DisplayFormat.FormatString = FF.Soluong_dd;
                txtCKhau.DisplayFormat.FormatString = FF.Tyle_dd;
                txtTien.DisplayFormat.FormatString = FF.Thanhtien_dd;
                txtGia.DisplayFormat.FormatString = FF.Dongia_dd;
                ribCalc.DisplayFormat.FormatString = FF.Thanhtien_dd;

                // Columns are looked up by field name. If a name is not in the view, the lookup
                // yields no column and the assignment throws. The catch below then reports it, and
                // any formats already set stay in place.
                gvwHHNK.Columns["Gia_Mua"].DisplayFormat.FormatString = FF.Dongia_dd;
                gvwHHNK.Columns["Don_Gia"].DisplayFormat.FormatString = FF.Dongia_dd;
                gvwHHNK.Columns["So_Luong"].DisplayFormat.FormatString = FF.Soluong_dd;
                gvwHHNK.Columns["Thanh_Tien"].DisplayFormat.FormatString = FF.Thanhtien_dd;

                gvwHHNK.Columns["Tygia"].DisplayFormat.FormatString = FF.Dongia_dd;
                gvwHHNK.Columns["Tien_USD"].DisplayFormat.FormatString = FF.Thanhtien_dd;
            }
            catch (Exception exc)
            {
                // Errors are only shown to the user, not rethrown, so the form keeps running with
                // whatever formats were applied.
                CommonFunctions.thongBao(exc.Message, NOTIFY.LOI);
            }
        }


        /// <summary>
        /// Works in two modes chosen by chkKhoiphuc. When it is checked, the focused row is
        /// restored instead of a new row being added.
        /// </summary>
        private void sbtnThem_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkKhoiphuc.Checked)
                {
                    // With an empty grid there is no focused row to restore, so nothing happens.
                    if (gvwHHNK.RowCount > 0)
                    {
                        // The row and its name are read before the reload, because
                        // loadData2Gridview replaces the grid's rows and the name is still needed
                        // for the log.
                        DataRow rowBeingDeleted = gvwHHNK.GetDataRow(gvwHHNK.FocusedRowHandle);
                        string Ten_VT_Log = rowBeingDeleted["Ten_VT"].ToString();
                        // The data source index, not the row handle, is kept as the anchor for
                        // refocusing after the reload.
                        int index = gvwHHNK.GetDataSourceRowIndex(gvwHHNK.FocusedRowHandle);
                        // The fourth argument is true here and false in sbtnXoa_Click. Only a
                        // positive return count leads to the reload and the log entry.
                        if (CommonFunctions.deleteRestoreRow("VATTU", "ID", rowBeingDeleted["ID"].ToString(), true, false, conn) > 0)
                        {
                            loadData2Gridview();
                            // The move offset is computed from the old index and the new row
                            // count, so focus stays near where the restored row was.
                            gvwHHNK.MoveBy(CommonFunctions.Layindexhang(index, gvwHHNK.RowCount));

                            App_LogDAO.InsertApp_Log("Nhập phát sinh vật tư " + bangtk.So_tk, "Khôi phục dòng vật tư đã hạch toán bị xóa" + Ten_VT_Log + ", của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "KP", conn);
                        }
                    }
                }
                else
                {
                    // When the edit button's Tag reads SUA, its click handler runs first. It is
                    // called with null sender and arguments, so that handler must not read them.
                    if (sbtnSua.Tag.ToString() == "SUA")
                    {
                        sbtnSua_Click(null, null);
                    }

                    // Inserts a blank line carrying only the current loai, with empty code, name
                    // and unit and all amounts zero. The user fills it in afterwards.
                    vattu_bll.insertRow("", "", loai, "", 0, 0, 0, 0, conn);

                    loadData2Gridview();
                    // The new row is expected to sort last after the reload. Focus goes to the
                    // first visible column with the editor open, so typing a code there fires the
                    // Ma_VT branch of gvwHHNK_CellValueChanged.
                    gvwHHNK.MoveLast();
                    gvwHHNK.FocusedColumn = gvwHHNK.VisibleColumns[0];
                    gvwHHNK.ShowEditor();
                    // This log entry is written whenever insertRow returns without throwing; there
                    // is no row-count check as in the other branches.
                    App_LogDAO.InsertApp_Log("Nhập phát sinh vật tư" + bangtk.So_tk, "Thêm mới phát sinh nhập vật tư của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "THEM", conn);
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.thongBao(exc.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Deletes the focused line. chkKhoiphuc.Checked is passed through, so the same button
        /// behaves differently depending on that checkbox.
        /// </summary>
        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvwHHNK.RowCount > 0)
                {
                    DataRow rowBeingDeleted = gvwHHNK.GetDataRow(gvwHHNK.FocusedRowHandle);
                    string Ten_VT_Log = rowBeingDeleted["Ten_VT"].ToString();

                    // The ID is parsed to an int and located again by value. This gives the row
                    // handle used to refocus after the reload.
                    int iCurrentID = (int)CommonFunctions.Parse(rowBeingDeleted["ID"].ToString(), DataType.intType);
                    int indexhang = gvwHHNK.LocateByValue("ID", iCurrentID);

                    // The row is reloaded and logged only when the delete reports at least one
                    // affected row.
                    if (CommonFunctions.deleteRestoreRow("VATTU", "ID", rowBeingDeleted["ID"].ToString(), false, chkKhoiphuc.Checked, conn) > 0)
                    {
                        loadData2Gridview();
                        // Focus moves relative to the deleted row's old handle, with the new row
                        // count bounding the position.
                        gvwHHNK.MoveBy(CommonFunctions.Layindexhang(indexhang, gvwHHNK.RowCount));

                        App_LogDAO.InsertApp_Log("Nhập phát sinh vật tư " + bangtk.So_tk, "Xóa dòng vật tư đã hạch toán " + Ten_VT_Log + ", của chứng từ: " + bangCT.SOCT + ", ngày: " + bangCT.NGAYGS.ToString("dd/MM/yyyy"), "", "0", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "XOA", conn);
                    }
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.thongBao(exc.Message, NOTIFY.LOI);
            }
        }


        /// <summary>
        /// Toggles the grid's auto-filter row. The button's Tag holds the state, switching between
        /// "LOC" and "BL", and the button caption comes from resources.
        /// </summary>
        private void sbtnLoc_Click(object sender, EventArgs e)
        {
            // Tag "LOC" means the filter row is hidden. Pressing shows it and switches the caption
            // to the sbtnLoc1 resource text.
            if (sbtnLoc.Tag.Equals("LOC"))
            {
                sbtnLoc.Tag = "BL";
                sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc1");
                gvwHHNK.OptionsView.ShowAutoFilterRow = true;
            }
            else
            {
                gvwHHNK.OptionsView.ShowAutoFilterRow = false;
                sbtnLoc.Tag = "LOC";
                sbtnLoc.Text = BienTc.rm.GetString("sbtnLoc");
            }
        }

        /// <summary>
        /// Saves a single cell edit. A code change loads or creates the catalog item. The two text
        /// columns are written as typed. Every other column recalculates the line's related values,
        /// saves them all, logs the change and, when other costs exist, reprices. The grid is then
        /// reloaded and the row refocused.
        /// </summary>
        private void gvwHHNK_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // A null value becomes an empty string, so the comparison with gtricu and the log
                // text never hit a null.
                string sValue = e.Value == null ? string.Empty : (e.Value).ToString();
                // The event fires after the new value is stored in the row. The values read from
                // drChange below therefore already include the edit.
                DataRow drChange = gvwHHNK.GetDataRow(gvwHHNK.FocusedRowHandle);
                int iCurrentID = (int)CommonFunctions.Parse(drChange["ID"].ToString(), DataType.intType);
                // The row handle is found from the ID now, because the reload at the end replaces
                // the rows and this handle is the refocus anchor.
                int indexhang = gvwHHNK.LocateByValue("ID", iCurrentID);
                // Read before branching, so the Luong_KM branch uses the row's current code.
                string Ma_vt = drChange["Ma_VT"].ToString();

                if (e.Column.FieldName.Equals("Ma_VT"))
                {
                    // Typing "?" as the code opens the lookup form instead of searching. isClick
                    // is cleared so the lookup ends with focus on VisibleColumns[2].
                    if (gvwHHNK.GetFocusedDataRow()["Ma_VT"].ToString().Equals("?"))
                    {
                        isClick = false;
                        cbbMaVT_ButtonClick(sender, null);
                    }
                    else
                    {
                        VATTU vattu = new VATTU();
                        Ma_vt = e.Value.ToString();
                        // Looks up the catalog item by code in the table named by bangtk.Mau,
                        // taking its price from the column "Gia" plus the account number, with
                        // kPrice passed along.
                        vattu = vattu_bll.loadVatTu_byMa_VT(Ma_vt, "Don_Gia", bangtk.Mau, "Gia" + bangtk.So_tk, kPrice, conn);

                        // An item counts as found only when both its code and its name are
                        // non-empty.
                        if (vattu.Ma_VT != "" && vattu.Ten_VT != "")
                        {
                            int id = int.Parse(gvwHHNK.GetFocusedDataRow()["ID"].ToString());

                            // Writes the catalog code, name, unit, price and tax rate to the line.
                            // The eighth value is Don_gia raised by the Phithue percentage.
                            // Quantities and the other amounts are reset to zero.
                            vattu_bll.updateAllRow(iCurrentID, bangCT.LOAI, vattu.Ma_VT, vattu.Ten_VT, vattu.DV_Tinh, vattu.Don_gia, vattu.Phithue, vattu.Don_gia * (1 + (vattu.Phithue / 100)), 0, 0, 0, 0, vattu.Tyle_HH, vattu.Tien_HH, 0, 0, 0, 0, conn);
                        }
                        //#-20200715 - neu chua co ma vt thi mo cho nhap
                        else
                        {
                            // The typed code is not in the catalog. A non-empty code offers to
                            // create the item, and an empty code clears the line.
                            string smavt = e.Value.ToString();
                            if (smavt != "")
                            {
                                // thongBao with the YesNo flag returns the user's answer. Only Yes
                                // opens the new-item form.
                                if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_item_empty"), (int)MessageQuestion.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // frmAddHH is opened modally with the typed code filled in.
                                    // Its result is read from vattu_bean after it closes.
                                    frmAddHH NhapHH = new frmAddHH(bangtk, "", smavt, conn);
                                    NhapHH.ShowDialog();

                                    // The name lookup list is reloaded, so a newly created item
                                    // can be picked in the grid.
                                    loadlueTen_VT();
                                    vattu = NhapHH.vattu_bean;
                                    if (vattu.Ma_VT != "" && vattu.Ten_VT != "")
                                    {
                                        vattu_bll.updateAllRow(iCurrentID, bangCT.LOAI, vattu.Ma_VT, vattu.Ten_VT, vattu.DV_Tinh, vattu.Don_gia, vattu.Phithue, vattu.Don_gia * (1 + (vattu.Phithue / 100)), 0, 0, 0, 0, vattu.Tyle_HH, vattu.Tien_HH, 0, 0, 0, 0, conn);
                                    }
                                    else
                                    {
                                        // The item form was closed without a usable item, so the
                                        // line's code, name, unit and amounts are cleared. Tyle_HH
                                        // and Tien_HH are taken from vattu.
                                        vattu_bll.updateAllRow(iCurrentID, bangCT.LOAI, "", "", "", 0, 0, 0, 0, 0, 0, 0, vattu.Tyle_HH, vattu.Tien_HH, 0, 0, 0, 0, conn);
                                    }
                                }
                                else
                                {
                                    // The user declined to create the item, so the line is cleared
                                    // the same way.
                                    vattu_bll.updateAllRow(iCurrentID, bangCT.LOAI, "", "", "", 0, 0, 0, 0, 0, 0, 0, vattu.Tyle_HH, vattu.Tien_HH, 0, 0, 0, 0, conn);
                                }
                            }
                            else
                            {
                                vattu_bll.updateAllRow(iCurrentID, bangCT.LOAI, "", "", "", 0, 0, 0, 0, 0, 0, 0, vattu.Tyle_HH, vattu.Tien_HH, 0, 0, 0, 0, conn);
                            }
                        }
                    }
                }
                else
                {
                    // These two columns take no part in any calculation. Their value is written as
                    // typed and the change is logged each time, with gtricu as the old value.
                    if (e.Column.FieldName == "Thang_BH" || e.Column.FieldName == "Quy_CachSP")
                    {
                        // The filter is built from the integer ID parsed above, not from user
                        // text.
                        CommonFunctions.updateRowValue("VATTU", e.Column.FieldName, "Where ID = " + iCurrentID, e.Value, conn);
                        string[] valueRen = { "Thay đổi nội dung vật tư đã hạch toán của chứng từ: ", bangCT.SOCT, ", ngày: ", bangCT.NGAYGS.ToString("dd/MM/yyyy"), ", nội dung ", e.Column.Caption };
                        App_LogDAO.InsertApp_Log("Nhập phát sinh vật tư " + bangtk.So_tk, string.Concat(valueRen), gtricu, sValue, bangCT.LOAI.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                    }
                    else
                    {
                        // All other columns go through the recalculation. The text fields are read
                        // here so they can be passed unchanged to updateRow.
                        string Ten_vt = drChange["Ten_VT"].ToString();
                        string DV_tinh = drChange["DV_tinh"].ToString();
                        string NTE = drChange["NTE"].ToString();

                        // The zero starting values are overwritten by the parsed row values just
                        // below.
                        decimal Gia_Mua = 0, So_Luong = 0, Thanh_Tien = 0;
                        decimal CKhau = 0, Tien_CKhau = 0, Don_Gia = 0;
                        decimal LuuKho = 0, TyleTTDB = 0, ThueTTDB = 0, TyleNK = 0, ThueNK = 0, LuongKM = 0;

                        Gia_Mua = (decimal)CommonFunctions.Parse(drChange["Gia_Mua"].ToString(), DataType.decimalType);
                        Don_Gia = (decimal)CommonFunctions.Parse(drChange["Don_Gia"].ToString(), DataType.decimalType);
                        CKhau = (decimal)CommonFunctions.Parse(drChange["CKhau"].ToString(), DataType.decimalType);
                        So_Luong = (decimal)CommonFunctions.Parse(drChange["So_Luong"].ToString(), DataType.decimalType);
                        Thanh_Tien = (decimal)CommonFunctions.Parse(drChange["Thanh_Tien"].ToString(), DataType.decimalType);
                        // tygia and tien_usd are form fields, not locals, so the values computed
                        // here stay on the form after the method returns.
                        tygia = (decimal)CommonFunctions.Parse(drChange["Tygia"].ToString(), DataType.decimalType);
                        tien_usd = (decimal)CommonFunctions.Parse(drChange["Tien_USD"].ToString(), DataType.decimalType);
                        Tien_CKhau = (decimal)CommonFunctions.Parse(drChange["Tien_CKhau"].ToString(), DataType.decimalType);
                        TyleTTDB = (decimal)CommonFunctions.Parse(drChange["TyleTTDB"].ToString(), DataType.decimalType);
                        TyleNK = (decimal)CommonFunctions.Parse(drChange["TyleNK"].ToString(), DataType.decimalType);
                        ThueTTDB = (decimal)CommonFunctions.Parse(drChange["ThueTTDB"].ToString(), DataType.decimalType);
                        ThueNK = (decimal)CommonFunctions.Parse(drChange["ThueNK"].ToString(), DataType.decimalType);
                        LuongKM = (decimal)CommonFunctions.Parse(drChange["Luong_KM"].ToString(), DataType.decimalType);

                        //#2 - co the sua thue cua 1 vat tu
                        if (e.Column.FieldName == "So_Luong")
                        {
                            // Example: Gia_Mua 100, So_Luong 2 and TyleNK 10 give ThueNK 20.
                            // TyleTTDB 20 then gives ThueTTDB (200 + 20) × 20 / 100 = 44, because
                            // excise is charged on the price plus import tax.
                            ThueNK = Gia_Mua * So_Luong * TyleNK / 100;
                            ThueTTDB = (Gia_Mua * So_Luong + ThueNK) * TyleTTDB / 100;

                            // Don_Gia is the discounted price plus the taxes spread per unit. With
                            // CKhau 5 and the numbers above it is 95 + 64 / 2 = 127. A zero
                            // quantity adds the whole tax amounts instead of dividing by zero.
                            if (So_Luong != 0)
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + (ThueNK + ThueTTDB) / So_Luong;
                            else
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + ThueNK + ThueTTDB;

                            if (So_Luong != 0)
                            {
                                // Thanh_Tien is net of discount and excludes taxes: 95 × 2 = 190,
                                // with Tien_CKhau 10. A zero quantity gives one unit's values
                                // instead.
                                Thanh_Tien = Gia_Mua * (1 - CKhau / 100) * So_Luong;
                                Tien_CKhau = Gia_Mua * CKhau / 100 * So_Luong;
                            }
                            else
                            {
                                Thanh_Tien = Gia_Mua * (1 - CKhau / 100);
                                Tien_CKhau = Gia_Mua * CKhau / 100;
                            }

                            // The foreign amount is the local amount divided by the rate, for
                            // example 190 / 19 = 10. A zero rate gives 0 rather than dividing.
                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "Gia_Mua")
                        {
                            // The taxes are recomputed for the new price first, so Don_Gia
                            // carries the new tax amounts.
                            ThueNK = Gia_Mua * So_Luong * TyleNK / 100;
                            ThueTTDB = (Gia_Mua * So_Luong + ThueNK) * TyleTTDB / 100;

                            if (So_Luong != 0)
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + (ThueNK + ThueTTDB) / So_Luong;
                            else
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + ThueNK + ThueTTDB;

                            if (So_Luong != 0)
                            {
                                Thanh_Tien = Gia_Mua * (1 - CKhau / 100) * So_Luong;
                                Tien_CKhau = Gia_Mua * CKhau / 100 * So_Luong;
                            }
                            else
                            {
                                Thanh_Tien = Gia_Mua * (1 - CKhau / 100);
                                Tien_CKhau = Gia_Mua * CKhau / 100;
                            }

                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "CKhau")
                        {
                            // A discount change leaves the stored tax amounts as they are and only
                            // recomputes the values that depend on the discount.
                            if (So_Luong != 0)
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + (ThueNK + ThueTTDB) / So_Luong;
                            else
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + ThueNK + ThueTTDB;

                            if (So_Luong != 0)
                            {
                                Thanh_Tien = Gia_Mua * (1 - CKhau / 100) * So_Luong;
                                Tien_CKhau = Gia_Mua * CKhau / 100 * So_Luong;
                            }
                            else
                            {
                                Thanh_Tien = Gia_Mua * (1 - CKhau / 100);
                                Tien_CKhau = Gia_Mua * CKhau / 100;
                            }

                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "Tien_CKhau")
                        {
                            // Derives the rate from the amount, treating a zero quantity as 1.
                            // Tien_CKhau 10, quantity 2 and Gia_Mua 100 give CKhau 5.
                            CKhau = Tien_CKhau / (So_Luong == 0 ? 1 : So_Luong) / Gia_Mua * 100;

                            if (So_Luong != 0)
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + (ThueNK + ThueTTDB) / So_Luong;
                            else
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + ThueNK + ThueTTDB;

                            // There is no zero-quantity guard here, so a zero quantity gives
                            // Thanh_Tien 0.
                            Thanh_Tien = Gia_Mua * (1 - CKhau / 100) * So_Luong;

                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }

                        // This starts a second if chain. The field names are distinct, so at most
                        // one branch of the two chains runs for an edit.
                        if (e.Column.FieldName == "TyleNK")
                        {
                            // The discount rate is re-derived from the stored amount before the
                            // import tax is recomputed at the new rate.
                            CKhau = Tien_CKhau / (So_Luong == 0 ? 1 : So_Luong) / Gia_Mua * 100;
                            ThueNK = Gia_Mua * So_Luong * TyleNK / 100;
                            ThueTTDB = (Gia_Mua * So_Luong + ThueNK) * TyleTTDB / 100;

                            if (So_Luong != 0)
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + (ThueNK + ThueTTDB) / So_Luong;
                            else
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + ThueNK + ThueTTDB;

                            Thanh_Tien = Gia_Mua * (1 - CKhau / 100) * So_Luong;

                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "ThueNK")
                        {
                            // The typed tax amount is parsed from the edit itself, and the rate is
                            // worked back from it.
                            ThueNK = (decimal)CommonFunctions.Parse(e.Value.ToString(), DataType.decimalType);
                            CKhau = Tien_CKhau / (So_Luong == 0 ? 1 : So_Luong) / Gia_Mua * 100;
                            // The rate is rounded to a whole percent: ThueNK 20 on 100 × 2 gives
                            // TyleNK 10.
                            TyleNK = Math.Round((ThueNK / (Gia_Mua * So_Luong)) * 100, 0);
                            // Excise is recomputed on the new import tax, because it is charged on
                            // price plus import tax.
                            ThueTTDB = (Gia_Mua * So_Luong + ThueNK) * TyleTTDB / 100;

                            if (So_Luong != 0)
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + (ThueNK + ThueTTDB) / So_Luong;
                            else
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + ThueNK + ThueTTDB;

                            Thanh_Tien = Gia_Mua * (1 - CKhau / 100) * So_Luong;

                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "TyleTTDB")
                        {
                            CKhau = Tien_CKhau / (So_Luong == 0 ? 1 : So_Luong) / Gia_Mua * 100;
                            ThueTTDB = (Gia_Mua * So_Luong + ThueNK) * TyleTTDB / 100;

                            if (So_Luong != 0)
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + (ThueNK + ThueTTDB) / So_Luong;
                            else
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + ThueNK + ThueTTDB;

                            Thanh_Tien = Gia_Mua * (1 - CKhau / 100) * So_Luong;

                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "ThueTTDB")
                        {
                            ThueTTDB = (decimal)CommonFunctions.Parse(e.Value.ToString(), DataType.decimalType);
                            CKhau = Tien_CKhau / (So_Luong == 0 ? 1 : So_Luong) / Gia_Mua * 100;
                            // The excise rate is worked back unrounded: 44 / (200 + 20) × 100
                            // gives TyleTTDB 20.
                            TyleTTDB = ThueTTDB / (Gia_Mua * So_Luong + ThueNK) * 100;

                            if (So_Luong != 0)
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + (ThueNK + ThueTTDB) / So_Luong;
                            else
                                Don_Gia = Gia_Mua * (1 - CKhau / 100) + ThueNK + ThueTTDB;

                            Thanh_Tien = Gia_Mua * (1 - CKhau / 100) * So_Luong;

                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "Don_Gia")
                        {
                            // A zero unit price leaves Gia_Mua unchanged. Otherwise Gia_Mua is
                            // derived by dividing out the discount and this line's tax rates,
                            // and the taxes are recomputed. Example: 95 at 5% gives 100.
                            if (Don_Gia != 0)
                                Gia_Mua = Don_Gia / (1 - CKhau / 100 + (So_Luong != 0 ? TyleNK / 100 + (1 + TyleNK / 100) * TyleTTDB / 100 : 0));

                            // With the earlier numbers, 127 at CKhau 5, TyleNK 10 and TyleTTDB 20
                            // is divided by 0.95 + 0.10 + 1.10 × 0.20 = 1.27, giving Gia_Mua 100.
                            // These lines then restore ThueNK 20 and ThueTTDB 44.
                            ThueNK = Gia_Mua * So_Luong * TyleNK / 100;
                            ThueTTDB = (Gia_Mua * So_Luong + ThueNK) * TyleTTDB / 100;

                            Thanh_Tien = Gia_Mua * (1 - CKhau / 100) * So_Luong;
                            Tien_CKhau = Gia_Mua * CKhau / 100 * So_Luong;

                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "Thanh_Tien")
                        {
                            // The taxes are kept and the prices are worked back from the amount:
                            // 190 with quantity 2 and CKhau 5 gives Don_Gia (190 + 64) / 2 = 127,
                            // Gia_Mua 95 / 0.95 = 100 and Tien_CKhau 10.
                            if (So_Luong != 0)
                            {
                                Don_Gia = (Thanh_Tien + ThueNK + ThueTTDB) / So_Luong;
                                Gia_Mua = (Thanh_Tien) / So_Luong / (1 - CKhau / 100);
                                Tien_CKhau = Gia_Mua * CKhau / 100 * So_Luong;
                            }
                            else
                            {
                                // With no quantity, a per-unit price cannot be derived, so the
                                // price fields and the discount amount are zeroed.
                                Don_Gia = 0;
                                Gia_Mua = 0;
                                Tien_CKhau = 0;
                            }

                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "Tygia")
                        {
                            // Changing the rate only recomputes the foreign amount. The local
                            // values stay as they are.
                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "NTE")
                        {
                            // The currency code is saved as typed. Only the foreign amount is
                            // refreshed from the current rate.
                            if (tygia != 0)
                                tien_usd = Thanh_Tien / tygia;
                            else
                                tien_usd = 0;
                        }
                        else
                            if (e.Column.FieldName == "Tien_USD")
                        {
                            // If the foreign amount and the rate are both set, the local amount
                            // follows the rate. Otherwise the rate is derived from the local
                            // amount when tien_usd is nonzero.
                            if (tien_usd != 0 && tygia != 0)
                                Thanh_Tien = tien_usd * tygia;
                            else if (tien_usd != 0)
                                tygia = Thanh_Tien / tien_usd;

                            // After the rule above, 10 at rate 19 sets Thanh_Tien to 190, and the
                            // unit prices are then worked back from it the same way as for a
                            // Thanh_Tien edit.
                            if (So_Luong == 0)
                                Don_Gia = 0;
                            else
                                Don_Gia = (Thanh_Tien + ThueNK + ThueTTDB) / So_Luong;

                            if (So_Luong != 0)
                            {
                                Gia_Mua = Thanh_Tien / So_Luong / (1 - CKhau / 100);
                                Tien_CKhau = Gia_Mua * CKhau / 100 * So_Luong;
                            }
                            else
                            {
                                // With a zero quantity, the amount is treated as a single unit's
                                // discounted price.
                                Gia_Mua = Thanh_Tien / (1 - CKhau / 100);
                                Tien_CKhau = Gia_Mua * CKhau / 100;
                            }
                        }
                        else
                            if (e.Column.FieldName == "Luong_KM")
                        {
                            // The quantity is parsed from the typed value.
                            LuongKM = (decimal)CommonFunctions.Parse(e.Value.ToString(), DataType.decimalType);
                            //Tạo mã giống mã hàng nhập thêm 1 mã. ví du: mã hàng la X xử lý X_KM.
                            if (LuongKM > 0)
                            {
                                // A positive quantity creates or updates the linked "_KM" line
                                // through vattu_bll, then refreshes the lookup list. Zero or less
                                // deletes the lines with that suffixed code.
                                vattu_bll.Xuly_KM(bangtk.Mau, iCurrentID, loai, Ma_vt, Ma_vt + "_KM", Ten_vt + " (Khuyến mại)", DV_tinh, LuongKM, conn);
                                loadlueTen_VT();
                            }
                            else
                                vattu_bll.DeleteRow_KM(Ma_vt + "_KM", loai, conn);
                        }

                        // The edited cell is written first. updateRow then writes the whole
                        // recalculated set, so the derived columns end up matching the formulas
                        // above.
                        CommonFunctions.updateRowValue("VATTU", e.Column.FieldName, " Where ID = " + iCurrentID.ToString(), e.Value, conn);
                        vattu_bll.updateRow(Ma_vt, Ten_vt, Gia_Mua, Don_Gia, Thanh_Tien, So_Luong, CKhau, Tien_CKhau, iCurrentID, tygia, tien_usd, NTE, TyleNK, ThueNK, TyleTTDB, ThueTTDB, LuongKM, 0, conn);
                        // The log entry is written only when the new text differs from gtricu.
                        if (!sValue.Equals(gtricu))
                        {
                            string[] valueRen = { "Thay đổi nội dung vật tư đã hạch toán của chứng từ: ", bangCT.SOCT, ", ngày: ", bangCT.NGAYGS.ToString("dd/MM/yyyy"), ", nội dung ", e.Column.Caption };
                            App_LogDAO.InsertApp_Log("Nhập phát sinh vật tư " + bangtk.So_tk, string.Concat(valueRen), gtricu, sValue, bangCT.LOAI.ToString(), "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                        }
                        //#7 - cap nhat lai gia trong co CP khac
                        if (gvCPKhac.RowCount > 0)
                        {
                            // When the other-costs grid has rows, prices are recalculated for them
                            // after the line is saved, using the allocation option selected in
                            // rdLoaiPB.
                            vattu_bll.Lamgia_CPKhac(bangCT.LOAI, bangCT.LOAI, rdLoaiPB.SelectedIndex, conn);
                        }
                    }
                }

                // Every path ends with a reload, including the code branch. Focus is then restored
                // from the handle found before the edit was saved.
                loadData2Gridview();
                gvwHHNK.MoveBy(CommonFunctions.Layindexhang(indexhang, gvwHHNK.RowCount));
            }
            catch (Exception exception)
            {
                // Any failure, such as an unparsable row value, is shown as a message and leaves
                // the grid as the database has it.
                CommonFunctions.thongBao(exception.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Creates or updates a promotional line for the given code, or deletes it when the
        /// quantity is not positive. It writes SQL directly on conn instead of going through
        /// vattu_bll.
        /// </summary>
        private void Xuly_KM(int ID, string Ma_vt, string Ten_vt, string dv_tinh, decimal luongkm)
        {
            if (luongkm > 0)
            {
                int slIDNL = 0;
                // Single quotes are doubled because the code is spliced into the N'...' filters
                // below.
                string Ma_vt_sql = (Ma_vt ?? "").Replace("'", "''");
                //#1 - Tạo mã hàng khuyến mại trong danh mục vật tư nếu chưa có
                slIDNL = CommonFunctions.checkExistID(bangtk.Mau, "Where Ma_VT=N'" + Ma_vt_sql + "'", "ID", conn);
                // A zero result means the catalog table named by bangtk.Mau has no item with this
                // code, so one is created.
                if (slIDNL == 0)
                {
                    string Ma_Nhom = "";
                    // The group code is copied from a catalog row with the same code when one is
                    // returned. Otherwise it stays empty.
                    object objMa_Nhom = CommonFunctions.getCellValue(bangtk.Mau, "Ma_Nhom", "Where Ma_VT=N'" + Ma_vt_sql + "'", conn);
                    if (objMa_Nhom != null) { Ma_Nhom = objMa_Nhom.ToString(); }
                    // The insert is parameterized, with prices, opening stock and amount set to 0
                    // and isPublic set to 1. Only the table name is spliced in.
                    string comment = "insert into [" + bangtk.Mau + "](Ma_Nhom,Ma_VT,Ten_VT,DV_tinh,Gia_Mua,Don_Gia,Ton_DK,Thanh_Tien,isPublic) values(@Ma_Nhom,@Ma_VT,@Ten_VT,@DV_tinh,0,0,0,0,1)";
                    SqlCommand command = new SqlCommand(comment, conn);
                    command.Parameters.AddWithValue("@Ma_Nhom", Ma_Nhom);
                    command.Parameters.AddWithValue("@Ma_VT", Ma_vt);
                    command.Parameters.AddWithValue("@Ten_VT", Ten_vt);
                    command.Parameters.AddWithValue("@DV_tinh", dv_tinh);
                    command.ExecuteNonQuery();

                    // The lookup list is reloaded so the new item can be selected in the grid.
                    loadlueTen_VT();
                }
                //#2 - cap nhat bang ketoan
                slIDNL = CommonFunctions.checkExistID("VATTU", "Where Ma_VT=N'" + Ma_vt_sql + "'", "ID", conn);
                // The value returned by checkExistID is used as the VATTU row ID, and 0 means no
                // line with this code exists.
                if (slIDNL != 0)
                {
                    // An existing promotional line only has its quantity replaced. Its other
                    // fields are left as they are.
                    var commandUpdate = new SqlCommand("Update VATTU SET So_Luong =@Luong Where ID=@ID", conn);
                    commandUpdate.Parameters.AddWithValue("@ID", slIDNL);
                    commandUpdate.Parameters.AddWithValue("@Luong", luongkm);
                    commandUpdate.ExecuteNonQuery();

                }
                else
                {
                    // With no line yet, one is inserted with the current loai and zero amounts.
                    vattu_bll.insertRow(Ma_vt, Ten_vt, loai, dv_tinh, 0, 0, 0, 0, conn);
                }
            }
            else
            {
                // Every VATTU row with this code is deleted, not just one.
                CommonFunctions.deleteMultiRestoreRow("VATTU", "Ma_vt", Ma_vt, false, false, conn);
            }
        }

        /// <summary>
        /// Opens the item lookup for the focused line and then refreshes the grid. It is also
        /// called from gvwHHNK_CellValueChanged with null arguments, which this method does not
        /// read.
        /// </summary>
        private void cbbMaVT_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DataRow rowEdit = gvwHHNK.GetDataRow(gvwHHNK.FocusedRowHandle);
                int index = gvwHHNK.FocusedRowHandle;

                // Acts only when the focus is on the first grid column. Clicks from other columns
                // do nothing.
                if (gvwHHNK.FocusedColumn == gvwHHNK.Columns[0])
                {
                    // The lookup form is created with mode 2 and the shared connection, and gets
                    // the account, voucher date, price setting, loai and line ID before it opens
                    // modally.
                    frmMau5C frmFindVT = new frmMau5C(2,conn);
                    frmFindVT.bangtk = this.bangtk;
                    frmFindVT.ngayGS = this.bangCT.NGAYGS;
                    frmFindVT.kPrice = this.kPrice;
                    frmFindVT.loai = this.loai;
                    frmFindVT.ID = Convert.ToInt32(rowEdit["ID"].ToString());
                    frmFindVT.ShowDialog();

                    // After the lookup closes, the name list and the grid are reloaded so any item
                    // it picked or created is shown.
                    loadlueTen_VT();

                    loadData2Gridview();
                    // Refocusing uses the row handle taken before the dialog, not a data source
                    // index as in sbtnThem_Click.
                    gvwHHNK.MoveBy(CommonFunctions.Layindexhang(index, gvwHHNK.RowCount));
                    // A button click focuses VisibleColumns[3]. The "?" path sets isClick false
                    // first and lands on VisibleColumns[2].
                    if (isClick) { gvwHHNK.FocusedColumn = gvwHHNK.VisibleColumns[3]; }
                    else { gvwHHNK.FocusedColumn = gvwHHNK.VisibleColumns[2]; }
                    // isClick is reset so the next button click uses the default column again.
                    isClick = true;
                    gvwHHNK.ShowEditor();
                }
            }
            catch (Exception exc)
            {
                CommonFunctions.thongBao(exc.Message, NOTIFY.LOI);
            }
        }
    }
}
