namespace MIVAVEL.View
{
    partial class frmSYS_Options
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSYS_Options));
            this.Tab = new DevExpress.XtraTab.XtraTabControl();
            this.tabThongTinCoBan = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gcThongTinChung = new DevExpress.XtraEditors.GroupControl();
            this.lueChucdanhkt = new DevExpress.XtraEditors.LookUpEdit();
            this.txtThukho = new DevExpress.XtraEditors.TextEdit();
            this.lblThukho = new DevExpress.XtraEditors.LabelControl();
            this.txtThuquy = new DevExpress.XtraEditors.TextEdit();
            this.lblThuquy = new DevExpress.XtraEditors.LabelControl();
            this.txtNguoilap = new DevExpress.XtraEditors.TextEdit();
            this.lblNguoilap = new DevExpress.XtraEditors.LabelControl();
            this.lueChucdanh = new DevExpress.XtraEditors.LookUpEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chk_Logo = new System.Windows.Forms.CheckBox();
            this.lblPic_path = new DevExpress.XtraEditors.LabelControl();
            this.pcLogo = new System.Windows.Forms.PictureBox();
            this.lblChucDanh = new DevExpress.XtraEditors.LabelControl();
            this.txtKTT = new DevExpress.XtraEditors.TextEdit();
            this.lblKTTruong = new DevExpress.XtraEditors.LabelControl();
            this.txtMyIP = new DevExpress.XtraEditors.LabelControl();
            this.dat_Name = new DevExpress.XtraEditors.LabelControl();
            this.lblNgayBatDau = new DevExpress.XtraEditors.LabelControl();
            this.txtDATA = new DevExpress.XtraEditors.TextEdit();
            this.lblTenDL = new DevExpress.XtraEditors.LabelControl();
            this.txtNH = new DevExpress.XtraEditors.TextEdit();
            this.lblTaiNGanHang = new DevExpress.XtraEditors.LabelControl();
            this.txtSTK = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lblSoTK = new DevExpress.XtraEditors.LabelControl();
            this.txtNguoiky = new DevExpress.XtraEditors.TextEdit();
            this.lblnguoiKyBC = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtNgayBD = new DevExpress.XtraEditors.TextEdit();
            this.txtNamTC = new DevExpress.XtraEditors.TextEdit();
            this.lblNamTaiChinh = new DevExpress.XtraEditors.LabelControl();
            this.txtMST_DV = new DevExpress.XtraEditors.TextEdit();
            this.lblMST2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtDienthoai = new DevExpress.XtraEditors.TextEdit();
            this.lblDienThoai = new DevExpress.XtraEditors.LabelControl();
            this.txtTP = new DevExpress.XtraEditors.TextEdit();
            this.lblTinhThanhPho = new DevExpress.XtraEditors.LabelControl();
            this.txtQH = new DevExpress.XtraEditors.TextEdit();
            this.txtDiachi = new DevExpress.XtraEditors.TextEdit();
            this.lblQuanHuyen = new DevExpress.XtraEditors.LabelControl();
            this.lblDiaCHiDV = new DevExpress.XtraEditors.LabelControl();
            this.txtMST_captren = new DevExpress.XtraEditors.TextEdit();
            this.txtTenSD = new DevExpress.XtraEditors.TextEdit();
            this.lblMST = new DevExpress.XtraEditors.LabelControl();
            this.txtDonvi_captren = new DevExpress.XtraEditors.TextEdit();
            this.lblTenSD = new DevExpress.XtraEditors.LabelControl();
            this.lblDVCapTren = new DevExpress.XtraEditors.LabelControl();
            this.tabCoQuanThue = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gcThongTinDLThue = new DevExpress.XtraEditors.GroupControl();
            this.lblChuThich = new DevExpress.XtraEditors.LabelControl();
            this.txtCC_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblChungChiHanhNgheSo = new DevExpress.XtraEditors.LabelControl();
            this.txtNVIEN_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblHoTenNVDL = new DevExpress.XtraEditors.LabelControl();
            this.txtNGAY_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblNgay = new DevExpress.XtraEditors.LabelControl();
            this.txtHD_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblHDDLS = new DevExpress.XtraEditors.LabelControl();
            this.txtEMAIL_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailDLY = new DevExpress.XtraEditors.LabelControl();
            this.txtFAX_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblFaxDLY = new DevExpress.XtraEditors.LabelControl();
            this.txtTEL_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblDienthoaiDLY = new DevExpress.XtraEditors.LabelControl();
            this.txtTP_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblTinhTP = new DevExpress.XtraEditors.LabelControl();
            this.txtQH_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblQuanHuyen2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDC_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblDCTruSo = new DevExpress.XtraEditors.LabelControl();
            this.txtTen_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblTenDaiLY = new DevExpress.XtraEditors.LabelControl();
            this.txtMST_DL = new DevExpress.XtraEditors.TextEdit();
            this.lblMSTDaiLY = new DevExpress.XtraEditors.LabelControl();
            this.chkdaily = new System.Windows.Forms.CheckBox();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cb_Macon = new System.Windows.Forms.ComboBox();
            this.cb_Macha = new System.Windows.Forms.ComboBox();
            this.cb_Tencon = new System.Windows.Forms.ComboBox();
            this.cb_Tencha = new System.Windows.Forms.ComboBox();
            this.lblCoQuanThueQL = new DevExpress.XtraEditors.LabelControl();
            this.lblCoQuanThueCapCuc = new DevExpress.XtraEditors.LabelControl();
            this.tabTLKhac = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.gcTLKhac = new DevExpress.XtraEditors.GroupControl();
            this.lstChkTT = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.grBackup = new DevExpress.XtraEditors.GroupControl();
            this.txtSave = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBKPath = new DevExpress.XtraEditors.LabelControl();
            this.txtGioBK = new DevExpress.XtraEditors.TextEdit();
            this.rgKieuBK = new DevExpress.XtraEditors.RadioGroup();
            this.lblBKWhen = new DevExpress.XtraEditors.LabelControl();
            this.rgBackup = new DevExpress.XtraEditors.RadioGroup();
            this.grDocso = new DevExpress.XtraEditors.GroupControl();
            this.rgDocbill = new DevExpress.XtraEditors.RadioGroup();
            this.lblDocso = new DevExpress.XtraEditors.LabelControl();
            this.gcTL = new DevExpress.XtraEditors.GroupControl();
            this.lblCTS = new DevExpress.XtraEditors.LabelControl();
            this.txtTyle = new DevExpress.XtraEditors.TextEdit();
            this.txtHeThongTk = new DevExpress.XtraEditors.TextEdit();
            this.lblHTTK = new DevExpress.XtraEditors.LabelControl();
            this.txtCTghiSo = new DevExpress.XtraEditors.TextEdit();
            this.lblTyLE = new DevExpress.XtraEditors.LabelControl();
            this.txtThanhtien = new DevExpress.XtraEditors.TextEdit();
            this.txtSoluong = new DevExpress.XtraEditors.TextEdit();
            this.txtDongia = new DevExpress.XtraEditors.TextEdit();
            this.lblTTien = new DevExpress.XtraEditors.LabelControl();
            this.lblSL = new DevExpress.XtraEditors.LabelControl();
            this.lblDG = new DevExpress.XtraEditors.LabelControl();
            this.gcSoSeTheHien = new DevExpress.XtraEditors.GroupControl();
            this.lblDiengiai = new DevExpress.XtraEditors.LabelControl();
            this.lblThanhtien = new DevExpress.XtraEditors.LabelControl();
            this.lblSoluong = new DevExpress.XtraEditors.LabelControl();
            this.lblDongia = new DevExpress.XtraEditors.LabelControl();
            this.gcTAX24 = new DevExpress.XtraEditors.GroupControl();
            this.txtTax24Password = new DevExpress.XtraEditors.TextEdit();
            this.txtTax24Username = new DevExpress.XtraEditors.TextEdit();
            this.lblPass = new DevExpress.XtraEditors.LabelControl();
            this.lblTen = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnGhi = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.sbtnNamTC = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.Tab)).BeginInit();
            this.Tab.SuspendLayout();
            this.tabThongTinCoBan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcThongTinChung)).BeginInit();
            this.gcThongTinChung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueChucdanhkt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThukho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThuquy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoilap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChucdanh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKTT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDATA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiky.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayBD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNamTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMST_DV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDienthoai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiachi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMST_captren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenSD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonvi_captren.Properties)).BeginInit();
            this.tabCoQuanThue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcThongTinDLThue)).BeginInit();
            this.gcThongTinDLThue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNVIEN_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNGAY_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHD_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMAIL_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAX_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQH_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDC_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMST_DL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tabTLKhac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTLKhac)).BeginInit();
            this.gcTLKhac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstChkTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grBackup)).BeginInit();
            this.grBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGioBK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgKieuBK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDocso)).BeginInit();
            this.grDocso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDocbill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTL)).BeginInit();
            this.gcTL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeThongTk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCTghiSo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThanhtien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoluong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDongia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSoSeTheHien)).BeginInit();
            this.gcSoSeTheHien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTAX24)).BeginInit();
            this.gcTAX24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax24Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax24Username.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // Tab
            // 
            this.Tab.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Tab.Appearance.Options.UseFont = true;
            this.Tab.Dock = System.Windows.Forms.DockStyle.Left;
            this.Tab.Location = new System.Drawing.Point(0, 0);
            this.Tab.Name = "Tab";
            this.Tab.SelectedTabPage = this.tabThongTinCoBan;
            this.Tab.Size = new System.Drawing.Size(630, 606);
            this.Tab.TabIndex = 0;
            this.Tab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabThongTinCoBan,
            this.tabCoQuanThue,
            this.tabTLKhac});
            // 
            // tabThongTinCoBan
            // 
            this.tabThongTinCoBan.Controls.Add(this.panelControl1);
            this.tabThongTinCoBan.Name = "tabThongTinCoBan";
            this.tabThongTinCoBan.Size = new System.Drawing.Size(624, 578);
            this.tabThongTinCoBan.Text = "Thông tin cơ bản";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gcThongTinChung);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(624, 578);
            this.panelControl1.TabIndex = 0;
            // 
            // gcThongTinChung
            // 
            this.gcThongTinChung.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcThongTinChung.AppearanceCaption.Options.UseFont = true;
            this.gcThongTinChung.Controls.Add(this.lueChucdanhkt);
            this.gcThongTinChung.Controls.Add(this.txtThukho);
            this.gcThongTinChung.Controls.Add(this.lblThukho);
            this.gcThongTinChung.Controls.Add(this.txtThuquy);
            this.gcThongTinChung.Controls.Add(this.lblThuquy);
            this.gcThongTinChung.Controls.Add(this.txtNguoilap);
            this.gcThongTinChung.Controls.Add(this.lblNguoilap);
            this.gcThongTinChung.Controls.Add(this.lueChucdanh);
            this.gcThongTinChung.Controls.Add(this.txtFax);
            this.gcThongTinChung.Controls.Add(this.labelControl2);
            this.gcThongTinChung.Controls.Add(this.labelControl1);
            this.gcThongTinChung.Controls.Add(this.chk_Logo);
            this.gcThongTinChung.Controls.Add(this.lblPic_path);
            this.gcThongTinChung.Controls.Add(this.pcLogo);
            this.gcThongTinChung.Controls.Add(this.lblChucDanh);
            this.gcThongTinChung.Controls.Add(this.txtKTT);
            this.gcThongTinChung.Controls.Add(this.lblKTTruong);
            this.gcThongTinChung.Controls.Add(this.txtMyIP);
            this.gcThongTinChung.Controls.Add(this.dat_Name);
            this.gcThongTinChung.Controls.Add(this.lblNgayBatDau);
            this.gcThongTinChung.Controls.Add(this.txtDATA);
            this.gcThongTinChung.Controls.Add(this.lblTenDL);
            this.gcThongTinChung.Controls.Add(this.txtNH);
            this.gcThongTinChung.Controls.Add(this.lblTaiNGanHang);
            this.gcThongTinChung.Controls.Add(this.txtSTK);
            this.gcThongTinChung.Controls.Add(this.labelControl24);
            this.gcThongTinChung.Controls.Add(this.lblSoTK);
            this.gcThongTinChung.Controls.Add(this.txtNguoiky);
            this.gcThongTinChung.Controls.Add(this.lblnguoiKyBC);
            this.gcThongTinChung.Controls.Add(this.txtEmail);
            this.gcThongTinChung.Controls.Add(this.txtNgayBD);
            this.gcThongTinChung.Controls.Add(this.txtNamTC);
            this.gcThongTinChung.Controls.Add(this.lblNamTaiChinh);
            this.gcThongTinChung.Controls.Add(this.txtMST_DV);
            this.gcThongTinChung.Controls.Add(this.lblMST2);
            this.gcThongTinChung.Controls.Add(this.lblEmail);
            this.gcThongTinChung.Controls.Add(this.txtDienthoai);
            this.gcThongTinChung.Controls.Add(this.lblDienThoai);
            this.gcThongTinChung.Controls.Add(this.txtTP);
            this.gcThongTinChung.Controls.Add(this.lblTinhThanhPho);
            this.gcThongTinChung.Controls.Add(this.txtQH);
            this.gcThongTinChung.Controls.Add(this.txtDiachi);
            this.gcThongTinChung.Controls.Add(this.lblQuanHuyen);
            this.gcThongTinChung.Controls.Add(this.lblDiaCHiDV);
            this.gcThongTinChung.Controls.Add(this.txtMST_captren);
            this.gcThongTinChung.Controls.Add(this.txtTenSD);
            this.gcThongTinChung.Controls.Add(this.lblMST);
            this.gcThongTinChung.Controls.Add(this.txtDonvi_captren);
            this.gcThongTinChung.Controls.Add(this.lblTenSD);
            this.gcThongTinChung.Controls.Add(this.lblDVCapTren);
            this.gcThongTinChung.Location = new System.Drawing.Point(5, 12);
            this.gcThongTinChung.Name = "gcThongTinChung";
            this.gcThongTinChung.Size = new System.Drawing.Size(614, 561);
            this.gcThongTinChung.TabIndex = 0;
            this.gcThongTinChung.Text = "Thông tin chung:";
            // 
            // lueChucdanhkt
            // 
            this.lueChucdanhkt.Location = new System.Drawing.Point(139, 383);
            this.lueChucdanhkt.Name = "lueChucdanhkt";
            this.lueChucdanhkt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueChucdanhkt.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ma_VT", "Mã hiệu", 20, DevExpress.Utils.FormatType.None, "...", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_VT", 30, "Tên chức danh"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_TA", 30, "Tên tiếng anh")});
            this.lueChucdanhkt.Properties.DisplayMember = "Ten_VT";
            this.lueChucdanhkt.Properties.NullText = "...";
            this.lueChucdanhkt.Properties.ValueMember = "Ma_VT";
            this.lueChucdanhkt.Size = new System.Drawing.Size(248, 20);
            this.lueChucdanhkt.TabIndex = 47;
            this.lueChucdanhkt.Visible = false;
            // 
            // txtThukho
            // 
            this.txtThukho.EnterMoveNextControl = true;
            this.txtThukho.Location = new System.Drawing.Point(139, 459);
            this.txtThukho.Name = "txtThukho";
            this.txtThukho.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtThukho.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtThukho.Properties.Appearance.Options.UseBackColor = true;
            this.txtThukho.Properties.Appearance.Options.UseFont = true;
            this.txtThukho.Size = new System.Drawing.Size(167, 20);
            this.txtThukho.TabIndex = 50;
            // 
            // lblThukho
            // 
            this.lblThukho.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblThukho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblThukho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblThukho.Location = new System.Drawing.Point(5, 462);
            this.lblThukho.Name = "lblThukho";
            this.lblThukho.Size = new System.Drawing.Size(131, 14);
            this.lblThukho.TabIndex = 51;
            this.lblThukho.Text = "Thủ kho:";
            // 
            // txtThuquy
            // 
            this.txtThuquy.EnterMoveNextControl = true;
            this.txtThuquy.Location = new System.Drawing.Point(139, 435);
            this.txtThuquy.Name = "txtThuquy";
            this.txtThuquy.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtThuquy.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtThuquy.Properties.Appearance.Options.UseBackColor = true;
            this.txtThuquy.Properties.Appearance.Options.UseFont = true;
            this.txtThuquy.Size = new System.Drawing.Size(167, 20);
            this.txtThuquy.TabIndex = 48;
            // 
            // lblThuquy
            // 
            this.lblThuquy.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblThuquy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblThuquy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblThuquy.Location = new System.Drawing.Point(5, 438);
            this.lblThuquy.Name = "lblThuquy";
            this.lblThuquy.Size = new System.Drawing.Size(131, 14);
            this.lblThuquy.TabIndex = 49;
            this.lblThuquy.Text = "Thủ quỹ:";
            // 
            // txtNguoilap
            // 
            this.txtNguoilap.EnterMoveNextControl = true;
            this.txtNguoilap.Location = new System.Drawing.Point(139, 409);
            this.txtNguoilap.Name = "txtNguoilap";
            this.txtNguoilap.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtNguoilap.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNguoilap.Properties.Appearance.Options.UseBackColor = true;
            this.txtNguoilap.Properties.Appearance.Options.UseFont = true;
            this.txtNguoilap.Size = new System.Drawing.Size(167, 20);
            this.txtNguoilap.TabIndex = 46;
            // 
            // lblNguoilap
            // 
            this.lblNguoilap.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblNguoilap.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNguoilap.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNguoilap.Location = new System.Drawing.Point(5, 412);
            this.lblNguoilap.Name = "lblNguoilap";
            this.lblNguoilap.Size = new System.Drawing.Size(131, 14);
            this.lblNguoilap.TabIndex = 47;
            this.lblNguoilap.Text = "Người lập phiếu:";
            // 
            // lueChucdanh
            // 
            this.lueChucdanh.Location = new System.Drawing.Point(139, 331);
            this.lueChucdanh.Name = "lueChucdanh";
            this.lueChucdanh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueChucdanh.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ma_VT", "Mã hiệu", 20, DevExpress.Utils.FormatType.None, "...", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_VT", 30, "Tên chức danh"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_TA", 30, "Tên tiếng anh")});
            this.lueChucdanh.Properties.DisplayMember = "Ten_VT";
            this.lueChucdanh.Properties.NullText = "...";
            this.lueChucdanh.Properties.ValueMember = "Ma_VT";
            this.lueChucdanh.Size = new System.Drawing.Size(465, 20);
            this.lueChucdanh.TabIndex = 45;
            // 
            // txtFax
            // 
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(437, 161);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFax.Properties.Appearance.Options.UseFont = true;
            this.txtFax.Size = new System.Drawing.Size(167, 20);
            this.txtFax.TabIndex = 44;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl2.Location = new System.Drawing.Point(404, 164);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 14);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "Fax:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(42, 283);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 19);
            this.labelControl1.TabIndex = 42;
            this.labelControl1.Text = "(dd/MM)";
            // 
            // chk_Logo
            // 
            this.chk_Logo.AutoSize = true;
            this.chk_Logo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.chk_Logo.ForeColor = System.Drawing.Color.Navy;
            this.chk_Logo.Location = new System.Drawing.Point(333, 408);
            this.chk_Logo.Name = "chk_Logo";
            this.chk_Logo.Size = new System.Drawing.Size(63, 18);
            this.chk_Logo.TabIndex = 41;
            this.chk_Logo.Text = "Logo:";
            this.chk_Logo.UseVisualStyleBackColor = true;
            this.chk_Logo.CheckedChanged += new System.EventHandler(this.chk_Logo_CheckedChanged);
            // 
            // lblPic_path
            // 
            this.lblPic_path.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblPic_path.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblPic_path.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblPic_path.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPic_path.Enabled = false;
            this.lblPic_path.Location = new System.Drawing.Point(396, 362);
            this.lblPic_path.Name = "lblPic_path";
            this.lblPic_path.Size = new System.Drawing.Size(213, 18);
            this.lblPic_path.TabIndex = 37;
            this.lblPic_path.Visible = false;
            // 
            // pcLogo
            // 
            this.pcLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcLogo.ErrorImage = null;
            this.pcLogo.Location = new System.Drawing.Point(402, 386);
            this.pcLogo.Name = "pcLogo";
            this.pcLogo.Size = new System.Drawing.Size(207, 100);
            this.pcLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcLogo.TabIndex = 35;
            this.pcLogo.TabStop = false;
            this.pcLogo.DoubleClick += new System.EventHandler(this.pcLogo_DoubleClick);
            // 
            // lblChucDanh
            // 
            this.lblChucDanh.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblChucDanh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblChucDanh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblChucDanh.Location = new System.Drawing.Point(19, 334);
            this.lblChucDanh.Name = "lblChucDanh";
            this.lblChucDanh.Size = new System.Drawing.Size(117, 14);
            this.lblChucDanh.TabIndex = 34;
            this.lblChucDanh.Text = "Chức danh:";
            // 
            // txtKTT
            // 
            this.txtKTT.EnterMoveNextControl = true;
            this.txtKTT.Location = new System.Drawing.Point(139, 357);
            this.txtKTT.Name = "txtKTT";
            this.txtKTT.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtKTT.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtKTT.Properties.Appearance.Options.UseBackColor = true;
            this.txtKTT.Properties.Appearance.Options.UseFont = true;
            this.txtKTT.Size = new System.Drawing.Size(167, 20);
            this.txtKTT.TabIndex = 31;
            // 
            // lblKTTruong
            // 
            this.lblKTTruong.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblKTTruong.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblKTTruong.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblKTTruong.Location = new System.Drawing.Point(5, 360);
            this.lblKTTruong.Name = "lblKTTruong";
            this.lblKTTruong.Size = new System.Drawing.Size(131, 14);
            this.lblKTTruong.TabIndex = 32;
            this.lblKTTruong.Text = "KT trưởng:";
            // 
            // txtMyIP
            // 
            this.txtMyIP.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.txtMyIP.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.txtMyIP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtMyIP.Enabled = false;
            this.txtMyIP.Location = new System.Drawing.Point(391, 56);
            this.txtMyIP.Name = "txtMyIP";
            this.txtMyIP.Size = new System.Drawing.Size(213, 18);
            this.txtMyIP.TabIndex = 30;
            // 
            // dat_Name
            // 
            this.dat_Name.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dat_Name.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.dat_Name.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.dat_Name.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.dat_Name.Enabled = false;
            this.dat_Name.Location = new System.Drawing.Point(391, 242);
            this.dat_Name.Name = "dat_Name";
            this.dat_Name.Size = new System.Drawing.Size(213, 18);
            this.dat_Name.TabIndex = 29;
            // 
            // lblNgayBatDau
            // 
            this.lblNgayBatDau.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblNgayBatDau.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNgayBatDau.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNgayBatDau.Location = new System.Drawing.Point(19, 265);
            this.lblNgayBatDau.Name = "lblNgayBatDau";
            this.lblNgayBatDau.Size = new System.Drawing.Size(115, 17);
            this.lblNgayBatDau.TabIndex = 18;
            this.lblNgayBatDau.Text = "Ngày bắt đầu\r:";
            // 
            // txtDATA
            // 
            this.txtDATA.EnterMoveNextControl = true;
            this.txtDATA.Location = new System.Drawing.Point(391, 213);
            this.txtDATA.Name = "txtDATA";
            this.txtDATA.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtDATA.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDATA.Properties.Appearance.Options.UseBackColor = true;
            this.txtDATA.Properties.Appearance.Options.UseFont = true;
            this.txtDATA.Size = new System.Drawing.Size(213, 20);
            this.txtDATA.TabIndex = 9;
            // 
            // lblTenDL
            // 
            this.lblTenDL.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTenDL.Location = new System.Drawing.Point(313, 216);
            this.lblTenDL.Name = "lblTenDL";
            this.lblTenDL.Size = new System.Drawing.Size(74, 14);
            this.lblTenDL.TabIndex = 28;
            this.lblTenDL.Text = "Tên dữ liệu:";
            // 
            // txtNH
            // 
            this.txtNH.EnterMoveNextControl = true;
            this.txtNH.Location = new System.Drawing.Point(127, 531);
            this.txtNH.Name = "txtNH";
            this.txtNH.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNH.Properties.Appearance.Options.UseFont = true;
            this.txtNH.Size = new System.Drawing.Size(477, 20);
            this.txtNH.TabIndex = 14;
            // 
            // lblTaiNGanHang
            // 
            this.lblTaiNGanHang.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTaiNGanHang.Location = new System.Drawing.Point(6, 534);
            this.lblTaiNGanHang.Name = "lblTaiNGanHang";
            this.lblTaiNGanHang.Size = new System.Drawing.Size(95, 14);
            this.lblTaiNGanHang.TabIndex = 26;
            this.lblTaiNGanHang.Text = "Tại ngân hàng:";
            // 
            // txtSTK
            // 
            this.txtSTK.EnterMoveNextControl = true;
            this.txtSTK.Location = new System.Drawing.Point(127, 505);
            this.txtSTK.Name = "txtSTK";
            this.txtSTK.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSTK.Properties.Appearance.Options.UseFont = true;
            this.txtSTK.Size = new System.Drawing.Size(162, 20);
            this.txtSTK.TabIndex = 13;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(2, 478);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(612, 13);
            this.labelControl24.TabIndex = 24;
            this.labelControl24.Text = "______________________________________________________________________________________________________";
            // 
            // lblSoTK
            // 
            this.lblSoTK.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSoTK.Location = new System.Drawing.Point(6, 512);
            this.lblSoTK.Name = "lblSoTK";
            this.lblSoTK.Size = new System.Drawing.Size(84, 14);
            this.lblSoTK.TabIndex = 24;
            this.lblSoTK.Text = "Số tài khoản:";
            // 
            // txtNguoiky
            // 
            this.txtNguoiky.EnterMoveNextControl = true;
            this.txtNguoiky.Location = new System.Drawing.Point(139, 305);
            this.txtNguoiky.Name = "txtNguoiky";
            this.txtNguoiky.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtNguoiky.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNguoiky.Properties.Appearance.Options.UseBackColor = true;
            this.txtNguoiky.Properties.Appearance.Options.UseFont = true;
            this.txtNguoiky.Size = new System.Drawing.Size(167, 20);
            this.txtNguoiky.TabIndex = 12;
            // 
            // lblnguoiKyBC
            // 
            this.lblnguoiKyBC.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblnguoiKyBC.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblnguoiKyBC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblnguoiKyBC.Location = new System.Drawing.Point(19, 308);
            this.lblnguoiKyBC.Name = "lblnguoiKyBC";
            this.lblnguoiKyBC.Size = new System.Drawing.Size(115, 14);
            this.lblnguoiKyBC.TabIndex = 22;
            this.lblnguoiKyBC.Text = "Người ký báo cáo:";
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(139, 187);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Size = new System.Drawing.Size(465, 20);
            this.txtEmail.TabIndex = 7;
            // 
            // txtNgayBD
            // 
            this.txtNgayBD.EnterMoveNextControl = true;
            this.txtNgayBD.Location = new System.Drawing.Point(139, 265);
            this.txtNgayBD.Name = "txtNgayBD";
            this.txtNgayBD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNgayBD.Properties.Appearance.Options.UseFont = true;
            this.txtNgayBD.Size = new System.Drawing.Size(167, 20);
            this.txtNgayBD.TabIndex = 11;
            // 
            // txtNamTC
            // 
            this.txtNamTC.Enabled = false;
            this.txtNamTC.EnterMoveNextControl = true;
            this.txtNamTC.Location = new System.Drawing.Point(139, 239);
            this.txtNamTC.Name = "txtNamTC";
            this.txtNamTC.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNamTC.Properties.Appearance.Options.UseFont = true;
            this.txtNamTC.Size = new System.Drawing.Size(72, 20);
            this.txtNamTC.TabIndex = 10;
            // 
            // lblNamTaiChinh
            // 
            this.lblNamTaiChinh.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblNamTaiChinh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNamTaiChinh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNamTaiChinh.Location = new System.Drawing.Point(19, 242);
            this.lblNamTaiChinh.Name = "lblNamTaiChinh";
            this.lblNamTaiChinh.Size = new System.Drawing.Size(117, 14);
            this.lblNamTaiChinh.TabIndex = 16;
            this.lblNamTaiChinh.Text = "Năm tài chính:";
            // 
            // txtMST_DV
            // 
            this.txtMST_DV.EnterMoveNextControl = true;
            this.txtMST_DV.Location = new System.Drawing.Point(139, 213);
            this.txtMST_DV.Name = "txtMST_DV";
            this.txtMST_DV.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtMST_DV.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMST_DV.Properties.Appearance.Options.UseBackColor = true;
            this.txtMST_DV.Properties.Appearance.Options.UseFont = true;
            this.txtMST_DV.Size = new System.Drawing.Size(167, 20);
            this.txtMST_DV.TabIndex = 8;
            // 
            // lblMST2
            // 
            this.lblMST2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMST2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMST2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMST2.Location = new System.Drawing.Point(19, 216);
            this.lblMST2.Name = "lblMST2";
            this.lblMST2.Size = new System.Drawing.Size(117, 14);
            this.lblMST2.TabIndex = 14;
            this.lblMST2.Text = "Mã số thuế:";
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblEmail.Location = new System.Drawing.Point(97, 190);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(38, 14);
            this.lblEmail.TabIndex = 12;
            this.lblEmail.Text = "Email:";
            // 
            // txtDienthoai
            // 
            this.txtDienthoai.EnterMoveNextControl = true;
            this.txtDienthoai.Location = new System.Drawing.Point(139, 161);
            this.txtDienthoai.Name = "txtDienthoai";
            this.txtDienthoai.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDienthoai.Properties.Appearance.Options.UseFont = true;
            this.txtDienthoai.Size = new System.Drawing.Size(167, 20);
            this.txtDienthoai.TabIndex = 6;
            // 
            // lblDienThoai
            // 
            this.lblDienThoai.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDienThoai.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDienThoai.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDienThoai.Location = new System.Drawing.Point(19, 164);
            this.lblDienThoai.Name = "lblDienThoai";
            this.lblDienThoai.Size = new System.Drawing.Size(117, 14);
            this.lblDienThoai.TabIndex = 10;
            this.lblDienThoai.Text = "Điện thoại:";
            // 
            // txtTP
            // 
            this.txtTP.EnterMoveNextControl = true;
            this.txtTP.Location = new System.Drawing.Point(437, 135);
            this.txtTP.Name = "txtTP";
            this.txtTP.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTP.Properties.Appearance.Options.UseFont = true;
            this.txtTP.Size = new System.Drawing.Size(167, 20);
            this.txtTP.TabIndex = 5;
            // 
            // lblTinhThanhPho
            // 
            this.lblTinhThanhPho.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTinhThanhPho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTinhThanhPho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTinhThanhPho.Location = new System.Drawing.Point(313, 138);
            this.lblTinhThanhPho.Name = "lblTinhThanhPho";
            this.lblTinhThanhPho.Size = new System.Drawing.Size(121, 14);
            this.lblTinhThanhPho.TabIndex = 8;
            this.lblTinhThanhPho.Text = "Tỉnh / Thành phố:";
            // 
            // txtQH
            // 
            this.txtQH.EnterMoveNextControl = true;
            this.txtQH.Location = new System.Drawing.Point(139, 135);
            this.txtQH.Name = "txtQH";
            this.txtQH.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtQH.Properties.Appearance.Options.UseFont = true;
            this.txtQH.Size = new System.Drawing.Size(167, 20);
            this.txtQH.TabIndex = 4;
            // 
            // txtDiachi
            // 
            this.txtDiachi.EnterMoveNextControl = true;
            this.txtDiachi.Location = new System.Drawing.Point(139, 109);
            this.txtDiachi.Name = "txtDiachi";
            this.txtDiachi.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDiachi.Properties.Appearance.Options.UseFont = true;
            this.txtDiachi.Size = new System.Drawing.Size(465, 20);
            this.txtDiachi.TabIndex = 3;
            // 
            // lblQuanHuyen
            // 
            this.lblQuanHuyen.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblQuanHuyen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblQuanHuyen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblQuanHuyen.Location = new System.Drawing.Point(19, 138);
            this.lblQuanHuyen.Name = "lblQuanHuyen";
            this.lblQuanHuyen.Size = new System.Drawing.Size(117, 14);
            this.lblQuanHuyen.TabIndex = 5;
            this.lblQuanHuyen.Text = "Quận / Huyện:";
            // 
            // lblDiaCHiDV
            // 
            this.lblDiaCHiDV.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDiaCHiDV.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDiaCHiDV.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDiaCHiDV.Location = new System.Drawing.Point(19, 112);
            this.lblDiaCHiDV.Name = "lblDiaCHiDV";
            this.lblDiaCHiDV.Size = new System.Drawing.Size(117, 14);
            this.lblDiaCHiDV.TabIndex = 4;
            this.lblDiaCHiDV.Text = "Địa chỉ đơn vị:";
            // 
            // txtMST_captren
            // 
            this.txtMST_captren.EnterMoveNextControl = true;
            this.txtMST_captren.Location = new System.Drawing.Point(139, 57);
            this.txtMST_captren.Name = "txtMST_captren";
            this.txtMST_captren.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.txtMST_captren.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMST_captren.Properties.Appearance.Options.UseBackColor = true;
            this.txtMST_captren.Properties.Appearance.Options.UseFont = true;
            this.txtMST_captren.Size = new System.Drawing.Size(150, 20);
            this.txtMST_captren.TabIndex = 1;
            // 
            // txtTenSD
            // 
            this.txtTenSD.EnterMoveNextControl = true;
            this.txtTenSD.Location = new System.Drawing.Point(139, 83);
            this.txtTenSD.Name = "txtTenSD";
            this.txtTenSD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTenSD.Properties.Appearance.Options.UseFont = true;
            this.txtTenSD.Size = new System.Drawing.Size(465, 20);
            this.txtTenSD.TabIndex = 2;
            // 
            // lblMST
            // 
            this.lblMST.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMST.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMST.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMST.Location = new System.Drawing.Point(19, 60);
            this.lblMST.Name = "lblMST";
            this.lblMST.Size = new System.Drawing.Size(115, 14);
            this.lblMST.TabIndex = 1;
            this.lblMST.Text = "Mã số thuế:";
            // 
            // txtDonvi_captren
            // 
            this.txtDonvi_captren.EnterMoveNextControl = true;
            this.txtDonvi_captren.Location = new System.Drawing.Point(139, 31);
            this.txtDonvi_captren.Name = "txtDonvi_captren";
            this.txtDonvi_captren.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDonvi_captren.Properties.Appearance.Options.UseFont = true;
            this.txtDonvi_captren.Size = new System.Drawing.Size(465, 20);
            this.txtDonvi_captren.TabIndex = 0;
            // 
            // lblTenSD
            // 
            this.lblTenSD.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTenSD.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTenSD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTenSD.Location = new System.Drawing.Point(6, 86);
            this.lblTenSD.Name = "lblTenSD";
            this.lblTenSD.Size = new System.Drawing.Size(130, 14);
            this.lblTenSD.TabIndex = 1;
            this.lblTenSD.Text = "Tên đơn vị sử dụng:";
            // 
            // lblDVCapTren
            // 
            this.lblDVCapTren.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDVCapTren.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDVCapTren.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDVCapTren.Location = new System.Drawing.Point(6, 34);
            this.lblDVCapTren.Name = "lblDVCapTren";
            this.lblDVCapTren.Size = new System.Drawing.Size(130, 14);
            this.lblDVCapTren.TabIndex = 0;
            this.lblDVCapTren.Text = "Đơn vị cấp trên:";
            // 
            // tabCoQuanThue
            // 
            this.tabCoQuanThue.Controls.Add(this.panelControl2);
            this.tabCoQuanThue.Name = "tabCoQuanThue";
            this.tabCoQuanThue.Size = new System.Drawing.Size(624, 578);
            this.tabCoQuanThue.Text = "Cơ quan Thuế, đại lý thuế";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gcThongTinDLThue);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(624, 578);
            this.panelControl2.TabIndex = 0;
            // 
            // gcThongTinDLThue
            // 
            this.gcThongTinDLThue.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcThongTinDLThue.AppearanceCaption.Options.UseFont = true;
            this.gcThongTinDLThue.Controls.Add(this.lblChuThich);
            this.gcThongTinDLThue.Controls.Add(this.txtCC_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblChungChiHanhNgheSo);
            this.gcThongTinDLThue.Controls.Add(this.txtNVIEN_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblHoTenNVDL);
            this.gcThongTinDLThue.Controls.Add(this.txtNGAY_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblNgay);
            this.gcThongTinDLThue.Controls.Add(this.txtHD_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblHDDLS);
            this.gcThongTinDLThue.Controls.Add(this.txtEMAIL_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblEmailDLY);
            this.gcThongTinDLThue.Controls.Add(this.txtFAX_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblFaxDLY);
            this.gcThongTinDLThue.Controls.Add(this.txtTEL_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblDienthoaiDLY);
            this.gcThongTinDLThue.Controls.Add(this.txtTP_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblTinhTP);
            this.gcThongTinDLThue.Controls.Add(this.txtQH_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblQuanHuyen2);
            this.gcThongTinDLThue.Controls.Add(this.txtDC_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblDCTruSo);
            this.gcThongTinDLThue.Controls.Add(this.txtTen_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblTenDaiLY);
            this.gcThongTinDLThue.Controls.Add(this.txtMST_DL);
            this.gcThongTinDLThue.Controls.Add(this.lblMSTDaiLY);
            this.gcThongTinDLThue.Controls.Add(this.chkdaily);
            this.gcThongTinDLThue.Location = new System.Drawing.Point(5, 81);
            this.gcThongTinDLThue.Name = "gcThongTinDLThue";
            this.gcThongTinDLThue.Size = new System.Drawing.Size(614, 320);
            this.gcThongTinDLThue.TabIndex = 18;
            this.gcThongTinDLThue.Text = "Thông tin đại lý thuế";
            // 
            // lblChuThich
            // 
            this.lblChuThich.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblChuThich.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblChuThich.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblChuThich.Location = new System.Drawing.Point(281, 2);
            this.lblChuThich.Name = "lblChuThich";
            this.lblChuThich.Size = new System.Drawing.Size(323, 14);
            this.lblChuThich.TabIndex = 20;
            this.lblChuThich.Text = "Các thông tin có ký hiệu (*) là bắt buộc phái có.";
            // 
            // txtCC_DL
            // 
            this.txtCC_DL.EnterMoveNextControl = true;
            this.txtCC_DL.Location = new System.Drawing.Point(172, 283);
            this.txtCC_DL.Name = "txtCC_DL";
            this.txtCC_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCC_DL.Properties.Appearance.Options.UseFont = true;
            this.txtCC_DL.Size = new System.Drawing.Size(264, 20);
            this.txtCC_DL.TabIndex = 38;
            // 
            // lblChungChiHanhNgheSo
            // 
            this.lblChungChiHanhNgheSo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblChungChiHanhNgheSo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblChungChiHanhNgheSo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblChungChiHanhNgheSo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblChungChiHanhNgheSo.Location = new System.Drawing.Point(2, 286);
            this.lblChungChiHanhNgheSo.Name = "lblChungChiHanhNgheSo";
            this.lblChungChiHanhNgheSo.Size = new System.Drawing.Size(164, 14);
            this.lblChungChiHanhNgheSo.TabIndex = 25;
            this.lblChungChiHanhNgheSo.Text = "Chứng chỉ hành nghề số:";
            // 
            // txtNVIEN_DL
            // 
            this.txtNVIEN_DL.EnterMoveNextControl = true;
            this.txtNVIEN_DL.Location = new System.Drawing.Point(172, 257);
            this.txtNVIEN_DL.Name = "txtNVIEN_DL";
            this.txtNVIEN_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNVIEN_DL.Properties.Appearance.Options.UseFont = true;
            this.txtNVIEN_DL.Size = new System.Drawing.Size(181, 20);
            this.txtNVIEN_DL.TabIndex = 37;
            // 
            // lblHoTenNVDL
            // 
            this.lblHoTenNVDL.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblHoTenNVDL.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblHoTenNVDL.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHoTenNVDL.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblHoTenNVDL.Location = new System.Drawing.Point(9, 260);
            this.lblHoTenNVDL.Name = "lblHoTenNVDL";
            this.lblHoTenNVDL.Size = new System.Drawing.Size(157, 14);
            this.lblHoTenNVDL.TabIndex = 23;
            this.lblHoTenNVDL.Text = "Họ tên nhân viên Đại lý:";
            // 
            // txtNGAY_DL
            // 
            this.txtNGAY_DL.EnterMoveNextControl = true;
            this.txtNGAY_DL.Location = new System.Drawing.Point(460, 231);
            this.txtNGAY_DL.Name = "txtNGAY_DL";
            this.txtNGAY_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtNGAY_DL.Properties.Appearance.Options.UseFont = true;
            this.txtNGAY_DL.Size = new System.Drawing.Size(141, 20);
            this.txtNGAY_DL.TabIndex = 36;
            // 
            // lblNgay
            // 
            this.lblNgay.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblNgay.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblNgay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNgay.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblNgay.Location = new System.Drawing.Point(359, 233);
            this.lblNgay.Name = "lblNgay";
            this.lblNgay.Size = new System.Drawing.Size(95, 14);
            this.lblNgay.TabIndex = 21;
            this.lblNgay.Text = "Ngày:";
            // 
            // txtHD_DL
            // 
            this.txtHD_DL.EnterMoveNextControl = true;
            this.txtHD_DL.Location = new System.Drawing.Point(172, 231);
            this.txtHD_DL.Name = "txtHD_DL";
            this.txtHD_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtHD_DL.Properties.Appearance.Options.UseFont = true;
            this.txtHD_DL.Size = new System.Drawing.Size(181, 20);
            this.txtHD_DL.TabIndex = 35;
            // 
            // lblHDDLS
            // 
            this.lblHDDLS.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblHDDLS.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblHDDLS.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHDDLS.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblHDDLS.Location = new System.Drawing.Point(5, 234);
            this.lblHDDLS.Name = "lblHDDLS";
            this.lblHDDLS.Size = new System.Drawing.Size(161, 14);
            this.lblHDDLS.TabIndex = 19;
            this.lblHDDLS.Text = "Hợp đồng Đại lý số:";
            // 
            // txtEMAIL_DL
            // 
            this.txtEMAIL_DL.EnterMoveNextControl = true;
            this.txtEMAIL_DL.Location = new System.Drawing.Point(172, 205);
            this.txtEMAIL_DL.Name = "txtEMAIL_DL";
            this.txtEMAIL_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtEMAIL_DL.Properties.Appearance.Options.UseFont = true;
            this.txtEMAIL_DL.Size = new System.Drawing.Size(429, 20);
            this.txtEMAIL_DL.TabIndex = 34;
            // 
            // lblEmailDLY
            // 
            this.lblEmailDLY.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblEmailDLY.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEmailDLY.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEmailDLY.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblEmailDLY.Location = new System.Drawing.Point(20, 208);
            this.lblEmailDLY.Name = "lblEmailDLY";
            this.lblEmailDLY.Size = new System.Drawing.Size(148, 14);
            this.lblEmailDLY.TabIndex = 17;
            this.lblEmailDLY.Text = "Email:";
            // 
            // txtFAX_DL
            // 
            this.txtFAX_DL.EnterMoveNextControl = true;
            this.txtFAX_DL.Location = new System.Drawing.Point(419, 179);
            this.txtFAX_DL.Name = "txtFAX_DL";
            this.txtFAX_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtFAX_DL.Properties.Appearance.Options.UseFont = true;
            this.txtFAX_DL.Size = new System.Drawing.Size(182, 20);
            this.txtFAX_DL.TabIndex = 33;
            // 
            // lblFaxDLY
            // 
            this.lblFaxDLY.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFaxDLY.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblFaxDLY.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblFaxDLY.Location = new System.Drawing.Point(381, 182);
            this.lblFaxDLY.Name = "lblFaxDLY";
            this.lblFaxDLY.Size = new System.Drawing.Size(27, 14);
            this.lblFaxDLY.TabIndex = 15;
            this.lblFaxDLY.Text = "Fax:";
            // 
            // txtTEL_DL
            // 
            this.txtTEL_DL.EnterMoveNextControl = true;
            this.txtTEL_DL.Location = new System.Drawing.Point(172, 179);
            this.txtTEL_DL.Name = "txtTEL_DL";
            this.txtTEL_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTEL_DL.Properties.Appearance.Options.UseFont = true;
            this.txtTEL_DL.Size = new System.Drawing.Size(181, 20);
            this.txtTEL_DL.TabIndex = 32;
            // 
            // lblDienthoaiDLY
            // 
            this.lblDienthoaiDLY.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDienthoaiDLY.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDienthoaiDLY.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDienthoaiDLY.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblDienthoaiDLY.Location = new System.Drawing.Point(20, 182);
            this.lblDienthoaiDLY.Name = "lblDienthoaiDLY";
            this.lblDienthoaiDLY.Size = new System.Drawing.Size(148, 14);
            this.lblDienthoaiDLY.TabIndex = 13;
            this.lblDienthoaiDLY.Text = "Điện thoại:";
            // 
            // txtTP_DL
            // 
            this.txtTP_DL.EnterMoveNextControl = true;
            this.txtTP_DL.Location = new System.Drawing.Point(156, 153);
            this.txtTP_DL.Name = "txtTP_DL";
            this.txtTP_DL.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTP_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTP_DL.Properties.Appearance.Options.UseBackColor = true;
            this.txtTP_DL.Properties.Appearance.Options.UseFont = true;
            this.txtTP_DL.Size = new System.Drawing.Size(445, 20);
            this.txtTP_DL.TabIndex = 31;
            // 
            // lblTinhTP
            // 
            this.lblTinhTP.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTinhTP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTinhTP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTinhTP.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblTinhTP.Location = new System.Drawing.Point(6, 156);
            this.lblTinhTP.Name = "lblTinhTP";
            this.lblTinhTP.Size = new System.Drawing.Size(149, 14);
            this.lblTinhTP.TabIndex = 11;
            this.lblTinhTP.Text = "Tỉnh / thành phố  (*):";
            // 
            // txtQH_DL
            // 
            this.txtQH_DL.EnterMoveNextControl = true;
            this.txtQH_DL.Location = new System.Drawing.Point(156, 127);
            this.txtQH_DL.Name = "txtQH_DL";
            this.txtQH_DL.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtQH_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtQH_DL.Properties.Appearance.Options.UseBackColor = true;
            this.txtQH_DL.Properties.Appearance.Options.UseFont = true;
            this.txtQH_DL.Size = new System.Drawing.Size(445, 20);
            this.txtQH_DL.TabIndex = 30;
            // 
            // lblQuanHuyen2
            // 
            this.lblQuanHuyen2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblQuanHuyen2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblQuanHuyen2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblQuanHuyen2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblQuanHuyen2.Location = new System.Drawing.Point(8, 130);
            this.lblQuanHuyen2.Name = "lblQuanHuyen2";
            this.lblQuanHuyen2.Size = new System.Drawing.Size(147, 14);
            this.lblQuanHuyen2.TabIndex = 9;
            this.lblQuanHuyen2.Text = "Quận / Huyện  (*):";
            // 
            // txtDC_DL
            // 
            this.txtDC_DL.EnterMoveNextControl = true;
            this.txtDC_DL.Location = new System.Drawing.Point(156, 101);
            this.txtDC_DL.Name = "txtDC_DL";
            this.txtDC_DL.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDC_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDC_DL.Properties.Appearance.Options.UseBackColor = true;
            this.txtDC_DL.Properties.Appearance.Options.UseFont = true;
            this.txtDC_DL.Size = new System.Drawing.Size(445, 20);
            this.txtDC_DL.TabIndex = 29;
            // 
            // lblDCTruSo
            // 
            this.lblDCTruSo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDCTruSo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDCTruSo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDCTruSo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblDCTruSo.Location = new System.Drawing.Point(10, 104);
            this.lblDCTruSo.Name = "lblDCTruSo";
            this.lblDCTruSo.Size = new System.Drawing.Size(145, 14);
            this.lblDCTruSo.TabIndex = 7;
            this.lblDCTruSo.Text = "Địa chỉ trụ sở  (*):";
            // 
            // txtTen_DL
            // 
            this.txtTen_DL.EnterMoveNextControl = true;
            this.txtTen_DL.Location = new System.Drawing.Point(156, 75);
            this.txtTen_DL.Name = "txtTen_DL";
            this.txtTen_DL.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTen_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTen_DL.Properties.Appearance.Options.UseBackColor = true;
            this.txtTen_DL.Properties.Appearance.Options.UseFont = true;
            this.txtTen_DL.Size = new System.Drawing.Size(445, 20);
            this.txtTen_DL.TabIndex = 27;
            // 
            // lblTenDaiLY
            // 
            this.lblTenDaiLY.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTenDaiLY.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTenDaiLY.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTenDaiLY.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblTenDaiLY.Location = new System.Drawing.Point(8, 78);
            this.lblTenDaiLY.Name = "lblTenDaiLY";
            this.lblTenDaiLY.Size = new System.Drawing.Size(147, 14);
            this.lblTenDaiLY.TabIndex = 5;
            this.lblTenDaiLY.Text = "Tên Đại lý  (*):";
            // 
            // txtMST_DL
            // 
            this.txtMST_DL.EnterMoveNextControl = true;
            this.txtMST_DL.Location = new System.Drawing.Point(156, 49);
            this.txtMST_DL.Name = "txtMST_DL";
            this.txtMST_DL.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtMST_DL.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtMST_DL.Properties.Appearance.Options.UseBackColor = true;
            this.txtMST_DL.Properties.Appearance.Options.UseFont = true;
            this.txtMST_DL.Size = new System.Drawing.Size(445, 20);
            this.txtMST_DL.TabIndex = 27;
            // 
            // lblMSTDaiLY
            // 
            this.lblMSTDaiLY.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblMSTDaiLY.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMSTDaiLY.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMSTDaiLY.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.lblMSTDaiLY.Location = new System.Drawing.Point(11, 52);
            this.lblMSTDaiLY.Name = "lblMSTDaiLY";
            this.lblMSTDaiLY.Size = new System.Drawing.Size(144, 14);
            this.lblMSTDaiLY.TabIndex = 3;
            this.lblMSTDaiLY.Text = "Mã số thuế Đại lý (*):";
            // 
            // chkdaily
            // 
            this.chkdaily.AutoSize = true;
            this.chkdaily.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.chkdaily.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkdaily.Location = new System.Drawing.Point(7, 24);
            this.chkdaily.Name = "chkdaily";
            this.chkdaily.Size = new System.Drawing.Size(185, 18);
            this.chkdaily.TabIndex = 0;
            this.chkdaily.Text = "Hợp đồng với đại lý thuế";
            this.chkdaily.UseVisualStyleBackColor = true;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.cb_Macon);
            this.panelControl3.Controls.Add(this.cb_Macha);
            this.panelControl3.Controls.Add(this.cb_Tencon);
            this.panelControl3.Controls.Add(this.cb_Tencha);
            this.panelControl3.Controls.Add(this.lblCoQuanThueQL);
            this.panelControl3.Controls.Add(this.lblCoQuanThueCapCuc);
            this.panelControl3.Location = new System.Drawing.Point(5, 12);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(614, 63);
            this.panelControl3.TabIndex = 0;
            // 
            // cb_Macon
            // 
            this.cb_Macon.FormattingEnabled = true;
            this.cb_Macon.Location = new System.Drawing.Point(499, 32);
            this.cb_Macon.Name = "cb_Macon";
            this.cb_Macon.Size = new System.Drawing.Size(110, 21);
            this.cb_Macon.TabIndex = 25;
            // 
            // cb_Macha
            // 
            this.cb_Macha.FormattingEnabled = true;
            this.cb_Macha.Location = new System.Drawing.Point(499, 5);
            this.cb_Macha.Name = "cb_Macha";
            this.cb_Macha.Size = new System.Drawing.Size(110, 21);
            this.cb_Macha.TabIndex = 23;
            this.cb_Macha.SelectedIndexChanged += new System.EventHandler(this.cb_Macha_SelectedIndexChanged);
            this.cb_Macha.SelectedValueChanged += new System.EventHandler(this.cb_Macha_SelectedValueChanged);
            // 
            // cb_Tencon
            // 
            this.cb_Tencon.FormattingEnabled = true;
            this.cb_Tencon.Location = new System.Drawing.Point(174, 31);
            this.cb_Tencon.Name = "cb_Tencon";
            this.cb_Tencon.Size = new System.Drawing.Size(319, 21);
            this.cb_Tencon.TabIndex = 24;
            // 
            // cb_Tencha
            // 
            this.cb_Tencha.FormattingEnabled = true;
            this.cb_Tencha.Location = new System.Drawing.Point(174, 4);
            this.cb_Tencha.Name = "cb_Tencha";
            this.cb_Tencha.Size = new System.Drawing.Size(319, 21);
            this.cb_Tencha.TabIndex = 22;
            this.cb_Tencha.SelectedIndexChanged += new System.EventHandler(this.cb_Tencha_SelectedIndexChanged);
            // 
            // lblCoQuanThueQL
            // 
            this.lblCoQuanThueQL.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCoQuanThueQL.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCoQuanThueQL.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCoQuanThueQL.Location = new System.Drawing.Point(7, 35);
            this.lblCoQuanThueQL.Name = "lblCoQuanThueQL";
            this.lblCoQuanThueQL.Size = new System.Drawing.Size(161, 14);
            this.lblCoQuanThueQL.TabIndex = 7;
            this.lblCoQuanThueQL.Text = "Cơ quan thuế quản lý:";
            // 
            // lblCoQuanThueCapCuc
            // 
            this.lblCoQuanThueCapCuc.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCoQuanThueCapCuc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCoQuanThueCapCuc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCoQuanThueCapCuc.Location = new System.Drawing.Point(7, 8);
            this.lblCoQuanThueCapCuc.Name = "lblCoQuanThueCapCuc";
            this.lblCoQuanThueCapCuc.Size = new System.Drawing.Size(161, 14);
            this.lblCoQuanThueCapCuc.TabIndex = 6;
            this.lblCoQuanThueCapCuc.Text = "Cơ quan thuế cấp cục:";
            // 
            // tabTLKhac
            // 
            this.tabTLKhac.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tabTLKhac.Appearance.PageClient.Options.UseBackColor = true;
            this.tabTLKhac.Controls.Add(this.panelControl4);
            this.tabTLKhac.Name = "tabTLKhac";
            this.tabTLKhac.Size = new System.Drawing.Size(624, 578);
            this.tabTLKhac.Text = "Thiết lập khác";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.gcTLKhac);
            this.panelControl4.Controls.Add(this.grBackup);
            this.panelControl4.Controls.Add(this.grDocso);
            this.panelControl4.Controls.Add(this.gcTL);
            this.panelControl4.Controls.Add(this.gcSoSeTheHien);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(624, 578);
            this.panelControl4.TabIndex = 41;
            // 
            // gcTLKhac
            // 
            this.gcTLKhac.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gcTLKhac.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.gcTLKhac.AppearanceCaption.Options.UseFont = true;
            this.gcTLKhac.AppearanceCaption.Options.UseForeColor = true;
            this.gcTLKhac.Controls.Add(this.lstChkTT);
            this.gcTLKhac.Location = new System.Drawing.Point(4, 401);
            this.gcTLKhac.Name = "gcTLKhac";
            this.gcTLKhac.Size = new System.Drawing.Size(613, 171);
            this.gcTLKhac.TabIndex = 47;
            this.gcTLKhac.Text = "Thiết lập khác";
            // 
            // lstChkTT
            // 
            this.lstChkTT.CheckOnClick = true;
            this.lstChkTT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstChkTT.ItemHeight = 29;
            this.lstChkTT.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "In mã vạch trên chứng từ"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Bật giao diện in chứng từ sau khi nhập"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Hiện số dư của tất cả các tài khoản"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Liệt kê bút toán 1540 trong sổ cái"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Tính giá thành theo PP đơn giản"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Hạch toán bằng đồng USD"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "STT dòng tự tăng khi kép"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Tỷ lệ phân bổ CCDC theo loại PB"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Tỷ lệ phân bổ TSCD theo loại PB"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Không bổ nhiệm kế toán trưởng")});
            this.lstChkTT.Location = new System.Drawing.Point(2, 21);
            this.lstChkTT.MultiColumn = true;
            this.lstChkTT.Name = "lstChkTT";
            this.lstChkTT.Size = new System.Drawing.Size(609, 148);
            this.lstChkTT.TabIndex = 2;
            // 
            // grBackup
            // 
            this.grBackup.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grBackup.AppearanceCaption.Options.UseFont = true;
            this.grBackup.Controls.Add(this.txtSave);
            this.grBackup.Controls.Add(this.lblBKPath);
            this.grBackup.Controls.Add(this.txtGioBK);
            this.grBackup.Controls.Add(this.rgKieuBK);
            this.grBackup.Controls.Add(this.lblBKWhen);
            this.grBackup.Controls.Add(this.rgBackup);
            this.grBackup.Location = new System.Drawing.Point(3, 260);
            this.grBackup.Name = "grBackup";
            this.grBackup.Size = new System.Drawing.Size(614, 141);
            this.grBackup.TabIndex = 41;
            this.grBackup.Text = "Sao lưu (Backup) dữ liệu tự động - Chỉ thiết lập trên máy chủ";
            // 
            // txtSave
            // 
            this.txtSave.Location = new System.Drawing.Point(165, 111);
            this.txtSave.Name = "txtSave";
            this.txtSave.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSave.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.txtSave.Properties.Appearance.Options.UseBackColor = true;
            this.txtSave.Properties.Appearance.Options.UseFont = true;
            this.txtSave.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSave.Size = new System.Drawing.Size(444, 24);
            this.txtSave.TabIndex = 76;
            this.txtSave.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSave_ButtonClick);
            // 
            // lblBKPath
            // 
            this.lblBKPath.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBKPath.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBKPath.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBKPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBKPath.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBKPath.Location = new System.Drawing.Point(22, 116);
            this.lblBKPath.Name = "lblBKPath";
            this.lblBKPath.Size = new System.Drawing.Size(131, 14);
            this.lblBKPath.TabIndex = 75;
            this.lblBKPath.Text = "Nơi lưu trữ :";
            // 
            // txtGioBK
            // 
            this.txtGioBK.EditValue = "17:00";
            this.txtGioBK.EnterMoveNextControl = true;
            this.txtGioBK.Location = new System.Drawing.Point(488, 81);
            this.txtGioBK.Name = "txtGioBK";
            this.txtGioBK.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtGioBK.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.txtGioBK.Properties.Appearance.Options.UseBackColor = true;
            this.txtGioBK.Properties.Appearance.Options.UseFont = true;
            this.txtGioBK.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGioBK.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtGioBK.Properties.Mask.BeepOnError = true;
            this.txtGioBK.Properties.Mask.EditMask = "##:##";
            this.txtGioBK.Size = new System.Drawing.Size(78, 20);
            this.txtGioBK.TabIndex = 18;
            // 
            // rgKieuBK
            // 
            this.rgKieuBK.EditValue = ((short)(0));
            this.rgKieuBK.Location = new System.Drawing.Point(165, 76);
            this.rgKieuBK.Name = "rgKieuBK";
            this.rgKieuBK.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Khởi động phần mềm"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Vào thời gian:...")});
            this.rgKieuBK.Size = new System.Drawing.Size(444, 29);
            this.rgKieuBK.TabIndex = 6;
            // 
            // lblBKWhen
            // 
            this.lblBKWhen.Appearance.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblBKWhen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBKWhen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBKWhen.Location = new System.Drawing.Point(22, 86);
            this.lblBKWhen.Name = "lblBKWhen";
            this.lblBKWhen.Size = new System.Drawing.Size(130, 16);
            this.lblBKWhen.TabIndex = 5;
            this.lblBKWhen.Text = "Thực hiện khi:";
            // 
            // rgBackup
            // 
            this.rgBackup.EditValue = ((short)(0));
            this.rgBackup.Location = new System.Drawing.Point(7, 28);
            this.rgBackup.Name = "rgBackup";
            this.rgBackup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Ngày trong tuần"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Ngày trong tháng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Ngày trong năm"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(3)), "Từng ngày"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Không sao lưu")});
            this.rgBackup.Size = new System.Drawing.Size(602, 38);
            this.rgBackup.TabIndex = 4;
            // 
            // grDocso
            // 
            this.grDocso.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.grDocso.AppearanceCaption.Options.UseFont = true;
            this.grDocso.Controls.Add(this.rgDocbill);
            this.grDocso.Controls.Add(this.lblDocso);
            this.grDocso.Location = new System.Drawing.Point(3, 187);
            this.grDocso.Name = "grDocso";
            this.grDocso.Size = new System.Drawing.Size(614, 71);
            this.grDocso.TabIndex = 45;
            this.grDocso.Text = "Kiểu đọc số tiền trên bill";
            // 
            // rgDocbill
            // 
            this.rgDocbill.EditValue = ((short)(0));
            this.rgDocbill.Location = new System.Drawing.Point(7, 28);
            this.rgDocbill.Name = "rgDocbill";
            this.rgDocbill.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Đọc dấu phẩy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Đọc tiền lẻ")});
            this.rgDocbill.Size = new System.Drawing.Size(249, 38);
            this.rgDocbill.TabIndex = 4;
            // 
            // lblDocso
            // 
            this.lblDocso.AllowHtmlString = true;
            this.lblDocso.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDocso.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblDocso.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDocso.Location = new System.Drawing.Point(262, 28);
            this.lblDocso.Name = "lblDocso";
            this.lblDocso.Size = new System.Drawing.Size(342, 38);
            this.lblDocso.TabIndex = 3;
            this.lblDocso.Text = "Ví dụ: 123,12";
            // 
            // gcTL
            // 
            this.gcTL.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTL.AppearanceCaption.Options.UseFont = true;
            this.gcTL.Controls.Add(this.lblCTS);
            this.gcTL.Controls.Add(this.txtTyle);
            this.gcTL.Controls.Add(this.txtHeThongTk);
            this.gcTL.Controls.Add(this.lblHTTK);
            this.gcTL.Controls.Add(this.txtCTghiSo);
            this.gcTL.Controls.Add(this.lblTyLE);
            this.gcTL.Controls.Add(this.txtThanhtien);
            this.gcTL.Controls.Add(this.txtSoluong);
            this.gcTL.Controls.Add(this.txtDongia);
            this.gcTL.Controls.Add(this.lblTTien);
            this.gcTL.Controls.Add(this.lblSL);
            this.gcTL.Controls.Add(this.lblDG);
            this.gcTL.Location = new System.Drawing.Point(3, 1);
            this.gcTL.Name = "gcTL";
            this.gcTL.Size = new System.Drawing.Size(614, 76);
            this.gcTL.TabIndex = 43;
            this.gcTL.Text = "Thiết lập các định dạng số học";
            // 
            // lblCTS
            // 
            this.lblCTS.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblCTS.Location = new System.Drawing.Point(354, 25);
            this.lblCTS.Name = "lblCTS";
            this.lblCTS.Size = new System.Drawing.Size(58, 14);
            this.lblCTS.TabIndex = 11;
            this.lblCTS.Text = "CT ghi sổ";
            // 
            // txtTyle
            // 
            this.txtTyle.EditValue = "###,###";
            this.txtTyle.EnterMoveNextControl = true;
            this.txtTyle.Location = new System.Drawing.Point(516, 44);
            this.txtTyle.Name = "txtTyle";
            this.txtTyle.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtTyle.Properties.Appearance.Options.UseFont = true;
            this.txtTyle.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTyle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTyle.Size = new System.Drawing.Size(88, 20);
            this.txtTyle.TabIndex = 21;
            // 
            // txtHeThongTk
            // 
            this.txtHeThongTk.EditValue = "###,###";
            this.txtHeThongTk.EnterMoveNextControl = true;
            this.txtHeThongTk.Location = new System.Drawing.Point(422, 44);
            this.txtHeThongTk.Name = "txtHeThongTk";
            this.txtHeThongTk.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtHeThongTk.Properties.Appearance.Options.UseFont = true;
            this.txtHeThongTk.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHeThongTk.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtHeThongTk.Size = new System.Drawing.Size(88, 20);
            this.txtHeThongTk.TabIndex = 20;
            // 
            // lblHTTK
            // 
            this.lblHTTK.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblHTTK.Location = new System.Drawing.Point(440, 25);
            this.lblHTTK.Name = "lblHTTK";
            this.lblHTTK.Size = new System.Drawing.Size(77, 14);
            this.lblHTTK.TabIndex = 8;
            this.lblHTTK.Text = "Hệ thống TK";
            // 
            // txtCTghiSo
            // 
            this.txtCTghiSo.EditValue = "###,###";
            this.txtCTghiSo.EnterMoveNextControl = true;
            this.txtCTghiSo.Location = new System.Drawing.Point(328, 44);
            this.txtCTghiSo.Name = "txtCTghiSo";
            this.txtCTghiSo.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtCTghiSo.Properties.Appearance.Options.UseFont = true;
            this.txtCTghiSo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCTghiSo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCTghiSo.Size = new System.Drawing.Size(88, 20);
            this.txtCTghiSo.TabIndex = 19;
            // 
            // lblTyLE
            // 
            this.lblTyLE.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTyLE.Location = new System.Drawing.Point(549, 25);
            this.lblTyLE.Name = "lblTyLE";
            this.lblTyLE.Size = new System.Drawing.Size(46, 14);
            this.lblTyLE.TabIndex = 6;
            this.lblTyLE.Text = "Tỷ lệ %";
            // 
            // txtThanhtien
            // 
            this.txtThanhtien.EditValue = "###,###";
            this.txtThanhtien.EnterMoveNextControl = true;
            this.txtThanhtien.Location = new System.Drawing.Point(211, 44);
            this.txtThanhtien.Name = "txtThanhtien";
            this.txtThanhtien.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtThanhtien.Properties.Appearance.Options.UseFont = true;
            this.txtThanhtien.Properties.Appearance.Options.UseTextOptions = true;
            this.txtThanhtien.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtThanhtien.Size = new System.Drawing.Size(100, 20);
            this.txtThanhtien.TabIndex = 18;
            this.txtThanhtien.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThanhtien_KeyPress);
            this.txtThanhtien.Leave += new System.EventHandler(this.txtThanhtien_Leave);
            // 
            // txtSoluong
            // 
            this.txtSoluong.EditValue = "###,###";
            this.txtSoluong.EnterMoveNextControl = true;
            this.txtSoluong.Location = new System.Drawing.Point(117, 44);
            this.txtSoluong.Name = "txtSoluong";
            this.txtSoluong.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtSoluong.Properties.Appearance.Options.UseFont = true;
            this.txtSoluong.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSoluong.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSoluong.Size = new System.Drawing.Size(88, 20);
            this.txtSoluong.TabIndex = 17;
            this.txtSoluong.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSoluong_KeyPress);
            this.txtSoluong.Leave += new System.EventHandler(this.txtSoluong_Leave);
            // 
            // txtDongia
            // 
            this.txtDongia.EditValue = "###,###";
            this.txtDongia.EnterMoveNextControl = true;
            this.txtDongia.Location = new System.Drawing.Point(6, 44);
            this.txtDongia.Name = "txtDongia";
            this.txtDongia.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtDongia.Properties.Appearance.Options.UseFont = true;
            this.txtDongia.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDongia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDongia.Size = new System.Drawing.Size(105, 20);
            this.txtDongia.TabIndex = 16;
            this.txtDongia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDongia_KeyPress);
            this.txtDongia.Leave += new System.EventHandler(this.txtDongia_Leave);
            // 
            // lblTTien
            // 
            this.lblTTien.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTTien.Location = new System.Drawing.Point(244, 25);
            this.lblTTien.Name = "lblTTien";
            this.lblTTien.Size = new System.Drawing.Size(67, 14);
            this.lblTTien.TabIndex = 2;
            this.lblTTien.Text = "Thành tiền";
            // 
            // lblSL
            // 
            this.lblSL.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSL.Location = new System.Drawing.Point(144, 24);
            this.lblSL.Name = "lblSL";
            this.lblSL.Size = new System.Drawing.Size(55, 14);
            this.lblSL.TabIndex = 1;
            this.lblSL.Text = "Số lượng";
            // 
            // lblDG
            // 
            this.lblDG.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDG.Location = new System.Drawing.Point(43, 25);
            this.lblDG.Name = "lblDG";
            this.lblDG.Size = new System.Drawing.Size(48, 14);
            this.lblDG.TabIndex = 0;
            this.lblDG.Text = "Đơn giá";
            // 
            // gcSoSeTheHien
            // 
            this.gcSoSeTheHien.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSoSeTheHien.AppearanceCaption.Options.UseFont = true;
            this.gcSoSeTheHien.Controls.Add(this.lblDiengiai);
            this.gcSoSeTheHien.Controls.Add(this.lblThanhtien);
            this.gcSoSeTheHien.Controls.Add(this.lblSoluong);
            this.gcSoSeTheHien.Controls.Add(this.lblDongia);
            this.gcSoSeTheHien.Location = new System.Drawing.Point(3, 78);
            this.gcSoSeTheHien.Name = "gcSoSeTheHien";
            this.gcSoSeTheHien.Size = new System.Drawing.Size(614, 109);
            this.gcSoSeTheHien.TabIndex = 44;
            this.gcSoSeTheHien.Text = "Số sẽ thể hiện";
            // 
            // lblDiengiai
            // 
            this.lblDiengiai.AllowHtmlString = true;
            this.lblDiengiai.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDiengiai.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblDiengiai.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblDiengiai.Location = new System.Drawing.Point(6, 40);
            this.lblDiengiai.Name = "lblDiengiai";
            this.lblDiengiai.Size = new System.Drawing.Size(604, 62);
            this.lblDiengiai.TabIndex = 3;
            this.lblDiengiai.Text = "<u>Ví dụ:</u> \r\n- Muốn đơn giá thể hiện là 12.512 thì gõ ở ô định dạng đơn giá là:" +
    "   ###,###\r\n- Muốn thể hiện phần thập phân như 0,003; 0,03; 0,3 thì ở ô định dạng" +
    " gõ vào: ###,###0.000";
            // 
            // lblThanhtien
            // 
            this.lblThanhtien.Appearance.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblThanhtien.Location = new System.Drawing.Point(239, 26);
            this.lblThanhtien.Name = "lblThanhtien";
            this.lblThanhtien.Size = new System.Drawing.Size(72, 14);
            this.lblThanhtien.TabIndex = 2;
            this.lblThanhtien.Text = "12512000";
            // 
            // lblSoluong
            // 
            this.lblSoluong.Appearance.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblSoluong.Location = new System.Drawing.Point(144, 26);
            this.lblSoluong.Name = "lblSoluong";
            this.lblSoluong.Size = new System.Drawing.Size(36, 14);
            this.lblSoluong.TabIndex = 1;
            this.lblSoluong.Text = "1000";
            // 
            // lblDongia
            // 
            this.lblDongia.Appearance.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblDongia.Location = new System.Drawing.Point(40, 25);
            this.lblDongia.Name = "lblDongia";
            this.lblDongia.Size = new System.Drawing.Size(45, 14);
            this.lblDongia.TabIndex = 0;
            this.lblDongia.Text = "12512";
            // 
            // gcTAX24
            // 
            this.gcTAX24.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTAX24.AppearanceCaption.Options.UseFont = true;
            this.gcTAX24.Controls.Add(this.txtTax24Password);
            this.gcTAX24.Controls.Add(this.txtTax24Username);
            this.gcTAX24.Controls.Add(this.lblPass);
            this.gcTAX24.Controls.Add(this.lblTen);
            this.gcTAX24.Location = new System.Drawing.Point(1037, 479);
            this.gcTAX24.Name = "gcTAX24";
            this.gcTAX24.Size = new System.Drawing.Size(387, 95);
            this.gcTAX24.TabIndex = 45;
            this.gcTAX24.Text = "Tax 24 Account";
            this.gcTAX24.Visible = false;
            // 
            // txtTax24Password
            // 
            this.txtTax24Password.Location = new System.Drawing.Point(138, 65);
            this.txtTax24Password.Name = "txtTax24Password";
            this.txtTax24Password.Properties.PasswordChar = '*';
            this.txtTax24Password.Size = new System.Drawing.Size(140, 20);
            this.txtTax24Password.TabIndex = 4;
            // 
            // txtTax24Username
            // 
            this.txtTax24Username.Location = new System.Drawing.Point(138, 39);
            this.txtTax24Username.Name = "txtTax24Username";
            this.txtTax24Username.Size = new System.Drawing.Size(218, 20);
            this.txtTax24Username.TabIndex = 4;
            // 
            // lblPass
            // 
            this.lblPass.AllowHtmlString = true;
            this.lblPass.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblPass.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblPass.Location = new System.Drawing.Point(72, 66);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(58, 14);
            this.lblPass.TabIndex = 3;
            this.lblPass.Text = "Mật khẩu";
            // 
            // lblTen
            // 
            this.lblTen.AllowHtmlString = true;
            this.lblTen.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblTen.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblTen.Location = new System.Drawing.Point(32, 39);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(100, 14);
            this.lblTen.TabIndex = 3;
            this.lblTen.Text = "Tên đăng nhập:";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(2, "deletered.png");
            this.imageCollection1.Images.SetKeyName(3, "exit.png");
            this.imageCollection1.Images.SetKeyName(4, "provider_small.png");
            this.imageCollection1.Images.SetKeyName(5, "Search-green-32.png");
            this.imageCollection1.Images.SetKeyName(6, "vista_icons_07.png");
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.ImageIndex = 3;
            this.sbtnThoat.ImageList = this.imageCollection1;
            this.sbtnThoat.Location = new System.Drawing.Point(642, 72);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 40);
            this.sbtnThoat.TabIndex = 40;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnGhi
            // 
            this.sbtnGhi.ImageIndex = 1;
            this.sbtnGhi.ImageList = this.imageCollection1;
            this.sbtnGhi.Location = new System.Drawing.Point(642, 23);
            this.sbtnGhi.Name = "sbtnGhi";
            this.sbtnGhi.Size = new System.Drawing.Size(100, 40);
            this.sbtnGhi.TabIndex = 39;
            this.sbtnGhi.Text = "&Ghi lại";
            this.sbtnGhi.Click += new System.EventHandler(this.sbtnGhi_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "JPG files|*.jpg|BMP files|*.bmp|Gif files|*.gif|PNG files|*.png";
            // 
            // sbtnNamTC
            // 
            this.sbtnNamTC.ImageIndex = 6;
            this.sbtnNamTC.ImageList = this.imageCollection1;
            this.sbtnNamTC.Location = new System.Drawing.Point(642, 118);
            this.sbtnNamTC.Name = "sbtnNamTC";
            this.sbtnNamTC.Size = new System.Drawing.Size(100, 40);
            this.sbtnNamTC.TabIndex = 46;
            this.sbtnNamTC.Text = "&Quản lý";
            this.sbtnNamTC.Click += new System.EventHandler(this.sbtnNamTC_Click);
            // 
            // frmSYS_Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 606);
            this.Controls.Add(this.sbtnNamTC);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnGhi);
            this.Controls.Add(this.Tab);
            this.Controls.Add(this.gcTAX24);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSYS_Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông tin đơn vị sử dụng";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Tab)).EndInit();
            this.Tab.ResumeLayout(false);
            this.tabThongTinCoBan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcThongTinChung)).EndInit();
            this.gcThongTinChung.ResumeLayout(false);
            this.gcThongTinChung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueChucdanhkt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThukho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThuquy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoilap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChucdanh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKTT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDATA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguoiky.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgayBD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNamTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMST_DV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDienthoai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiachi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMST_captren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenSD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDonvi_captren.Properties)).EndInit();
            this.tabCoQuanThue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcThongTinDLThue)).EndInit();
            this.gcThongTinDLThue.ResumeLayout(false);
            this.gcThongTinDLThue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNVIEN_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNGAY_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHD_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMAIL_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAX_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTP_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQH_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDC_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMST_DL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tabTLKhac.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTLKhac)).EndInit();
            this.gcTLKhac.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstChkTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grBackup)).EndInit();
            this.grBackup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGioBK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgKieuBK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grDocso)).EndInit();
            this.grDocso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgDocbill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTL)).EndInit();
            this.gcTL.ResumeLayout(false);
            this.gcTL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeThongTk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCTghiSo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThanhtien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoluong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDongia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSoSeTheHien)).EndInit();
            this.gcSoSeTheHien.ResumeLayout(false);
            this.gcSoSeTheHien.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTAX24)).EndInit();
            this.gcTAX24.ResumeLayout(false);
            this.gcTAX24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax24Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax24Username.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
