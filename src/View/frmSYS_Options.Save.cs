/*
 * Loads a company's settings from the database into the editors of an options form and writes them
 * back. loadDataCty fills the controls from the shared congty object and the stored number-format
 * codes, and copies any stored logo to a temporary file whose path, kept in file_logo, is read
 * again on save. sbtnGhi_Click calls saveDataCty to copy the controls back into congty. It then
 * writes static values in BienTc, the ini file, config tables, the tax-agent row and format codes,
 * all over the shared conn, and closes the form. The combo handlers keep the code and name lists
 * for the parent and child tax levels on matching rows, using the isLoad flag and the
 * tax_cha/tax_con fields.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using System.Text;
using System.Security.Cryptography;
using System.Data;
using LordaBex;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    public partial class frmSYS_Options : XtraForm
    {
        /// <summary>
        /// Saves every section of the form in a fixed order over conn, which is opened first
        /// because each later data call uses it. Steps that succeed stay written even if a later
        /// parse throws, because nothing here rolls them back.
        /// </summary>
        private void sbtnGhi_Click(object sender, EventArgs e)
        {
            CommonFunctions.openConn(conn);
            SqlCommand UpdateCommand = null;

            #region cap nhat thong tin doanh nghiep

            // Must run before updateDONVI at the later step, because it copies the text fields
            // into congty. Tax codes, logo and position codes are set on congty after this call
            // and take precedence.
            saveDataCty();

            // ghi vao service
            hh.write_str("DULIEU", "DATA_PATH", txtSave.Text, BienTc.fileIni);
            // ghi vao service

            string strPhaidu = "auto_backup";

            // ghi vao config
            BienTc.Loai_BK = rgBackup.SelectedIndex;
            // The backup choices are kept in BienTc for the running session. The same values are
            // also persisted through Xuly_rep under the key "auto_backup", with the radio indexes
            // sent as strings.
            BienTc.Kieu_BK = rgKieuBK.SelectedIndex;
            BienTc.Gio_BK = txtGioBK.Text;
            BienTc.Loai_Docso = rgDocbill.SelectedIndex;
            repbll.Xuly_rep(strPhaidu, rgBackup.SelectedIndex.ToString(), txtGioBK.Text, BienTc.Kieu_BK.ToString(), conn);
            strPhaidu = "Docso_bill";
            repbll.Xuly_rep_chung(strPhaidu, "", rgDocbill.SelectedIndex.ToString(), "", "", conn);
            // ghi vao config
            
            MIVAVEL.utilities.Config.licby_MST_ghi(BienTc.MST_DV, BienTc.TEN_DV, BienTc.licbyMST, BienTc.Oneyear, BienTc.oyear, BienTc.DK6M, BienTc.NgayDK, conn);
            
           
            BienTc.isLogo = chk_Logo.Checked;
            // lstChkTT items are addressed by fixed index, using the same index-to-flag mapping
            // that loadDataCty applies when loading. Item 0 drives isBCode.
            if (lstChkTT.Items[0].CheckState == CheckState.Checked)
            {
                BienTc.isBCode = true;
            }
            else
            {
                BienTc.isBCode = false;
            }
            // txtNamTC must hold an integer. Otherwise int.Parse throws, and none of the steps
            // below run.
            int namLamViec = int.Parse(txtNamTC.Text);
            BienTc.namLamViec = namLamViec;
            BienTc.loaiGS = 0;
            BienTc.loaiQD = "88";
            try
            {
                // If either read fails, for example an empty parent text or a null child
                // SelectedValue, both codes fall back to 0. A half-filled pair is therefore never
                // stored.
                tax_cha = int.Parse(cb_Macha.Text);
                tax_con = int.Parse(cb_Macon.SelectedValue.ToString());
            }
            catch
            {
                tax_cha = 0;
                tax_con = 0;
            }
            congty.Tax_cha = tax_cha;
            congty.Tax_con = tax_con;
            //Logo hình
            Byte[] imgData_hinh = null;
            // Reads the logo bytes from file_logo, which is either the temp copy written by
            // loadDataCty or a file picked in pcLogo_DoubleClick. When the file is absent,
            // imgData_hinh stays null and congty.Logo is set to null. The length cast limits the
            // read to int range.
            if (System.IO.File.Exists(file_logo))
            {
                FileInfo fi = new FileInfo(file_logo);
                long sizef = fi.Length;
                FileStream fs = new FileStream(file_logo, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                imgData_hinh = br.ReadBytes((int)sizef);
                fs.Close();
            }
            try
            {
                // If reading the selected lookup row throws, the catch keeps the position code
                // that congty already holds.
                congty.Chucvu = lueChucdanh.GetColumnValue("Ma_VT").ToString();
            }
            catch
            {

            }
            try
            {
                congty.ChucvuKT = lueChucdanhkt.GetColumnValue("Ma_VT").ToString();

            }
            catch
            {

            }
            congty.Logo = imgData_hinh;
            if (lstChkTT.Items[9].CheckState == CheckState.Checked)
            {
                congty.isNonKTT = true;
            }
            else
            {
                congty.isNonKTT = false;
            }

            // The logo bytes are passed both inside congty and as a separate argument.
            donvi_dal.updateDONVI(congty, imgData_hinh, conn);
            int isDL = chkdaily.Checked ? 1 : 0;
            // Parsed with the current culture. It round-trips the text loadDataDL produced from
            // the stored date, but any other text throws here.
            DateTime dt = DateTime.Parse(txtNGAY_DL.Text.Trim());
            //luu lich su sua xoa thong tin dai ly thue
            App_LogDAO.InsertApp_Log("Thông tin đơn vị sử dụng ", "Cập nhật thông tin, thay đổi thông tin đại lý thuế", "", "", "", "THIẾT LẬP", "SUA", conn);

            // idDL, set by loadDataDL, selects the tax-agent row to update, so loadDataDL must
            // have run before saving.
            dly_thuedal.updateDaily(isDL, txtTen_DL.Text, txtMST_DL.Text, txtDC_DL.Text,
            txtQH_DL.Text, txtTP_DL.Text, txtTEL_DL.Text, txtFAX_DL.Text, txtEMAIL_DL.Text,
            txtHD_DL.Text, dt, txtNVIEN_DL.Text, txtCC_DL.Text, idDL, conn);
            // ghi vao ghi so
            configma_bll.insertMa("TKvaSODU", txtHeThongTk.Text, txtTyle.Text, txtHeThongTk.Text, txtHeThongTk.Text, conn);
            // These keys are the ones loadDataCty reads back through GetDinhdang to fill the same
            // editors on the next load.
            configma_bll.insertMa("CTGHISO", txtCTghiSo.Text, txtCTghiSo.Text, txtCTghiSo.Text, txtHeThongTk.Text, conn);
            configma_bll.insertMa("Formatchuan", txtDongia.Text, txtSoluong.Text, txtThanhtien.Text, txtTyle.Text, conn);
            // ghi vao ghi so
            
            UpdateCommand = new SqlCommand("update [tblDesKeToan] set des = @des", conn);
            // The UPDATE has no WHERE clause, so every row of tblDesKeToan receives this text.
            UpdateCommand.Parameters.AddWithValue("@des", txtDATA.Text ?? "");
            UpdateCommand.ExecuteNonQuery();
            #region tạo thư mục cho file xml
            //Tao thu muc luu file xml cua doanh nghiep
            //------------------------
            string manv = txtMST_DV.Text.Replace("-", "");
            // The folder path is fldr\DataFiles\ followed by the tax code with dashes removed, so
            // "0101-234" gives "0101234". A missing folder is created only after the user answers
            // Yes. An existing folder gets its header rewritten without asking, since
            // CreateDirectory does nothing when the folder is present.
            if (Directory.Exists(fldr))
            {
                string path1 = fldr + @"\DataFiles" + @"\" + manv;
                if (!Directory.Exists(path1))
                {
                    if (CommonFunctions.thongBao(BienTc.rm.GetString("sys_update_htkk"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                    {
                        Directory.CreateDirectory(path1);
                        MIVAVEL.utilities.ModHTKK htkk = new MIVAVEL.utilities.ModHTKK();
                        htkk.ghiHeader_xml_V4(path1, conn);
                        App_LogDAO.InsertApp_Log("Thông tin đơn vị sử dụng ", "Cập nhật thông tin, thay đổi thông tin HTKK", "", "", "", "THIẾT LẬP", "SUA", conn);
                    }
                }
                else
                {
                    Directory.CreateDirectory(path1);
                    MIVAVEL.utilities.ModHTKK htkk = new MIVAVEL.utilities.ModHTKK();
                    htkk.ghiHeader_xml_V4(path1, conn);
                    App_LogDAO.InsertApp_Log("Thông tin đơn vị sử dụng ", "Cập nhật thông tin, thay đổi thông tin HTKK", "", "", "", "THIẾT LẬP", "SUA", conn);
                }

            }
            #endregion
#endregion
            // When Oneyear is set, the year editor is disabled.
            if (BienTc.Oneyear)
            {
                txtNamTC.Enabled = false;

            }
            donvi_dal.updateTax24User(txtTax24Username.Text, txtTax24Password.Text, conn);
            Boolean hienSD = false;
            // Items 2 and 3 are stored under the code chkHienSD as the strings "True" or "False".
            // hienSD fills three of the value positions and hh1540 fills the third.
            if (lstChkTT.Items[2].CheckState == CheckState.Checked)
            {
                hienSD = true;
            }
            Boolean hh1540 = false;
            if (lstChkTT.Items[3].CheckState == CheckState.Checked)
            {
                hh1540 = true;
            }
            string macode = "chkHienSD";
            repcfg_bll.Repcfg_Save(macode, hienSD.ToString(), hienSD.ToString(), hh1540.ToString(), hienSD.ToString(), conn);

            // Shows the completion message, then closes the form.
            CommonFunctions.thongBao(BienTc.rm.GetString("sys_update_login"), NOTIFY.MACDINH);
            this.Close();
        }
        #region cap nhat lai thong tin cua doanh nghiep
        /// <summary>
        /// Loads the company row for BienTc.namLamViec into congty and copies its fields into the
        /// editors. It also keeps congty.ID in idCty, and the tax codes in tax_cha/tax_con for the
        /// combo handlers.
        /// </summary>
        public void loadDataCty()
        {
            congty = donvi_bll.loadAll2(BienTc.namLamViec, conn);
            txtDonvi_captren.Text = congty.Cap_tren;
            txtMST_captren.Text = congty.Ma_so_CT;
            txtTenSD.Text = congty.Ten_dv;
            txtDiachi.Text = congty.Dia_chi;
            txtQH.Text = congty.QHuyen;
            txtTP.Text = congty.TP;
            txtDienthoai.Text = congty.Tel;
            txtEmail.Text = congty.Email;
            txtMST_DV.Text = congty.MST;
            txtFax.Text = congty.Fax;
            txtNamTC.Text = congty.Nam_tc.ToString();
            txtNgayBD.Text = congty.NgayBD;
            txtNguoiky.Text = congty.GiamDoc;
            txtSTK.Text = congty.TK;
            txtKTT.Text = congty.KTT;
            txtNguoilap.Text = congty.Nguoi_Lap;
            txtThuquy.Text = congty.Thu_Quy;
            txtThukho.Text = congty.Thu_Kho;
            txtNH.Text = congty.NHang;
            tax_cha = congty.Tax_cha;
            tax_con = congty.Tax_con;
			idCty = congty.ID;
            if (congty.Chucvu != null)
            {
                // Selects the lookup row whose Ma_VT column equals the stored position code.
                lueChucdanh.ItemIndex = lueChucdanh.Properties.GetDataSourceRowIndex("Ma_VT", congty.Chucvu);
            }
            if (congty.ChucvuKT != null)
            {
                lueChucdanhkt.ItemIndex = lueChucdanhkt.Properties.GetDataSourceRowIndex("Ma_VT", congty.ChucvuKT);
            }
            txtKTT.Text = congty.KTT;
            if (congty.Logo != null)
            {
                pcLogo.Image = CommonFunctions.ByteArrayToImage(congty.Logo);

                // The stored logo is written to a temp file so that a save without picking a new
                // image still re-reads the same bytes. Any existing file is deleted first because
                // FileMode.CreateNew throws IOException if the file exists.
                file_logo = BienTc.LorreTo_dir + @"\logo_temp.jpg";

                if (System.IO.File.Exists(file_logo))
                {
                    System.IO.File.Delete(file_logo);
                }

                System.IO.FileStream fs = new System.IO.FileStream(file_logo, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write);
                fs.Write(congty.Logo, 0, congty.Logo.Length);
                fs.Flush();
                fs.Close();

            }
            FF = CommonFunctions.GetDinhdang("Formatchuan", conn);
            // An empty stored format falls back to the .NET custom pattern "###,##0.00". With that
            // pattern, 1234.5 shows as 1,234.50 under a culture using comma grouping and a dot
            // decimal.
            if (FF.Dongia_dd == "")
            { txtDongia.Text = "###,##0.00"; }
            else
            { txtDongia.Text = FF.Dongia_dd; }
            if (FF.Soluong_dd == "")
            { txtSoluong.Text = "###,##0.00"; }
            else
            { txtSoluong.Text = FF.Soluong_dd; }
            if (FF.Thanhtien_dd == "")
            { txtThanhtien.Text = "###,##0.00"; }
            else
            { txtThanhtien.Text = FF.Thanhtien_dd; }
            // formatchuan cho ghi so 
            FF = CommonFunctions.GetDinhdang("CTGHISO", conn);
            if (FF.Thanhtien_dd == "")
            { txtCTghiSo.Text = "###,##0.00"; }
            else
            { txtCTghiSo.Text = FF.Thanhtien_dd; }
            // One TKvaSODU record feeds two editors: Thanhtien_dd goes to txtHeThongTk and
            // Soluong_dd goes to txtTyle.
            FF = CommonFunctions.GetDinhdang("TKvaSODU", conn);
            if (FF.Thanhtien_dd == "")
            { txtHeThongTk.Text = "###,##0.00"; }
            else
            { txtHeThongTk.Text = FF.Thanhtien_dd; }
            if (FF.Soluong_dd == "")
            { txtTyle.Text = "###,##0.00"; }
            else
            { txtTyle.Text = FF.Soluong_dd; }
            // formatchuan cho ghi so

            chk_Logo.Checked = congty.isLogo;
            #region chi tiet thanh toan
            // Items 2 and 3 come from the static BienTc flags rather than from congty. saveDataCty
            // writes them back to BienTc the same way.
            lstChkTT.Items[0].CheckState = (congty.isBCode ? CheckState.Checked : CheckState.Unchecked);
            lstChkTT.Items[1].CheckState = (congty.isInCT ? CheckState.Checked : CheckState.Unchecked);
            lstChkTT.Items[2].CheckState = (BienTc.chkHienSD ? CheckState.Checked : CheckState.Unchecked);
            lstChkTT.Items[3].CheckState = (BienTc.chkHienTK1540 ? CheckState.Checked : CheckState.Unchecked);
            lstChkTT.Items[4].CheckState = (congty.isGT ? CheckState.Checked : CheckState.Unchecked);
            lstChkTT.Items[5].CheckState = (congty.isUSD ? CheckState.Checked : CheckState.Unchecked);
            lstChkTT.Items[6].CheckState = (congty.isKepSTT ? CheckState.Checked : CheckState.Unchecked);
            lstChkTT.Items[7].CheckState = (congty.isTyleCC ? CheckState.Checked : CheckState.Unchecked);
            lstChkTT.Items[8].CheckState = (congty.isTyleTS ? CheckState.Checked : CheckState.Unchecked);
            lstChkTT.Items[9].CheckState = (congty.isNonKTT ? CheckState.Checked : CheckState.Unchecked);
            #endregion
        }
        /// <summary>
        /// Copies the editors into congty and keeps HTGS at 0 and LoaiQD at "88" regardless of
        /// input. tax_cha/tax_con are taken from congty here, not from the combos; sbtnGhi_Click
        /// reads the combos afterwards. ChucvuKT is not set here, so callers other than
        /// sbtnGhi_Click do not update it.
        /// </summary>
        public void saveDataCty()
        {
            congty.Cap_tren = txtDonvi_captren.Text;
            congty.Ma_so_CT = txtMST_captren.Text;
            congty.Ten_dv = txtTenSD.Text;
            congty.Dia_chi = txtDiachi.Text;
            congty.QHuyen = txtQH.Text;
            congty.TP = txtTP.Text;
            congty.Tel = txtDienthoai.Text;
            congty.Email = txtEmail.Text;
            congty.MST = txtMST_DV.Text;
            congty.Fax = txtFax.Text;
            congty.Nam_tc = (int)CommonFunctions.Parse(txtNamTC.Text, DataType.intType);
            congty.NgayBD = txtNgayBD.Text;
            congty.GiamDoc = txtNguoiky.Text;
            congty.TK = txtSTK.Text;
            congty.KTT = txtKTT.Text;
            congty.Nguoi_Lap = txtNguoilap.Text;
            congty.Thu_Quy = txtThuquy.Text;
            congty.Thu_Kho = txtThukho.Text;
            congty.NHang = txtNH.Text;
            congty.HTGS = 0;
            congty.LoaiQD = "88";
            tax_cha = congty.Tax_cha;
            tax_con = congty.Tax_con;
            try
            {
                // If reading the selected lookup row throws, congty keeps its previous position
                // code.
                congty.Chucvu = lueChucdanh.GetColumnValue("Ma_VT").ToString();

            }
            catch
            {

            }
            congty.isLogo = chk_Logo.Checked;
            congty.KTT = txtKTT.Text;
            congty.isBCode = lstChkTT.GetItemChecked(0) ? true : false;
            congty.isInCT = lstChkTT.GetItemChecked(1) ? true : false;
            BienTc.chkHienSD = lstChkTT.GetItemChecked(2) ? true : false;
            BienTc.chkHienTK1540 = lstChkTT.GetItemChecked(3) ? true : false;
            congty.isGT = lstChkTT.GetItemChecked(4) ? true : false;
            congty.isUSD = lstChkTT.GetItemChecked(5) ? true : false;
            congty.isKepSTT = lstChkTT.GetItemChecked(6) ? true : false;
            congty.isTyleCC = lstChkTT.GetItemChecked(7) ? true : false;
            congty.isTyleTS = lstChkTT.GetItemChecked(8) ? true : false;
            congty.isNonKTT = lstChkTT.GetItemChecked(9) ? true : false;
        }
        #endregion
        /// <summary>
        /// Fills the tax-agent editors and keeps the row ID in idDL for the update made on save.
        /// The date shows the first 10 characters of its culture-formatted string.
        /// </summary>
        public void loadDataDL()
        {
            try
            {
                DLY_Thue dl = dly_thuedal.layTTDly(conn);
                txtMST_DL.Text = dl.MST;
                txtTen_DL.Text = dl.Ten_DT;
                txtDC_DL.Text = dl.Dia_chi;
                txtQH_DL.Text = dl.QH;
                txtTP_DL.Text = dl.TP;
                txtTEL_DL.Text = dl.TEL;
                txtFAX_DL.Text = dl.FAX;
                txtEMAIL_DL.Text = dl.EMail;
                txtHD_DL.Text = dl.HD_so;
                txtNGAY_DL.Text = CommonFunctions.Left(dl.Ngay.ToString(), 10);
                txtNVIEN_DL.Text = dl.NVien;
                txtCC_DL.Text = dl.CC_so;
                idDL = dl.ID;
            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// Binds the level-1 tax list to both parent combos: the code combo displays Code and the
        /// name combo displays Name, both with pcode as the value. It selects the row whose text
        /// matches tax_cha, then puts the name combo on the same index. If no row matches,
        /// SelectedValue is null and the exception propagates to the caller.
        /// </summary>
        public void loadTaxList(int tax_cha)
        {
            try
            {
                DataTable taxList = donvi_dal.loadTax_List(1, 0, conn);
                cb_Macha.DataSource = taxList;
                cb_Macha.DisplayMember = "Code";
                cb_Macha.ValueMember = "pcode";
                cb_Macha.Text = tax_cha.ToString();
                idcha = int.Parse(cb_Macha.SelectedValue.ToString());
                index = cb_Macha.SelectedIndex;
                //Ma so thue Cap tren
                cb_Tencha.DataSource = taxList;
                cb_Tencha.DisplayMember = "Name";
                cb_Tencha.ValueMember = "pcode";
                cb_Tencha.SelectedIndex = index;
            }
            catch (Exception)
            {

                throw;
            }

        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each format editor writes its text to the ini file on every change, separately from the
        /// database save in sbtnGhi_Click.
        /// </summary>
        private void txtDongia_EditValueChanged(object sender, EventArgs e)
        {
            hehe.write_str("Formatchuan", "Dongia_dd", txtDongia.Text, BienTc.fileIni);

        }

        private void txtSoluong_EditValueChanged(object sender, EventArgs e)
        {
            hehe.write_str("Formatchuan", "Soluong_dd", txtSoluong.Text, BienTc.fileIni);

        }

        private void txtThanhtien_EditValueChanged(object sender, EventArgs e)
        {
            hehe.write_str("Formatchuan", "Thanhtien_dd", txtThanhtien.Text, BienTc.fileIni);
        }

        private void txtCTghiSo_EditValueChanged(object sender, EventArgs e)
        {
            hehe.write_str("CTGHISO", "CT", txtCTghiSo.Text, BienTc.fileIni);

        }

        private void txtHeThongTk_EditValueChanged(object sender, EventArgs e)
        {
            hehe.write_str("TKvaSODU", "TK", txtHeThongTk.Text, BienTc.fileIni);

        }

        /// <summary>
        /// Mirrors the selection onto the name combo so that both show the same row. isLoad
        /// suppresses this while the form is filling the combos.
        /// </summary>
        private void cb_Macha_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoad)
            {
                index = this.cb_Macha.SelectedIndex;
                this.cb_Tencha.SelectedIndex = index;
            }
        }
        /// <summary>
        /// Mirrors the name combo's selection back onto the code combo, with the same isLoad guard.
        /// </summary>
        private void cb_Tencha_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isLoad)
            {
                index = this.cb_Tencha.SelectedIndex;
                cb_Macha.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Reloads the child tax list for the chosen parent. A zero tax_cha means the change came
        /// from the user, so idcha is re-read from the combo; otherwise loadTaxList has already set
        /// it. A nonzero tax_con selects that code, and otherwise the first row is selected. Both
        /// fields are then cleared, so later parent changes start at the first child. Errors such
        /// as an empty child list are swallowed.
        /// </summary>
        private void cb_Macha_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isLoad)
                {
                    if (tax_cha == 0)
                    {
                        if (cb_Macha.Equals(null))
                        {
                            idcha = 0;
                        }
                        else
                        {
                            idcha = int.Parse(cb_Macha.SelectedValue.ToString());
                        }
                    }
                    //thue cap con
                    DataTable taxList = donvi_dal.loadTax_List(2, idcha, conn);
                    cb_Macon.DataSource = taxList;
                    cb_Tencon.DataSource = taxList;
                    cb_Macon.DisplayMember = "Code";
                    cb_Macon.ValueMember = "Code";
                    cb_Tencon.DisplayMember = "Name";
                    cb_Tencon.ValueMember = "Code";
                    if (tax_con == 0)
                    {
                        cb_Tencon.SelectedIndex = 0;
                        cb_Macon.SelectedIndex = 0;
                    }
                    else
                    {
                        cb_Macon.SelectedValue = tax_con.ToString();
                        int index = cb_Macon.SelectedIndex;
                        cb_Tencon.SelectedIndex = index;
                    }
                    tax_con = 0;
                    tax_cha = 0;
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only responds while the logo checkbox is checked. The picked path goes into file_logo,
        /// and its bytes are read on save.
        /// </summary>
        private void pcLogo_DoubleClick(object sender, EventArgs e)
        {
            if (chk_Logo.Checked)
            {
                openFileDialog1.DefaultExt = "*.jpg, *.bmp, *.gif";
                if ((openFileDialog1.ShowDialog() == DialogResult.OK) && (openFileDialog1.FileName != null))
                {
                    pcLogo.ImageLocation = openFileDialog1.FileName;
                    file_logo = openFileDialog1.FileName;
                    pcLogo.Load();
                }
            }
        }

        /// <summary>
        /// The logo picture box is enabled exactly when the checkbox is checked, which also gates
        /// the double-click picker.
        /// </summary>
        private void chk_Logo_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Logo.Checked)
            {
                pcLogo.Enabled = true;
            }
            else
            {
                pcLogo.Enabled = false;
            }

        }

        private void sbtnThayDoi_Click(object sender, EventArgs e)
        {
             

        }

        /// <summary>
        /// Shows the folder picker and puts the chosen path into txtSave. On save, that path is
        /// written to the ini file under DULIEU/DATA_PATH. Dialog errors are shown to the user
        /// instead of being thrown.
        /// </summary>
        private void txtSave_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DialogResult kq = this.folderBrowserDialog1.ShowDialog();

                if (kq == DialogResult.OK)
                {
                    txtSave.Text = folderBrowserDialog1.SelectedPath;

                }
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
        /// <summary>
        /// The KeyPress and Leave handlers of the three format editors all call the shared dinhdang
        /// method.
        /// </summary>
        private void txtDongia_KeyPress(object sender, KeyPressEventArgs e)
        {
            dinhdang();
        }

        private void txtDongia_Leave(object sender, EventArgs e)
        {
            dinhdang();
        }

        private void txtSoluong_Leave(object sender, EventArgs e)
        {
            dinhdang();
        }

        private void txtThanhtien_Leave(object sender, EventArgs e)
        {
            dinhdang();
        }

        private void txtSoluong_KeyPress(object sender, KeyPressEventArgs e)
        {
            dinhdang();
        }

        private void txtThanhtien_KeyPress(object sender, KeyPressEventArgs e)
        {
            dinhdang();
        }

        private void sbtnNamTC_Click(object sender, EventArgs e)
        {
            // Opens the working-year dialog modally, passing quyenKS, the company ID and the
            // shared connection.
            frmDMNamTC frmTC = new frmDMNamTC(quyenKS,congty.ID,conn);
            frmTC.ShowDialog();
        }

    }
}
