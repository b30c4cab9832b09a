namespace MIVAVEL.View
{
    partial class frmImportHoadonXLS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportHoadonXLS));
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdFile = new DevExpress.XtraEditors.GroupControl();
            this.rgLuachon = new DevExpress.XtraEditors.RadioGroup();
            this.lblDenHang = new System.Windows.Forms.Label();
            this.lblTuhang = new System.Windows.Forms.Label();
            this.txtDen = new DevExpress.XtraEditors.TextEdit();
            this.txtTu = new DevExpress.XtraEditors.TextEdit();
            this.sbtnNapDL = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lueSW = new DevExpress.XtraEditors.LookUpEdit();
            this.labelChonSheets = new DevExpress.XtraEditors.LabelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.txtBrow = new DevExpress.XtraEditors.ButtonEdit();
            this.tabImport = new DevExpress.XtraTab.XtraTabControl();
            this.tabeBill = new DevExpress.XtraTab.XtraTabPage();
            this.gcImport = new DevExpress.XtraGrid.GridControl();
            this.gvwImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKyhieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMauSo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSoHDon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNgayky = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNguoimua = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDiachi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHTTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMaVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTien = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTienVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTienCKhau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNgoaite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTygia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTienNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGhichu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabNote = new DevExpress.XtraTab.XtraTabPage();
            this.gcCTGHISO = new DevExpress.XtraGrid.GridControl();
            this.gvCTGHISO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcTT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcNgaygs = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcNgayct = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcDESC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcSoTien = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcThueGTGT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTienThue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTTNO = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcSOCT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTKNO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcMaNO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTenNO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcDoituong = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcDiachi1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcVeviec = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcNhang = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTTCO = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcSOCT2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTKCO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcMaCO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTenCO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcDoituong2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcDiachi2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcVeviec2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTK2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTenNH2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTTKHAC = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcSoUNC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcNgayUNC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcMaNV = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcTenNV = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcXx = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).BeginInit();
            this.grdFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgLuachon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabImport)).BeginInit();
            this.tabImport.SuspendLayout();
            this.tabeBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTien)).BeginInit();
            this.tabNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCTGHISO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCTGHISO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.grdFile);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.tabImport);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1255, 577);
            this.splitContainerControl2.SplitterPosition = 69;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // grdFile
            // 
            this.grdFile.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.grdFile.Appearance.Options.UseFont = true;
            this.grdFile.Controls.Add(this.rgLuachon);
            this.grdFile.Controls.Add(this.lblDenHang);
            this.grdFile.Controls.Add(this.lblTuhang);
            this.grdFile.Controls.Add(this.txtDen);
            this.grdFile.Controls.Add(this.txtTu);
            this.grdFile.Controls.Add(this.sbtnNapDL);
            this.grdFile.Controls.Add(this.lueSW);
            this.grdFile.Controls.Add(this.labelChonSheets);
            this.grdFile.Controls.Add(this.sbtnThoat);
            this.grdFile.Controls.Add(this.sbtnChon);
            this.grdFile.Controls.Add(this.txtBrow);
            this.grdFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFile.Location = new System.Drawing.Point(0, 0);
            this.grdFile.Name = "grdFile";
            this.grdFile.Size = new System.Drawing.Size(1255, 69);
            this.grdFile.TabIndex = 0;
            this.grdFile.Text = "Tệp tin Excel";
            // 
            // rgLuachon
            // 
            this.rgLuachon.Location = new System.Drawing.Point(485, 26);
            this.rgLuachon.Name = "rgLuachon";
            this.rgLuachon.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.rgLuachon.Properties.Appearance.Options.UseFont = true;
            this.rgLuachon.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Bảng rút gọn"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Bảng chi tiết"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Hoá đơn bán ra")});
            this.rgLuachon.Size = new System.Drawing.Size(411, 33);
            this.rgLuachon.TabIndex = 15;
            this.rgLuachon.SelectedIndexChanged += new System.EventHandler(this.rgLuachon_SelectedIndexChanged);
            // 
            // lblDenHang
            // 
            this.lblDenHang.AutoSize = true;
            this.lblDenHang.Location = new System.Drawing.Point(373, 46);
            this.lblDenHang.Name = "lblDenHang";
            this.lblDenHang.Size = new System.Drawing.Size(54, 13);
            this.lblDenHang.TabIndex = 13;
            this.lblDenHang.Text = "Đến hàng";
            // 
            // lblTuhang
            // 
            this.lblTuhang.AutoSize = true;
            this.lblTuhang.Location = new System.Drawing.Point(267, 46);
            this.lblTuhang.Name = "lblTuhang";
            this.lblTuhang.Size = new System.Drawing.Size(47, 13);
            this.lblTuhang.TabIndex = 14;
            this.lblTuhang.Text = "Từ hàng";
            // 
            // txtDen
            // 
            this.txtDen.EditValue = "3";
            this.txtDen.Location = new System.Drawing.Point(433, 43);
            this.txtDen.Name = "txtDen";
            this.txtDen.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtDen.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txtDen.Properties.Appearance.Options.UseBackColor = true;
            this.txtDen.Properties.Appearance.Options.UseFont = true;
            this.txtDen.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDen.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDen.Size = new System.Drawing.Size(46, 22);
            this.txtDen.TabIndex = 11;
            // 
            // txtTu
            // 
            this.txtTu.EditValue = "2";
            this.txtTu.Location = new System.Drawing.Point(321, 43);
            this.txtTu.Name = "txtTu";
            this.txtTu.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtTu.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.txtTu.Properties.Appearance.Options.UseBackColor = true;
            this.txtTu.Properties.Appearance.Options.UseFont = true;
            this.txtTu.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTu.Size = new System.Drawing.Size(46, 22);
            this.txtTu.TabIndex = 12;
            // 
            // sbtnNapDL
            // 
            this.sbtnNapDL.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnNapDL.Appearance.Options.UseFont = true;
            this.sbtnNapDL.AutoWidthInLayoutControl = true;
            this.sbtnNapDL.ImageIndex = 3;
            this.sbtnNapDL.ImageList = this.imageCollection1;
            this.sbtnNapDL.Location = new System.Drawing.Point(923, 24);
            this.sbtnNapDL.Name = "sbtnNapDL";
            this.sbtnNapDL.Size = new System.Drawing.Size(100, 40);
            this.sbtnNapDL.TabIndex = 10;
            this.sbtnNapDL.Text = "&Nạp DL";
            this.sbtnNapDL.Click += new System.EventHandler(this.sbtnNapDL_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "deletered.png");
            this.imageCollection1.Images.SetKeyName(2, "exit.png");
            this.imageCollection1.Images.SetKeyName(3, "refresh_2.png");
            // 
            // lueSW
            // 
            this.lueSW.Location = new System.Drawing.Point(98, 45);
            this.lueSW.Name = "lueSW";
            this.lueSW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueSW.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 30, "Tên bảng (Name)"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ITEM", "ITEM", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.lueSW.Properties.DisplayMember = "Name";
            this.lueSW.Properties.NullText = "Sheets1";
            this.lueSW.Properties.ValueMember = "ITEM";
            this.lueSW.Size = new System.Drawing.Size(162, 20);
            this.lueSW.TabIndex = 9;
            this.lueSW.EditValueChanged += new System.EventHandler(this.lueSW_EditValueChanged);
            // 
            // labelChonSheets
            // 
            this.labelChonSheets.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelChonSheets.Location = new System.Drawing.Point(5, 46);
            this.labelChonSheets.Name = "labelChonSheets";
            this.labelChonSheets.Size = new System.Drawing.Size(86, 14);
            this.labelChonSheets.TabIndex = 8;
            this.labelChonSheets.Text = "Chọn Sheets:";
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnThoat.Appearance.Options.UseFont = true;
            this.sbtnThoat.AutoWidthInLayoutControl = true;
            this.sbtnThoat.ImageIndex = 2;
            this.sbtnThoat.ImageList = this.imageCollection1;
            this.sbtnThoat.Location = new System.Drawing.Point(1029, 24);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 40);
            this.sbtnThoat.TabIndex = 7;
            this.sbtnThoat.Text = "&Bỏ qua";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnChon
            // 
            this.sbtnChon.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnChon.Appearance.Options.UseFont = true;
            this.sbtnChon.AutoWidthInLayoutControl = true;
            this.sbtnChon.ImageIndex = 0;
            this.sbtnChon.ImageList = this.imageCollection1;
            this.sbtnChon.Location = new System.Drawing.Point(1134, 24);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 40);
            this.sbtnChon.TabIndex = 6;
            this.sbtnChon.Text = "&Nhập";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // txtBrow
            // 
            this.txtBrow.Location = new System.Drawing.Point(3, 23);
            this.txtBrow.Name = "txtBrow";
            this.txtBrow.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.txtBrow.Properties.Appearance.Options.UseFont = true;
            this.txtBrow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBrow.Size = new System.Drawing.Size(476, 20);
            this.txtBrow.TabIndex = 0;
            this.txtBrow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBrow_ButtonClick);
            // 
            // tabImport
            // 
            this.tabImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabImport.Location = new System.Drawing.Point(0, 0);
            this.tabImport.Name = "tabImport";
            this.tabImport.SelectedTabPage = this.tabeBill;
            this.tabImport.Size = new System.Drawing.Size(1255, 503);
            this.tabImport.TabIndex = 1;
            this.tabImport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabeBill,
            this.tabNote});
            // 
            // tabeBill
            // 
            this.tabeBill.Controls.Add(this.gcImport);
            this.tabeBill.Name = "tabeBill";
            this.tabeBill.Size = new System.Drawing.Size(1249, 475);
            this.tabeBill.Text = "Hoá đơn điện tử";
            // 
            // gcImport
            // 
            this.gcImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImport.Location = new System.Drawing.Point(0, 0);
            this.gcImport.MainView = this.gvwImport;
            this.gcImport.Name = "gcImport";
            this.gcImport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtTien});
            this.gcImport.Size = new System.Drawing.Size(1249, 475);
            this.gcImport.TabIndex = 0;
            this.gcImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwImport});
            this.gcImport.Click += new System.EventHandler(this.gcImport_Click);
            // 
            // gvwImport
            // 
            this.gvwImport.ColumnPanelRowHeight = 36;
            this.gvwImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSTT,
            this.gcKyhieu,
            this.gcMauSo,
            this.gcSoHDon,
            this.gcNgayky,
            this.gcNguoimua,
            this.gcTenDT,
            this.gcMST,
            this.gcDiachi,
            this.gcHTTT,
            this.gcMaVT,
            this.gcTenVT,
            this.gcDVT,
            this.gcGia,
            this.gcSL,
            this.gcTien,
            this.gcVAT,
            this.gcTienVAT,
            this.gcTienCKhau,
            this.gcNgoaite,
            this.gcTygia,
            this.gcTienNT,
            this.gcGhichu,
            this.gcX});
            this.gvwImport.GridControl = this.gcImport;
            this.gvwImport.Name = "gvwImport";
            this.gvwImport.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwImport.OptionsView.ColumnAutoWidth = false;
            this.gvwImport.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvwImport.OptionsView.ShowGroupPanel = false;
            this.gvwImport.RowHeight = 26;
            // 
            // gcSTT
            // 
            this.gcSTT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSTT.AppearanceCell.Options.UseFont = true;
            this.gcSTT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSTT.AppearanceHeader.Options.UseFont = true;
            this.gcSTT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSTT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSTT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSTT.Caption = "STT";
            this.gcSTT.FieldName = "STT";
            this.gcSTT.Name = "gcSTT";
            this.gcSTT.OptionsColumn.AllowEdit = false;
            this.gcSTT.Visible = true;
            this.gcSTT.VisibleIndex = 0;
            this.gcSTT.Width = 53;
            // 
            // gcKyhieu
            // 
            this.gcKyhieu.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcKyhieu.AppearanceCell.Options.UseFont = true;
            this.gcKyhieu.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcKyhieu.AppearanceHeader.Options.UseFont = true;
            this.gcKyhieu.AppearanceHeader.Options.UseTextOptions = true;
            this.gcKyhieu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcKyhieu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcKyhieu.Caption = "Ký hiệu";
            this.gcKyhieu.FieldName = "KY_HIEU";
            this.gcKyhieu.Name = "gcKyhieu";
            this.gcKyhieu.OptionsColumn.AllowEdit = false;
            this.gcKyhieu.Visible = true;
            this.gcKyhieu.VisibleIndex = 2;
            this.gcKyhieu.Width = 110;
            // 
            // gcMauSo
            // 
            this.gcMauSo.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMauSo.AppearanceCell.Options.UseFont = true;
            this.gcMauSo.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMauSo.AppearanceHeader.Options.UseFont = true;
            this.gcMauSo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMauSo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMauSo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMauSo.Caption = "Mẫu số";
            this.gcMauSo.FieldName = "MAU_SO";
            this.gcMauSo.Name = "gcMauSo";
            this.gcMauSo.OptionsColumn.AllowEdit = false;
            this.gcMauSo.Visible = true;
            this.gcMauSo.VisibleIndex = 1;
            this.gcMauSo.Width = 125;
            // 
            // gcSoHDon
            // 
            this.gcSoHDon.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSoHDon.AppearanceCell.Options.UseFont = true;
            this.gcSoHDon.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSoHDon.AppearanceHeader.Options.UseFont = true;
            this.gcSoHDon.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSoHDon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSoHDon.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSoHDon.Caption = "Số hoá đơn";
            this.gcSoHDon.FieldName = "SO_HD";
            this.gcSoHDon.Name = "gcSoHDon";
            this.gcSoHDon.OptionsColumn.AllowEdit = false;
            this.gcSoHDon.Visible = true;
            this.gcSoHDon.VisibleIndex = 3;
            this.gcSoHDon.Width = 140;
            // 
            // gcNgayky
            // 
            this.gcNgayky.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgayky.AppearanceCell.Options.UseFont = true;
            this.gcNgayky.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNgayky.AppearanceHeader.Options.UseFont = true;
            this.gcNgayky.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNgayky.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgayky.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNgayky.Caption = "Ngày ký";
            this.gcNgayky.FieldName = "NGAY_HD";
            this.gcNgayky.Name = "gcNgayky";
            this.gcNgayky.OptionsColumn.AllowEdit = false;
            this.gcNgayky.Visible = true;
            this.gcNgayky.VisibleIndex = 4;
            this.gcNgayky.Width = 140;
            // 
            // gcNguoimua
            // 
            this.gcNguoimua.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNguoimua.AppearanceCell.Options.UseFont = true;
            this.gcNguoimua.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNguoimua.AppearanceHeader.Options.UseFont = true;
            this.gcNguoimua.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNguoimua.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNguoimua.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNguoimua.Caption = "Người mua";
            this.gcNguoimua.FieldName = "HO_TEN";
            this.gcNguoimua.Name = "gcNguoimua";
            this.gcNguoimua.OptionsColumn.AllowEdit = false;
            this.gcNguoimua.Visible = true;
            this.gcNguoimua.VisibleIndex = 5;
            this.gcNguoimua.Width = 204;
            // 
            // gcTenDT
            // 
            this.gcTenDT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenDT.AppearanceCell.Options.UseFont = true;
            this.gcTenDT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenDT.AppearanceHeader.Options.UseFont = true;
            this.gcTenDT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenDT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenDT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenDT.Caption = "Đơn vị";
            this.gcTenDT.FieldName = "TEN_DT";
            this.gcTenDT.Name = "gcTenDT";
            this.gcTenDT.OptionsColumn.AllowEdit = false;
            this.gcTenDT.Visible = true;
            this.gcTenDT.VisibleIndex = 6;
            this.gcTenDT.Width = 429;
            // 
            // gcMST
            // 
            this.gcMST.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMST.AppearanceCell.Options.UseFont = true;
            this.gcMST.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMST.AppearanceHeader.Options.UseFont = true;
            this.gcMST.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMST.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMST.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMST.Caption = "MST";
            this.gcMST.FieldName = "MST";
            this.gcMST.Name = "gcMST";
            this.gcMST.OptionsColumn.AllowEdit = false;
            this.gcMST.Visible = true;
            this.gcMST.VisibleIndex = 7;
            this.gcMST.Width = 164;
            // 
            // gcDiachi
            // 
            this.gcDiachi.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDiachi.AppearanceCell.Options.UseFont = true;
            this.gcDiachi.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDiachi.AppearanceHeader.Options.UseFont = true;
            this.gcDiachi.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDiachi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDiachi.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDiachi.Caption = "Địa chỉ";
            this.gcDiachi.FieldName = "DIA_CHI";
            this.gcDiachi.Name = "gcDiachi";
            this.gcDiachi.OptionsColumn.AllowEdit = false;
            this.gcDiachi.Visible = true;
            this.gcDiachi.VisibleIndex = 8;
            this.gcDiachi.Width = 311;
            // 
            // gcHTTT
            // 
            this.gcHTTT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcHTTT.AppearanceCell.Options.UseFont = true;
            this.gcHTTT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcHTTT.AppearanceHeader.Options.UseFont = true;
            this.gcHTTT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHTTT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHTTT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcHTTT.Caption = "HTTT";
            this.gcHTTT.FieldName = "HTTT";
            this.gcHTTT.Name = "gcHTTT";
            this.gcHTTT.OptionsColumn.AllowEdit = false;
            this.gcHTTT.Visible = true;
            this.gcHTTT.VisibleIndex = 9;
            this.gcHTTT.Width = 203;
            // 
            // gcMaVT
            // 
            this.gcMaVT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMaVT.AppearanceCell.Options.UseFont = true;
            this.gcMaVT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMaVT.AppearanceHeader.Options.UseFont = true;
            this.gcMaVT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMaVT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMaVT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMaVT.Caption = "Mã VT";
            this.gcMaVT.FieldName = "MA_VT";
            this.gcMaVT.Name = "gcMaVT";
            this.gcMaVT.OptionsColumn.AllowEdit = false;
            this.gcMaVT.Visible = true;
            this.gcMaVT.VisibleIndex = 10;
            this.gcMaVT.Width = 185;
            // 
            // gcTenVT
            // 
            this.gcTenVT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenVT.AppearanceCell.Options.UseFont = true;
            this.gcTenVT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenVT.AppearanceHeader.Options.UseFont = true;
            this.gcTenVT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenVT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenVT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenVT.Caption = "Tên VT, hàng hoá";
            this.gcTenVT.FieldName = "TEN_VT";
            this.gcTenVT.Name = "gcTenVT";
            this.gcTenVT.OptionsColumn.AllowEdit = false;
            this.gcTenVT.Visible = true;
            this.gcTenVT.VisibleIndex = 11;
            this.gcTenVT.Width = 411;
            // 
            // gcDVT
            // 
            this.gcDVT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDVT.AppearanceCell.Options.UseFont = true;
            this.gcDVT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDVT.AppearanceHeader.Options.UseFont = true;
            this.gcDVT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDVT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDVT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDVT.Caption = "DV tính";
            this.gcDVT.FieldName = "DV_TINH";
            this.gcDVT.Name = "gcDVT";
            this.gcDVT.OptionsColumn.AllowEdit = false;
            this.gcDVT.Visible = true;
            this.gcDVT.VisibleIndex = 12;
            this.gcDVT.Width = 114;
            // 
            // gcGia
            // 
            this.gcGia.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcGia.AppearanceCell.Options.UseFont = true;
            this.gcGia.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcGia.AppearanceHeader.Options.UseFont = true;
            this.gcGia.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcGia.Caption = "Đơn giá";
            this.gcGia.ColumnEdit = this.txtTien;
            this.gcGia.FieldName = "DON_GIA";
            this.gcGia.Name = "gcGia";
            this.gcGia.OptionsColumn.AllowEdit = false;
            this.gcGia.Visible = true;
            this.gcGia.VisibleIndex = 13;
            this.gcGia.Width = 148;
            // 
            // txtTien
            // 
            this.txtTien.AutoHeight = false;
            this.txtTien.DisplayFormat.FormatString = "n0";
            this.txtTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTien.EditFormat.FormatString = "n0";
            this.txtTien.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTien.Name = "txtTien";
            // 
            // gcSL
            // 
            this.gcSL.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSL.AppearanceCell.Options.UseFont = true;
            this.gcSL.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSL.AppearanceHeader.Options.UseFont = true;
            this.gcSL.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSL.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSL.Caption = "Số lượng";
            this.gcSL.ColumnEdit = this.txtTien;
            this.gcSL.FieldName = "SO_LUONG";
            this.gcSL.Name = "gcSL";
            this.gcSL.OptionsColumn.AllowEdit = false;
            this.gcSL.Visible = true;
            this.gcSL.VisibleIndex = 14;
            this.gcSL.Width = 104;
            // 
            // gcTien
            // 
            this.gcTien.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTien.AppearanceCell.Options.UseFont = true;
            this.gcTien.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTien.AppearanceHeader.Options.UseFont = true;
            this.gcTien.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTien.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTien.Caption = "Thành tiền";
            this.gcTien.ColumnEdit = this.txtTien;
            this.gcTien.FieldName = "THANH_TIEN";
            this.gcTien.Name = "gcTien";
            this.gcTien.OptionsColumn.AllowEdit = false;
            this.gcTien.Visible = true;
            this.gcTien.VisibleIndex = 15;
            this.gcTien.Width = 194;
            // 
            // gcVAT
            // 
            this.gcVAT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcVAT.AppearanceCell.Options.UseFont = true;
            this.gcVAT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcVAT.AppearanceHeader.Options.UseFont = true;
            this.gcVAT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcVAT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcVAT.Caption = "% Thuế";
            this.gcVAT.ColumnEdit = this.txtTien;
            this.gcVAT.FieldName = "THUE_SUAT";
            this.gcVAT.Name = "gcVAT";
            this.gcVAT.OptionsColumn.AllowEdit = false;
            this.gcVAT.Visible = true;
            this.gcVAT.VisibleIndex = 16;
            this.gcVAT.Width = 90;
            // 
            // gcTienVAT
            // 
            this.gcTienVAT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTienVAT.AppearanceCell.Options.UseFont = true;
            this.gcTienVAT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTienVAT.AppearanceHeader.Options.UseFont = true;
            this.gcTienVAT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTienVAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTienVAT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTienVAT.Caption = "Tiền thuế";
            this.gcTienVAT.ColumnEdit = this.txtTien;
            this.gcTienVAT.FieldName = "THUE_VAT";
            this.gcTienVAT.Name = "gcTienVAT";
            this.gcTienVAT.OptionsColumn.AllowEdit = false;
            this.gcTienVAT.Visible = true;
            this.gcTienVAT.VisibleIndex = 17;
            this.gcTienVAT.Width = 207;
            // 
            // gcTienCKhau
            // 
            this.gcTienCKhau.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTienCKhau.AppearanceCell.Options.UseFont = true;
            this.gcTienCKhau.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTienCKhau.AppearanceHeader.Options.UseFont = true;
            this.gcTienCKhau.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTienCKhau.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTienCKhau.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTienCKhau.Caption = "Tiền CK";
            this.gcTienCKhau.ColumnEdit = this.txtTien;
            this.gcTienCKhau.FieldName = "TIEN_CK";
            this.gcTienCKhau.Name = "gcTienCKhau";
            this.gcTienCKhau.OptionsColumn.AllowEdit = false;
            this.gcTienCKhau.Visible = true;
            this.gcTienCKhau.VisibleIndex = 18;
            // 
            // gcNgoaite
            // 
            this.gcNgoaite.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgoaite.AppearanceCell.Options.UseFont = true;
            this.gcNgoaite.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNgoaite.AppearanceHeader.Options.UseFont = true;
            this.gcNgoaite.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNgoaite.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgoaite.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNgoaite.Caption = "Ngoại tệ";
            this.gcNgoaite.FieldName = "NGOAI_TE";
            this.gcNgoaite.Name = "gcNgoaite";
            this.gcNgoaite.OptionsColumn.AllowEdit = false;
            this.gcNgoaite.Visible = true;
            this.gcNgoaite.VisibleIndex = 19;
            this.gcNgoaite.Width = 86;
            // 
            // gcTygia
            // 
            this.gcTygia.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTygia.AppearanceCell.Options.UseFont = true;
            this.gcTygia.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTygia.AppearanceHeader.Options.UseFont = true;
            this.gcTygia.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTygia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTygia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTygia.Caption = "Tỷ giá";
            this.gcTygia.ColumnEdit = this.txtTien;
            this.gcTygia.FieldName = "TY_GIA";
            this.gcTygia.Name = "gcTygia";
            this.gcTygia.OptionsColumn.AllowEdit = false;
            this.gcTygia.Visible = true;
            this.gcTygia.VisibleIndex = 20;
            this.gcTygia.Width = 105;
            // 
            // gcTienNT
            // 
            this.gcTienNT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTienNT.AppearanceCell.Options.UseFont = true;
            this.gcTienNT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTienNT.AppearanceHeader.Options.UseFont = true;
            this.gcTienNT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTienNT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTienNT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTienNT.Caption = "Tiền ngoại tệ";
            this.gcTienNT.ColumnEdit = this.txtTien;
            this.gcTienNT.FieldName = "TIEN_NTE";
            this.gcTienNT.Name = "gcTienNT";
            this.gcTienNT.OptionsColumn.AllowEdit = false;
            this.gcTienNT.Visible = true;
            this.gcTienNT.VisibleIndex = 21;
            this.gcTienNT.Width = 171;
            // 
            // gcGhichu
            // 
            this.gcGhichu.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcGhichu.AppearanceCell.Options.UseFont = true;
            this.gcGhichu.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcGhichu.AppearanceHeader.Options.UseFont = true;
            this.gcGhichu.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGhichu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGhichu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcGhichu.Caption = "Ghi chú";
            this.gcGhichu.FieldName = "GHI_CHU";
            this.gcGhichu.Name = "gcGhichu";
            this.gcGhichu.OptionsColumn.AllowEdit = false;
            this.gcGhichu.Visible = true;
            this.gcGhichu.VisibleIndex = 22;
            this.gcGhichu.Width = 327;
            // 
            // gcX
            // 
            this.gcX.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcX.AppearanceCell.Options.UseFont = true;
            this.gcX.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcX.AppearanceHeader.Options.UseFont = true;
            this.gcX.AppearanceHeader.Options.UseTextOptions = true;
            this.gcX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcX.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcX.Caption = "X";
            this.gcX.FieldName = "X";
            this.gcX.Name = "gcX";
            this.gcX.OptionsColumn.AllowEdit = false;
            this.gcX.Visible = true;
            this.gcX.VisibleIndex = 23;
            // 
            // tabNote
            // 
            this.tabNote.Controls.Add(this.gcCTGHISO);
            this.tabNote.Name = "tabNote";
            this.tabNote.Size = new System.Drawing.Size(1249, 475);
            this.tabNote.Text = "Chứng từ thu chi";
            // 
            // gcCTGHISO
            // 
            this.gcCTGHISO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCTGHISO.Location = new System.Drawing.Point(0, 0);
            this.gcCTGHISO.MainView = this.gvCTGHISO;
            this.gcCTGHISO.Name = "gcCTGHISO";
            this.gcCTGHISO.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gcCTGHISO.Size = new System.Drawing.Size(1249, 475);
            this.gcCTGHISO.TabIndex = 1;
            this.gcCTGHISO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCTGHISO});
            // 
            // gvCTGHISO
            // 
            this.gvCTGHISO.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gcTTNO,
            this.gcTTCO,
            this.gcTTKHAC,
            this.gridBand2});
            this.gvCTGHISO.ColumnPanelRowHeight = 36;
            this.gvCTGHISO.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcTT,
            this.gcNgaygs,
            this.gcNgayct,
            this.gcDESC,
            this.gcSoTien,
            this.gcThueGTGT,
            this.gcTienThue,
            this.gcSOCT,
            this.gcTKNO,
            this.gcMaNO,
            this.gcTenNO,
            this.gcDoituong,
            this.gcDiachi1,
            this.gcVeviec,
            this.gcTK,
            this.gcNhang,
            this.gcSOCT2,
            this.gcTKCO,
            this.gcMaCO,
            this.gcTenCO,
            this.gcDoituong2,
            this.gcDiachi2,
            this.gcVeviec2,
            this.gcTK2,
            this.gcTenNH2,
            this.gcSoUNC,
            this.gcNgayUNC,
            this.gcMaNV,
            this.gcTenNV,
            this.gcXx});
            this.gvCTGHISO.GridControl = this.gcCTGHISO;
            this.gvCTGHISO.Name = "gvCTGHISO";
            this.gvCTGHISO.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvCTGHISO.OptionsView.ColumnAutoWidth = false;
            this.gvCTGHISO.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvCTGHISO.OptionsView.ShowGroupPanel = false;
            this.gvCTGHISO.RowHeight = 26;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridBand1.AppearanceHeader.ForeColor = System.Drawing.Color.Maroon;
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.AppearanceHeader.Options.UseForeColor = true;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "THÔNG TIN CHUNG";
            this.gridBand1.Columns.Add(this.gcTT);
            this.gridBand1.Columns.Add(this.gcNgaygs);
            this.gridBand1.Columns.Add(this.gcNgayct);
            this.gridBand1.Columns.Add(this.gcDESC);
            this.gridBand1.Columns.Add(this.gcSoTien);
            this.gridBand1.Columns.Add(this.gcThueGTGT);
            this.gridBand1.Columns.Add(this.gcTienThue);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 1025;
            // 
            // gcTT
            // 
            this.gcTT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTT.AppearanceCell.Options.UseFont = true;
            this.gcTT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTT.AppearanceHeader.Options.UseFont = true;
            this.gcTT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTT.Caption = "STT";
            this.gcTT.FieldName = "STT";
            this.gcTT.Name = "gcTT";
            this.gcTT.OptionsColumn.AllowEdit = false;
            this.gcTT.Visible = true;
            this.gcTT.Width = 58;
            // 
            // gcNgaygs
            // 
            this.gcNgaygs.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgaygs.AppearanceCell.Options.UseFont = true;
            this.gcNgaygs.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNgaygs.AppearanceHeader.Options.UseFont = true;
            this.gcNgaygs.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNgaygs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgaygs.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNgaygs.Caption = "Ngày ghi sổ";
            this.gcNgaygs.FieldName = "NGAYGS";
            this.gcNgaygs.Name = "gcNgaygs";
            this.gcNgaygs.OptionsColumn.AllowEdit = false;
            this.gcNgaygs.Visible = true;
            this.gcNgaygs.Width = 86;
            // 
            // gcNgayct
            // 
            this.gcNgayct.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgayct.AppearanceCell.Options.UseFont = true;
            this.gcNgayct.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNgayct.AppearanceHeader.Options.UseFont = true;
            this.gcNgayct.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNgayct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgayct.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNgayct.Caption = "Ngày chứng từ";
            this.gcNgayct.FieldName = "NGAYCT";
            this.gcNgayct.Name = "gcNgayct";
            this.gcNgayct.OptionsColumn.AllowEdit = false;
            this.gcNgayct.Visible = true;
            this.gcNgayct.Width = 94;
            // 
            // gcDESC
            // 
            this.gcDESC.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDESC.AppearanceCell.Options.UseFont = true;
            this.gcDESC.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDESC.AppearanceHeader.Options.UseFont = true;
            this.gcDESC.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDESC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDESC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDESC.Caption = "Nội dung diẽn giải";
            this.gcDESC.FieldName = "NOI_DUNG";
            this.gcDESC.Name = "gcDESC";
            this.gcDESC.OptionsColumn.AllowEdit = false;
            this.gcDESC.Visible = true;
            this.gcDESC.Width = 492;
            // 
            // gcSoTien
            // 
            this.gcSoTien.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSoTien.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.gcSoTien.AppearanceCell.Options.UseFont = true;
            this.gcSoTien.AppearanceCell.Options.UseForeColor = true;
            this.gcSoTien.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSoTien.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.gcSoTien.AppearanceHeader.Options.UseFont = true;
            this.gcSoTien.AppearanceHeader.Options.UseForeColor = true;
            this.gcSoTien.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSoTien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSoTien.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSoTien.Caption = "Số tiền";
            this.gcSoTien.DisplayFormat.FormatString = "n0";
            this.gcSoTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSoTien.FieldName = "TIEN";
            this.gcSoTien.Name = "gcSoTien";
            this.gcSoTien.OptionsColumn.AllowEdit = false;
            this.gcSoTien.Visible = true;
            this.gcSoTien.Width = 134;
            // 
            // gcThueGTGT
            // 
            this.gcThueGTGT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcThueGTGT.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.gcThueGTGT.AppearanceCell.Options.UseFont = true;
            this.gcThueGTGT.AppearanceCell.Options.UseForeColor = true;
            this.gcThueGTGT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcThueGTGT.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.gcThueGTGT.AppearanceHeader.Options.UseFont = true;
            this.gcThueGTGT.AppearanceHeader.Options.UseForeColor = true;
            this.gcThueGTGT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcThueGTGT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcThueGTGT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcThueGTGT.Caption = "Thuế VAT";
            this.gcThueGTGT.DisplayFormat.FormatString = "n0";
            this.gcThueGTGT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThueGTGT.FieldName = "THUE_VAT";
            this.gcThueGTGT.Name = "gcThueGTGT";
            this.gcThueGTGT.OptionsColumn.AllowEdit = false;
            this.gcThueGTGT.Visible = true;
            this.gcThueGTGT.Width = 68;
            // 
            // gcTienThue
            // 
            this.gcTienThue.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTienThue.AppearanceCell.ForeColor = System.Drawing.Color.Navy;
            this.gcTienThue.AppearanceCell.Options.UseFont = true;
            this.gcTienThue.AppearanceCell.Options.UseForeColor = true;
            this.gcTienThue.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTienThue.AppearanceHeader.ForeColor = System.Drawing.Color.Navy;
            this.gcTienThue.AppearanceHeader.Options.UseFont = true;
            this.gcTienThue.AppearanceHeader.Options.UseForeColor = true;
            this.gcTienThue.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTienThue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTienThue.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTienThue.Caption = "Tiền thuế";
            this.gcTienThue.DisplayFormat.FormatString = "n0";
            this.gcTienThue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTienThue.FieldName = "TIEN_THUE";
            this.gcTienThue.Name = "gcTienThue";
            this.gcTienThue.OptionsColumn.AllowEdit = false;
            this.gcTienThue.Visible = true;
            this.gcTienThue.Width = 93;
            // 
            // gcTTNO
            // 
            this.gcTTNO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTTNO.AppearanceHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.gcTTNO.AppearanceHeader.Options.UseFont = true;
            this.gcTTNO.AppearanceHeader.Options.UseForeColor = true;
            this.gcTTNO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTTNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTTNO.Caption = "THÔNG TIN GHI NỢ";
            this.gcTTNO.Columns.Add(this.gcSOCT);
            this.gcTTNO.Columns.Add(this.gcTKNO);
            this.gcTTNO.Columns.Add(this.gcMaNO);
            this.gcTTNO.Columns.Add(this.gcTenNO);
            this.gcTTNO.Columns.Add(this.gcDoituong);
            this.gcTTNO.Columns.Add(this.gcDiachi1);
            this.gcTTNO.Columns.Add(this.gcVeviec);
            this.gcTTNO.Columns.Add(this.gcTK);
            this.gcTTNO.Columns.Add(this.gcNhang);
            this.gcTTNO.MinWidth = 20;
            this.gcTTNO.Name = "gcTTNO";
            this.gcTTNO.Width = 1831;
            // 
            // gcSOCT
            // 
            this.gcSOCT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSOCT.AppearanceCell.Options.UseFont = true;
            this.gcSOCT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSOCT.AppearanceHeader.Options.UseFont = true;
            this.gcSOCT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSOCT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSOCT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSOCT.Caption = "Số CT Nợ";
            this.gcSOCT.FieldName = "SOCT";
            this.gcSOCT.Name = "gcSOCT";
            this.gcSOCT.OptionsColumn.AllowEdit = false;
            this.gcSOCT.Visible = true;
            this.gcSOCT.Width = 113;
            // 
            // gcTKNO
            // 
            this.gcTKNO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTKNO.AppearanceCell.Options.UseFont = true;
            this.gcTKNO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTKNO.AppearanceHeader.Options.UseFont = true;
            this.gcTKNO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTKNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTKNO.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTKNO.Caption = "TK ghi Nợ";
            this.gcTKNO.FieldName = "TK_NO";
            this.gcTKNO.Name = "gcTKNO";
            this.gcTKNO.OptionsColumn.AllowEdit = false;
            this.gcTKNO.Visible = true;
            this.gcTKNO.Width = 62;
            // 
            // gcMaNO
            // 
            this.gcMaNO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMaNO.AppearanceCell.Options.UseFont = true;
            this.gcMaNO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMaNO.AppearanceHeader.Options.UseFont = true;
            this.gcMaNO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMaNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMaNO.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMaNO.Caption = "Mã đối tượng ghi Nợ";
            this.gcMaNO.FieldName = "MA_CTNO";
            this.gcMaNO.Name = "gcMaNO";
            this.gcMaNO.OptionsColumn.AllowEdit = false;
            this.gcMaNO.Visible = true;
            this.gcMaNO.Width = 97;
            // 
            // gcTenNO
            // 
            this.gcTenNO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenNO.AppearanceCell.Options.UseFont = true;
            this.gcTenNO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenNO.AppearanceHeader.Options.UseFont = true;
            this.gcTenNO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenNO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenNO.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenNO.Caption = "Tên đối tượng ghi Nợ";
            this.gcTenNO.FieldName = "TEN_CTNO";
            this.gcTenNO.Name = "gcTenNO";
            this.gcTenNO.OptionsColumn.AllowEdit = false;
            this.gcTenNO.Visible = true;
            this.gcTenNO.Width = 324;
            // 
            // gcDoituong
            // 
            this.gcDoituong.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDoituong.AppearanceCell.Options.UseFont = true;
            this.gcDoituong.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDoituong.AppearanceHeader.Options.UseFont = true;
            this.gcDoituong.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDoituong.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDoituong.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDoituong.Caption = "Họ tên người giao dịch";
            this.gcDoituong.FieldName = "DOITUONG";
            this.gcDoituong.Name = "gcDoituong";
            this.gcDoituong.OptionsColumn.AllowEdit = false;
            this.gcDoituong.Visible = true;
            this.gcDoituong.Width = 171;
            // 
            // gcDiachi1
            // 
            this.gcDiachi1.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDiachi1.AppearanceCell.Options.UseFont = true;
            this.gcDiachi1.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDiachi1.AppearanceHeader.Options.UseFont = true;
            this.gcDiachi1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDiachi1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDiachi1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDiachi1.Caption = "Địa chỉ";
            this.gcDiachi1.FieldName = "DIACHI";
            this.gcDiachi1.Name = "gcDiachi1";
            this.gcDiachi1.OptionsColumn.AllowEdit = false;
            this.gcDiachi1.Visible = true;
            this.gcDiachi1.Width = 477;
            // 
            // gcVeviec
            // 
            this.gcVeviec.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcVeviec.AppearanceCell.Options.UseFont = true;
            this.gcVeviec.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcVeviec.AppearanceHeader.Options.UseFont = true;
            this.gcVeviec.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVeviec.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcVeviec.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcVeviec.Caption = "Về việc";
            this.gcVeviec.FieldName = "VEVIEC";
            this.gcVeviec.Name = "gcVeviec";
            this.gcVeviec.OptionsColumn.AllowEdit = false;
            this.gcVeviec.Visible = true;
            this.gcVeviec.Width = 343;
            // 
            // gcTK
            // 
            this.gcTK.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTK.AppearanceCell.Options.UseFont = true;
            this.gcTK.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTK.AppearanceHeader.Options.UseFont = true;
            this.gcTK.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTK.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTK.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTK.Caption = "TK ngân hàng";
            this.gcTK.FieldName = "TK";
            this.gcTK.Name = "gcTK";
            this.gcTK.OptionsColumn.AllowEdit = false;
            this.gcTK.Visible = true;
            this.gcTK.Width = 108;
            // 
            // gcNhang
            // 
            this.gcNhang.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNhang.AppearanceCell.Options.UseFont = true;
            this.gcNhang.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNhang.AppearanceHeader.Options.UseFont = true;
            this.gcNhang.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNhang.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNhang.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNhang.Caption = "Tên ngân hàng";
            this.gcNhang.FieldName = "NHang";
            this.gcNhang.Name = "gcNhang";
            this.gcNhang.OptionsColumn.AllowEdit = false;
            this.gcNhang.Visible = true;
            this.gcNhang.Width = 136;
            // 
            // gcTTCO
            // 
            this.gcTTCO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTTCO.AppearanceHeader.Options.UseFont = true;
            this.gcTTCO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTTCO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTTCO.Caption = "THÔNG TIN GHI CÓ";
            this.gcTTCO.Columns.Add(this.gcSOCT2);
            this.gcTTCO.Columns.Add(this.gcTKCO);
            this.gcTTCO.Columns.Add(this.gcMaCO);
            this.gcTTCO.Columns.Add(this.gcTenCO);
            this.gcTTCO.Columns.Add(this.gcDoituong2);
            this.gcTTCO.Columns.Add(this.gcDiachi2);
            this.gcTTCO.Columns.Add(this.gcVeviec2);
            this.gcTTCO.Columns.Add(this.gcTK2);
            this.gcTTCO.Columns.Add(this.gcTenNH2);
            this.gcTTCO.MinWidth = 20;
            this.gcTTCO.Name = "gcTTCO";
            this.gcTTCO.Width = 1731;
            // 
            // gcSOCT2
            // 
            this.gcSOCT2.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSOCT2.AppearanceCell.Options.UseFont = true;
            this.gcSOCT2.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSOCT2.AppearanceHeader.Options.UseFont = true;
            this.gcSOCT2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSOCT2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSOCT2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSOCT2.Caption = "Số CT ghi Có";
            this.gcSOCT2.FieldName = "SOCT2";
            this.gcSOCT2.Name = "gcSOCT2";
            this.gcSOCT2.OptionsColumn.AllowEdit = false;
            this.gcSOCT2.Visible = true;
            this.gcSOCT2.Width = 109;
            // 
            // gcTKCO
            // 
            this.gcTKCO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTKCO.AppearanceCell.Options.UseFont = true;
            this.gcTKCO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTKCO.AppearanceHeader.Options.UseFont = true;
            this.gcTKCO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTKCO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTKCO.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTKCO.Caption = "TK ghi có";
            this.gcTKCO.FieldName = "TK_CO";
            this.gcTKCO.Name = "gcTKCO";
            this.gcTKCO.OptionsColumn.AllowEdit = false;
            this.gcTKCO.Visible = true;
            this.gcTKCO.Width = 68;
            // 
            // gcMaCO
            // 
            this.gcMaCO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMaCO.AppearanceCell.Options.UseFont = true;
            this.gcMaCO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMaCO.AppearanceHeader.Options.UseFont = true;
            this.gcMaCO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMaCO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMaCO.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMaCO.Caption = "Mã đối tượng ghi Có";
            this.gcMaCO.FieldName = "MA_CTCO";
            this.gcMaCO.Name = "gcMaCO";
            this.gcMaCO.OptionsColumn.AllowEdit = false;
            this.gcMaCO.Visible = true;
            this.gcMaCO.Width = 91;
            // 
            // gcTenCO
            // 
            this.gcTenCO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenCO.AppearanceCell.Options.UseFont = true;
            this.gcTenCO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenCO.AppearanceHeader.Options.UseFont = true;
            this.gcTenCO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenCO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenCO.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenCO.Caption = "Tên đối tượng ghi Có";
            this.gcTenCO.FieldName = "TEN_CTCO";
            this.gcTenCO.Name = "gcTenCO";
            this.gcTenCO.OptionsColumn.AllowEdit = false;
            this.gcTenCO.Visible = true;
            this.gcTenCO.Width = 336;
            // 
            // gcDoituong2
            // 
            this.gcDoituong2.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDoituong2.AppearanceCell.Options.UseFont = true;
            this.gcDoituong2.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDoituong2.AppearanceHeader.Options.UseFont = true;
            this.gcDoituong2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDoituong2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDoituong2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDoituong2.Caption = "Họ tên người giao dịch";
            this.gcDoituong2.FieldName = "DOITUONG2";
            this.gcDoituong2.Name = "gcDoituong2";
            this.gcDoituong2.OptionsColumn.AllowEdit = false;
            this.gcDoituong2.Visible = true;
            this.gcDoituong2.Width = 142;
            // 
            // gcDiachi2
            // 
            this.gcDiachi2.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDiachi2.AppearanceCell.Options.UseFont = true;
            this.gcDiachi2.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDiachi2.AppearanceHeader.Options.UseFont = true;
            this.gcDiachi2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDiachi2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDiachi2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDiachi2.Caption = "Địa chỉ";
            this.gcDiachi2.FieldName = "DIACHI2";
            this.gcDiachi2.Name = "gcDiachi2";
            this.gcDiachi2.OptionsColumn.AllowEdit = false;
            this.gcDiachi2.Visible = true;
            this.gcDiachi2.Width = 311;
            // 
            // gcVeviec2
            // 
            this.gcVeviec2.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcVeviec2.AppearanceCell.Options.UseFont = true;
            this.gcVeviec2.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcVeviec2.AppearanceHeader.Options.UseFont = true;
            this.gcVeviec2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVeviec2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcVeviec2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcVeviec2.Caption = "Về việc";
            this.gcVeviec2.FieldName = "VEVIEC2";
            this.gcVeviec2.Name = "gcVeviec2";
            this.gcVeviec2.OptionsColumn.AllowEdit = false;
            this.gcVeviec2.Visible = true;
            this.gcVeviec2.Width = 327;
            // 
            // gcTK2
            // 
            this.gcTK2.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTK2.AppearanceCell.Options.UseFont = true;
            this.gcTK2.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTK2.AppearanceHeader.Options.UseFont = true;
            this.gcTK2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTK2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTK2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTK2.Caption = "TK Ngân hàng";
            this.gcTK2.FieldName = "TK2";
            this.gcTK2.Name = "gcTK2";
            this.gcTK2.OptionsColumn.AllowEdit = false;
            this.gcTK2.Visible = true;
            this.gcTK2.Width = 154;
            // 
            // gcTenNH2
            // 
            this.gcTenNH2.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenNH2.AppearanceCell.Options.UseFont = true;
            this.gcTenNH2.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenNH2.AppearanceHeader.Options.UseFont = true;
            this.gcTenNH2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenNH2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenNH2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenNH2.Caption = "Tên ngân hàng";
            this.gcTenNH2.FieldName = "NHang2";
            this.gcTenNH2.Name = "gcTenNH2";
            this.gcTenNH2.OptionsColumn.AllowEdit = false;
            this.gcTenNH2.Visible = true;
            this.gcTenNH2.Width = 193;
            // 
            // gcTTKHAC
            // 
            this.gcTTKHAC.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTTKHAC.AppearanceHeader.Options.UseFont = true;
            this.gcTTKHAC.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTTKHAC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTTKHAC.Caption = "THÔNG TIN KHÁC";
            this.gcTTKHAC.Columns.Add(this.gcSoUNC);
            this.gcTTKHAC.Columns.Add(this.gcNgayUNC);
            this.gcTTKHAC.Columns.Add(this.gcMaNV);
            this.gcTTKHAC.Columns.Add(this.gcTenNV);
            this.gcTTKHAC.MinWidth = 20;
            this.gcTTKHAC.Name = "gcTTKHAC";
            this.gcTTKHAC.Width = 410;
            // 
            // gcSoUNC
            // 
            this.gcSoUNC.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSoUNC.AppearanceCell.Options.UseFont = true;
            this.gcSoUNC.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSoUNC.AppearanceHeader.Options.UseFont = true;
            this.gcSoUNC.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSoUNC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSoUNC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSoUNC.Caption = "Số UNC";
            this.gcSoUNC.FieldName = "SoUNC";
            this.gcSoUNC.Name = "gcSoUNC";
            this.gcSoUNC.OptionsColumn.AllowEdit = false;
            this.gcSoUNC.Visible = true;
            this.gcSoUNC.Width = 81;
            // 
            // gcNgayUNC
            // 
            this.gcNgayUNC.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgayUNC.AppearanceCell.Options.UseFont = true;
            this.gcNgayUNC.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNgayUNC.AppearanceHeader.Options.UseFont = true;
            this.gcNgayUNC.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNgayUNC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgayUNC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNgayUNC.Caption = "Ngày UNC";
            this.gcNgayUNC.FieldName = "Ngayunc";
            this.gcNgayUNC.Name = "gcNgayUNC";
            this.gcNgayUNC.OptionsColumn.AllowEdit = false;
            this.gcNgayUNC.Visible = true;
            this.gcNgayUNC.Width = 84;
            // 
            // gcMaNV
            // 
            this.gcMaNV.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMaNV.AppearanceCell.Options.UseFont = true;
            this.gcMaNV.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMaNV.AppearanceHeader.Options.UseFont = true;
            this.gcMaNV.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMaNV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMaNV.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMaNV.Caption = "Mã nhân viên";
            this.gcMaNV.FieldName = "Ma_NV";
            this.gcMaNV.Name = "gcMaNV";
            this.gcMaNV.OptionsColumn.AllowEdit = false;
            this.gcMaNV.Visible = true;
            this.gcMaNV.Width = 96;
            // 
            // gcTenNV
            // 
            this.gcTenNV.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenNV.AppearanceCell.Options.UseFont = true;
            this.gcTenNV.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenNV.AppearanceHeader.Options.UseFont = true;
            this.gcTenNV.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenNV.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenNV.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenNV.Caption = "Tên nhân viên";
            this.gcTenNV.FieldName = "Ten_NV";
            this.gcTenNV.Name = "gcTenNV";
            this.gcTenNV.OptionsColumn.AllowEdit = false;
            this.gcTenNV.Visible = true;
            this.gcTenNV.Width = 149;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridBand2.AppearanceHeader.Options.UseFont = true;
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "X";
            this.gridBand2.Columns.Add(this.gcXx);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 37;
            // 
            // gcXx
            // 
            this.gcXx.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcXx.AppearanceCell.Options.UseFont = true;
            this.gcXx.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcXx.AppearanceHeader.Options.UseFont = true;
            this.gcXx.Caption = "(x)";
            this.gcXx.FieldName = "X";
            this.gcXx.Name = "gcXx";
            this.gcXx.Visible = true;
            this.gcXx.Width = 37;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "n0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Excel files | *.xls";
            // 
            // frmImportHoadonXLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1255, 577);
            this.Controls.Add(this.splitContainerControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmImportHoadonXLS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập danh sách từ Excel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportHoadonXLS_FormClosing);
            this.Load += new System.EventHandler(this.DlgImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFile)).EndInit();
            this.grdFile.ResumeLayout(false);
            this.grdFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgLuachon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabImport)).EndInit();
            this.tabImport.ResumeLayout(false);
            this.tabeBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTien)).EndInit();
            this.tabNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCTGHISO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCTGHISO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl grdFile;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraGrid.GridControl gcImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwImport;
        private DevExpress.XtraGrid.Columns.GridColumn gcKyhieu;
        private DevExpress.XtraGrid.Columns.GridColumn gcSoHDon;
        private DevExpress.XtraGrid.Columns.GridColumn gcSTT;
        private DevExpress.XtraGrid.Columns.GridColumn gcNgayky;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.ButtonEdit txtBrow;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraGrid.Columns.GridColumn gcMauSo;
        private DevExpress.XtraGrid.Columns.GridColumn gcNguoimua;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenDT;
        private DevExpress.XtraGrid.Columns.GridColumn gcMST;
        private DevExpress.XtraGrid.Columns.GridColumn gcDiachi;
        private DevExpress.XtraGrid.Columns.GridColumn gcHTTT;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcDVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcTien;
        private DevExpress.XtraGrid.Columns.GridColumn gcVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTienVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTienCKhau;
        private DevExpress.XtraGrid.Columns.GridColumn gcNgoaite;
        private DevExpress.XtraGrid.Columns.GridColumn gcTygia;
        private DevExpress.XtraGrid.Columns.GridColumn gcTienNT;
        private DevExpress.XtraGrid.Columns.GridColumn gcGhichu;
        private DevExpress.XtraGrid.Columns.GridColumn gcX;
        private DevExpress.XtraEditors.LookUpEdit lueSW;
        private DevExpress.XtraEditors.LabelControl labelChonSheets;
        private DevExpress.XtraEditors.SimpleButton sbtnNapDL;
        private System.Windows.Forms.Label lblDenHang;
        private System.Windows.Forms.Label lblTuhang;
        private DevExpress.XtraEditors.TextEdit txtDen;
        private DevExpress.XtraEditors.TextEdit txtTu;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTien;
        private DevExpress.XtraEditors.RadioGroup rgLuachon;
        private DevExpress.XtraTab.XtraTabControl tabImport;
        private DevExpress.XtraTab.XtraTabPage tabeBill;
        private DevExpress.XtraTab.XtraTabPage tabNote;
        private DevExpress.XtraGrid.GridControl gcCTGHISO;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvCTGHISO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcNgaygs;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcDESC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcSOCT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcNgayct;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTKNO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcMaNO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTenNO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcDoituong;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcDiachi1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcVeviec;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcNhang;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcSOCT2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTKCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcMaCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTenCO;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcDoituong2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcDiachi2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcVeviec2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTK2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTenNH2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcSoUNC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcNgayUNC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcMaNV;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTenNV;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcSoTien;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcXx;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcThueGTGT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcTienThue;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gcTTNO;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gcTTCO;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gcTTKHAC;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
    }
}
