/*
 * Loads the options form and checks it before saving. The constructor keeps a SQL connection, and
 * the Load handler uses it to read the user's permission levels, company, agent and tax data, and
 * the backup and reading settings into the controls. Two job-title tables are built in memory and
 * bound to lookup editors. RefreshNgonNgu sets every caption from the shared resource manager.
 * validate reports each missing required field and fills defaults for the tax code, start date and
 * fiscal year.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using MIVAVEL.utilities;
using System.IO;
using System.Management;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using DevExpress.XtraReports.UI;

namespace MIVAVEL.View
{
    public partial class frmSYS_Options : DevExpress.XtraEditors.XtraForm
    {
        DataTable dt = new DataTable();
        ConfigMa FF = new ConfigMa();
        DonVi_DAL donvi_dal = new DonVi_DAL();
        ConfigMa_BLL configma_bll = new ConfigMa_BLL();
        string pcode = string.Empty;
        string fldr = string.Empty;
        DonVi_BLL donvi_bll = new DonVi_BLL();
        DLY_ThueDAL dly_thuedal = new DLY_ThueDAL();
        LordaBex.Inf hehe = new LordaBex.Inf();
        /// <summary>
        /// Both levels start at 5 until Load replaces them with the values read for the current
        /// user. A value above 1 disables saving, and a value above 0 disables the fiscal-year
        /// button.
        /// </summary>
        private int quyenlv = 5;
        private int quyenKS = 5;
        private Repcfg_BLL repbll = new Repcfg_BLL();
        private Repcfg rep = new Repcfg();
        private Repcfg repcfg = new Repcfg();
        private Repcfg_BLL repcfg_bll = new Repcfg_BLL();
        private LordaBex.Inf hh = new LordaBex.Inf();
        private string file_logo = "";
        DONVI congty = new DONVI();

        /// <summary>
        /// InitializeComponent must run first so that the controls exist. The connection kept here
        /// is passed to every data call in Load and NapTTHTKK.
        /// </summary>
        public frmSYS_Options(System.Data.SqlClient.SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }
        /// <summary>
        /// Shows a preview by formatting three fixed sample numbers with the format strings typed
        /// in the price, quantity and amount boxes. For example, "#,##0" in txtDongia turns 12512
        /// into "12,512", with the group separator taken from the current culture.
        /// </summary>
        public void dinhdang()
        {
            try
            {
                decimal sos = (decimal)Convert.ToDecimal("12512");

                lblDongia.Text = sos.ToString(txtDongia.Text);

                decimal sos2 = (decimal)Convert.ToDecimal("1000");

                lblSoluong.Text = sos2.ToString(txtSoluong.Text);

                decimal sos3 = (decimal)Convert.ToDecimal("12512000");
                lblThanhtien.Text = sos3.ToString(txtThanhtien.Text);
            }
            catch
            {
                // An invalid format string throws inside ToString and lands here. Labels already
                // set before the failing one keep their new text.
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_invalid"), NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Steps run in a fixed order. Lookups are bound first, then permissions are applied, then
        /// the company, agent, tax-software and tax-list data are loaded, then the stored settings
        /// and credentials, and finally the captions.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            Nap_cbb_chucdanh();
            Nap_cbb_chucdanh_KT();
            // The two permission keys are looked up separately for the same user over the shared
            // connection.
            quyenlv = MIVAVEL.utilities.Config.getUR_Quyen(BienTc.username, "mnSys_Donvi",conn);
            quyenKS = MIVAVEL.utilities.Config.getUR_Quyen(BienTc.username, "isKhoaso", conn);
            if (quyenlv > 1)
            {
                sbtnGhi.Enabled = false;
            }
            if (quyenKS > 0)
            {
                sbtnNamTC.Enabled = false;
            }
            // The data path comes from the DATA_PATH key in the DULIEU section of the
            // configuration file named in BienTc.fileIni.
            txtSave.Text = hh.Getini_Str("DULIEU", "DATA_PATH", BienTc.fileIni).ToString();
            loadDataCty();
            loadDataDL();
            NapTTHTKK();
            // isLoad stays true while the tax list and the stored settings are loaded. It is
            // cleared before cb_Macha_SelectedValueChanged is called by hand with null arguments,
            // so that handler runs with isLoad false.
            isLoad = true;
            loadTaxList(tax_cha);

        
            //Loai BackUp
            rep = repbll.LoadRepcfgByRp_name_ByPCname("auto_backup", conn);
            // The auto_backup record reuses report-configuration columns. Start_Cell holds the
            // backup mode, Title_Cell holds the backup kind, and End_Cell holds the time. The
            // parsed numbers become radio-group indices, so they must fall within each group's
            // item count.
            BienTc.Loai_BK = (int)CommonFunctions.Parse(rep.Start_Cell, DataType.intType);
            BienTc.Kieu_BK = (int)CommonFunctions.Parse(rep.Title_Cell, DataType.intType);
            BienTc.Gio_BK = rep.End_Cell;
            // An empty stored time falls back to 17:00, and that value is written into both the
            // shared setting and the text box.
            if (BienTc.Gio_BK == "") BienTc.Gio_BK = "17:00";
            rgBackup.SelectedIndex = BienTc.Loai_BK;
            rgKieuBK.SelectedIndex = BienTc.Kieu_BK;
            txtGioBK.Text = BienTc.Gio_BK;

            //Loai hien Docso bill
            rep = new Repcfg();
            // The new Repcfg created on the line above is replaced at once by the record loaded
            // for Docso_bill. Only its Start_Cell is read, as the index of the reading-mode radio
            // group.
            rep = repbll.LoadRepcfgByRp_name_ByPCname("Docso_bill", conn);
            BienTc.Loai_Docso = (int)CommonFunctions.Parse(rep.Start_Cell, DataType.intType);
            rgDocbill.SelectedIndex = BienTc.Loai_Docso;

            isLoad = false;
            cb_Macha_SelectedValueChanged(null, null);
            object dat_name=new object();
            // When tblDesKeToan yields no value, the data-set name falls back to a resource text.
            // A non-null value is shown as its string form.
            dat_name = CommonFunctions.getCellValue("tblDesKeToan", "des", "", conn);
            txtDATA.Text = dat_name == null ? BienTc.rm.GetString("sys_tendl") : dat_name.ToString();
            dat_Name.Text = BienTc.dbName;
            // If the licence is tied to the tax code, the company tax code box is locked against
            // editing.
            if (BienTc.licbyMST.Equals(true))
            {
                txtMST_DV.Enabled = false;
            }
            // Only the first row is used. Column 0 holds the user name, and column 1 holds the
            // password, which is decrypted with the shared key in BienTc.encryptString.
            DataTable user = donvi_dal.loadTax24User(conn);
            if (user != null && user.Rows.Count > 0)
            {
                txtTax24Password.Text = CommonFunctions.Decrypt(user.Rows[0][1].ToString(), BienTc.encryptString, true);
                txtTax24Username.Text = user.Rows[0][0].ToString();
            }
            // Captions are refreshed after the radio groups have their selections. This step only
            // changes text, not the selected items.
            RefreshNgonNgu();

            // Under the AE licence, both parent-unit fields are locked. RefreshNgonNgu also swaps
            // their labels for the same licence.
            if (BienTc.lic.Equals("AE"))
            {
                txtDonvi_captren.Enabled = false;
                txtMST_captren.Enabled = false;
            }
        }
        /// <summary>
        /// Builds the accountant-title list in memory. Ma_VT is the key code, Ten_VT is the
        /// Vietnamese text and Ten_TA is the English text. A non-zero Ngonngu switches the
        /// displayed column to English; otherwise the designer's display member stays.
        /// </summary>
        private void Nap_cbb_chucdanh_KT()
        {
            DataTable pt = new DataTable();

            pt.Columns.Add("Ma_VT");
            pt.Columns.Add("Ten_VT");
            pt.Columns.Add("Ten_TA");

            DataRow re = pt.NewRow();
            re["Ma_VT"] = "kt_KTTRUONG";
            re["Ten_VT"] = "KẾ TOÁN TRƯỞNG";
            re["Ten_TA"] = "CHIEF ACCOUNTANT";
            pt.Rows.Add(re);

            re = pt.NewRow();
            re["Ma_VT"] = "kt_KTPHUTRACH";
            re["Ten_VT"] = "PHỤ TRÁCH KẾ TOÁN";
            re["Ten_TA"] = "ACCOUNTANT";
            pt.Rows.Add(re);

            re = pt.NewRow();
            re["Ma_VT"] = "kt_KTPHANXUONG";
            re["Ten_VT"] = "KẾ TOÁN PHÂN XƯỞNG";
            re["Ten_TA"] = "FACTORY ACCOUNTANT";
            pt.Rows.Add(re);

            lueChucdanhkt.Properties.DataSource = pt;

            if (BienTc.Ngonngu != 0)
            {
                lueChucdanhkt.Properties.DisplayMember = "Ten_TA";
            }

        }
        /// <summary>
        /// Same pattern as the accountant list, but with four titles for the report signer. The two
        /// lists are bound to separate lookup editors.
        /// </summary>
        private void Nap_cbb_chucdanh()
        {
            DataTable pt = new DataTable();

            pt.Columns.Add("Ma_VT");
            pt.Columns.Add("Ten_VT");
            pt.Columns.Add("Ten_TA");

            DataRow re = pt.NewRow();
            re["Ma_VT"] = "cd_GIAMDOC";
            re["Ten_VT"] = "NGƯỜI ĐẠI DIỆN HỘ KINH DOANH/ CÁ NHÂN KINH DOANH"; 
            re["Ten_TA"] = "REPRESENTATIVE OF BUSINESS HOUSEHOLDS/ BUSINESS INDIVIDUAL";
            pt.Rows.Add(re);

            re = pt.NewRow();
            re["Ma_VT"] = "cd_CANHAN";
            re["Ten_VT"] = "CÁ NHÂN KINH DOANH"; 
            re["Ten_TA"] = "BUSINESS INDIVIDUAL";
            pt.Rows.Add(re);

            re = pt.NewRow();
            re["Ma_VT"] = "cd_PRIRITIX";
            re["Ten_VT"] = "NGƯỜI ĐẠI DIỆN HỘ KINH DOANH";
            re["Ten_TA"] = "REPRESENTATIVE OF BUSINESS HOUSEHOLDS";
            pt.Rows.Add(re);

            re = pt.NewRow();
            re["Ma_VT"] = "cd_CHUTICHHDQT";
            re["Ten_VT"] = "CHỦ TỊCH HĐQT"; 
            re["Ten_TA"] = "CHAIRMAN";
            pt.Rows.Add(re);

            lueChucdanh.Properties.DataSource = pt;

            if (BienTc.Ngonngu != 0)
            {
                lueChucdanh.Properties.DisplayMember = "Ten_TA";
            }
        }
        /// <summary>
        /// Sets captions by fixed item and column indices. rgBackup needs 5 items, rgDocbill and
        /// rgKieuBK need 2, lstChkTT needs 10, and lueChucdanh needs at least 3 columns, or an
        /// index exception is thrown.
        /// </summary>
        void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmOptions");
            gcThongTinChung.Text = BienTc.rm.GetString("frmOptions_gcThongTinChung");

            if (BienTc.lic.Equals("AE"))
            {
                // Under the AE licence, the parent-unit and tax-code labels use their own resource
                // keys. All other licences share the default keys.
                lblDVCapTren.Text = BienTc.rm.GetString("frmOptions_lblDVCapTren_AE") + ":";
                lblMST.Text = BienTc.rm.GetString("frmOptions_lblMST_AE");
            }
            else { 
                lblDVCapTren.Text = BienTc.rm.GetString("frmOptions_lblDVCapTren") + ":";
                lblMST.Text = BienTc.rm.GetString("frmOptions_lblMST");
            }
            lblTenSD.Text = BienTc.rm.GetString("frmOptions_lblTenSD");
            lblDiaCHiDV.Text = BienTc.rm.GetString("frmOptions_lblDiaCHiDV");
            lblDienThoai.Text = BienTc.rm.GetString("lblTel");
            lblEmail.Text = BienTc.rm.GetString("lblEmail");
            lblQuanHuyen.Text = BienTc.rm.GetString("frmOptions_lblQuanHuyen");
            lblTinhThanhPho.Text = BienTc.rm.GetString("frmOptions_lblTinhThanhPho");
            lblMST2.Text = BienTc.rm.GetString("lblMST");
            lblTenDL.Text = BienTc.rm.GetString("frmOptions_lblTenDL");
            lblNamTaiChinh.Text = BienTc.rm.GetString("frmOptions_lblNamTaiChinh");
            lblNgayBatDau.Text = BienTc.rm.GetString("frmOptions_lblNgayBatDau");
            lblnguoiKyBC.Text = BienTc.rm.GetString("frmOptions_lblnguoiKyBC");
            lblChucDanh.Text = BienTc.rm.GetString("frmOptions_lblChucDanh");
            lblKTTruong.Text = BienTc.rm.GetString("frmOptions_lblKTTruong");
            lblSoTK.Text = BienTc.rm.GetString("frmOptions_lblSoTK");
            lblTaiNGanHang.Text = BienTc.rm.GetString("frmOptions_lblTaiNGanHang");
            lblCoQuanThueCapCuc.Text = BienTc.rm.GetString("frmOptions_lblCoQuanThueCapCuc");
            lblCoQuanThueQL.Text = BienTc.rm.GetString("frmOptions_lblCoQuanThueQL");
            gcThongTinDLThue.Text = BienTc.rm.GetString("frmOptions_gcThongTinDLThue");
            lblChuThich.Text = BienTc.rm.GetString("frmOptions_lblChuThich");
            chkdaily.Text = BienTc.rm.GetString("frmOptions_chkdaily");
            lblMSTDaiLY.Text = BienTc.rm.GetString("frmOptions_lblMSTDaiLY");
            lblTenDaiLY.Text = BienTc.rm.GetString("frmOptions_lblTenDaiLY");
            lblDCTruSo.Text = BienTc.rm.GetString("frmOptions_lblDCTruSo");
            lblQuanHuyen2.Text = BienTc.rm.GetString("frmOptions_lblQuanHuyen2");
            lblTinhTP.Text = BienTc.rm.GetString("frmOptions_lblTinhTP");
            lblDienthoaiDLY.Text = BienTc.rm.GetString("lblTel");
            lblFaxDLY.Text = BienTc.rm.GetString("frmOptions_lblFaxDLY");
            lblEmailDLY.Text = BienTc.rm.GetString("lblEmail");
            lblHDDLS.Text = BienTc.rm.GetString("frmOptions_lblHDDLS");
            lblNgay.Text = BienTc.rm.GetString("frmOptions_lblNgay");
            lblHoTenNVDL.Text = BienTc.rm.GetString("frmOptions_lblHoTenNVDL");
            lblChungChiHanhNgheSo.Text = BienTc.rm.GetString("frmOptions_lblChungChiHanhNgheSo");
            gcTL.Text = BienTc.rm.GetString("frmOptions_gcTL");
            lblDG.Text = BienTc.rm.GetString("gcDG");
            lblSL.Text = BienTc.rm.GetString("gcSL");
            lblTTien.Text = BienTc.rm.GetString("gcTT");
            lblCTS.Text = BienTc.rm.GetString("frmOptions_lblCTS");
            lblHTTK.Text = BienTc.rm.GetString("frmOptions_lblHTTK");
            lblTyLE.Text = BienTc.rm.GetString("frmOptions_lblTyLE");
            gcSoSeTheHien.Text = BienTc.rm.GetString("frmOptions_gcSoSeTheHien");
            lblDiengiai.Text = BienTc.rm.GetString("frmOptions_lblDiengiai");
            gcTAX24.Text = BienTc.rm.GetString("frmOptions_gcTAX24");
            lblTen.Text = BienTc.rm.GetString("frmOptions_lblTen");
            lblPass.Text = BienTc.rm.GetString("frmOptions_lblPass");
            sbtnGhi.Text = BienTc.rm.GetString("sbtnGhi");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            tabThongTinCoBan.Text = BienTc.rm.GetString("frmOptions_tab_TTCB");
            tabCoQuanThue.Text = BienTc.rm.GetString("frmOptions_tab_TTTax");
            tabTLKhac.Text = BienTc.rm.GetString("frmOptions_tab_TLK");
            grDocso.Text = BienTc.rm.GetString("frmOptions_grDocso");
            string bak = BienTc.rm.GetString("frmOptions_grBackup");
            grBackup.Text = bak;
            lblBKWhen.Text = BienTc.rm.GetString("frmOptions_lblBKWhen");
            // The backup-path label reuses a caption key from the backup form, so changing that
            // key changes both places.
            lblBKPath.Text = BienTc.rm.GetString("frmBackUp_tab3");
            rgBackup.Properties.Items[0].Description = BienTc.rm.GetString("frmOptions_rgBackup1");
            rgBackup.Properties.Items[1].Description = BienTc.rm.GetString("frmOptions_rgBackup2");
            rgBackup.Properties.Items[2].Description = BienTc.rm.GetString("frmOptions_rgBackup3");
            rgBackup.Properties.Items[3].Description = BienTc.rm.GetString("frmOptions_rgBackup4");
            rgBackup.Properties.Items[4].Description = BienTc.rm.GetString("frmOptions_rgBackup5");
            sbtnNamTC.Text = BienTc.rm.GetString("rGQLY");
            rgDocbill.Properties.Items[0].Description = BienTc.rm.GetString("frmOptions_rgDocbill1");
            rgDocbill.Properties.Items[1].Description = BienTc.rm.GetString("frmOptions_rgDocbill2");
            rgKieuBK.Properties.Items[0].Description = BienTc.rm.GetString("frmOptions_rgKieuBK1");
            rgKieuBK.Properties.Items[1].Description = BienTc.rm.GetString("frmOptions_rgKieuBK2");
            // The group caption reuses the tab's key, so the tab and the group always show the
            // same text.
            gcTLKhac.Text = BienTc.rm.GetString("frmOptions_tab_TLK");   
            lblDocso.Text = BienTc.rm.GetString("lblDocso");
            lueChucdanh.Properties.Columns[1].Caption = BienTc.rm.GetString("gctenTV");
            lueChucdanh.Properties.Columns[2].Caption = BienTc.rm.GetString("gctenTA");

            lblNguoilap.Text = BienTc.rm.GetString("lblNguoilap");
            // A colon is appended in code for these two labels, so their resource strings hold
            // only the bare words.
            lblThuquy.Text = BienTc.rm.GetString("lblThuquy")+":";
            lblThukho.Text = BienTc.rm.GetString("lblThukho") + ":";

            lstChkTT.Items[0].Description = BienTc.rm.GetString("chkBCode");
            lstChkTT.Items[1].Description = BienTc.rm.GetString("chkInCT");
            lstChkTT.Items[2].Description = BienTc.rm.GetString("chkHienSD");
            lstChkTT.Items[3].Description = BienTc.rm.GetString("chkTK1540");
            lstChkTT.Items[4].Description = BienTc.rm.GetString("chkisGT");
            lstChkTT.Items[5].Description = BienTc.rm.GetString("chkNTE");
            lstChkTT.Items[6].Description = BienTc.rm.GetString("chkSTT");
            lstChkTT.Items[7].Description = BienTc.rm.GetString("chkTyleCC");
            lstChkTT.Items[8].Description = BienTc.rm.GetString("chkTyleTS");
            lstChkTT.Items[9].Description = BienTc.rm.GetString("chkNonKTT");


        }
        /// <summary>
        /// Reads the tax-software folder from the configuration record keyed by this machine's name
        /// plus "_HTKK". An empty Path falls back to the fixed Program Files folder. Any exception,
        /// including a missing record or null Path, is shown as an error and leaves fldr unchanged.
        /// </summary>
        private void NapTTHTKK()
        {
            try {
                repcfg = repcfg_bll.LoadRepcfgByRp_name_ByPCname(BienTc.pcName + "_HTKK",conn);
                fldr = !repcfg.Path.Equals("") ? repcfg.Path : "C:\\Program Files\\HTKK300";
            }
            catch(Exception requestEx)
            {
                CommonFunctions.thongBao(requestEx.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Every check runs even after one fails, so the user sees one message per missing field,
        /// and focus ends on the last failing field. For example, with the agent box unchecked and
        /// the name empty, one message is shown, txtTenSD gets focus, and the result is false.
        /// </summary>
        private bool validate()
        {
            bool valid = true;
            // The five agent fields are required only while the agent box is checked; otherwise
            // their contents are never inspected.
            if (chkdaily.Checked)
            {
                if (txtMST_DL.Text.Trim().Equals(""))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_no_mst"), NOTIFY.LOI);
                    txtMST_DL.Focus();
                    valid = false;
                }
                if (txtTen_DL.Text.Trim().Equals(""))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_no_dlthue"), NOTIFY.LOI);
                    txtTen_DL.Focus();
                    valid = false;
                }
                if (txtQH_DL.Text.Trim().Equals(""))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_no_qhdly"), NOTIFY.LOI);
                    txtQH_DL.Focus();
                    valid = false;
                }
                if (txtTP_DL.Text.Trim().Equals(""))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_no_tinhdly"), NOTIFY.LOI);
                    txtTP_DL.Focus();
                    valid = false;
                }
                if (txtDC_DL.Text.Trim().Equals(""))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_no_dcdly"), NOTIFY.LOI);
                    txtDC_DL.Focus();
                    valid = false;
                }

            }

            if (txtTenSD.Text.Trim().Equals(""))
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_no_tendv"), NOTIFY.LOI);
                txtTenSD.Focus();
                valid = false;

            }
            // The three defaults below are written back into the controls and do not affect the
            // result. An empty company tax code becomes the fixed ten-digit value, an empty start
            // date becomes 01/01, and an empty fiscal year becomes the current year.
            if (txtMST_DV.Text.Trim().Equals(""))
            {
                txtMST_DV.Text = "0000000000";

            }
            if (txtNgayBD.Text.Trim().Equals(""))
            {
                txtNgayBD.Text = "01/01";

            }
            if (txtNamTC.Text.Trim().Equals(""))
            {
                // The year is taken from the local clock at the moment of validation, for example
                // 2024 when the form is saved during that year.
                txtNamTC.Text = DateTime.Now.Year.ToString();
            }
            return valid;

        }

    }
}
