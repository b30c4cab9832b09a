namespace MIVAVEL.View
{
    partial class frmMau8B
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMau8B));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.gcChiPhiKhac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTien = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.gcDMCC = new DevExpress.XtraEditors.GroupControl();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReset = new DevExpress.XtraEditors.SimpleButton();
            this.gcCCDC = new DevExpress.XtraGrid.GridControl();
            this.gvwCCDC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMaHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbMa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcTenCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDonGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGia = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLuong = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNguyenGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtCKhau = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.lblTongtien = new DevExpress.XtraEditors.LabelControl();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDinhdang = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.chkKhoiphuc = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnLoc = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSua = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDMCC)).BeginInit();
            this.gcDMCC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCCDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCCDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCKhau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKhoiphuc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(2, "coins.png");
            this.imageCollection1.Images.SetKeyName(3, "deletered.png");
            this.imageCollection1.Images.SetKeyName(4, "exit.png");
            this.imageCollection1.Images.SetKeyName(5, "goods.png");
            this.imageCollection1.Images.SetKeyName(6, "Numbers-32.png");
            this.imageCollection1.Images.SetKeyName(7, "Search-green-32.png");
            this.imageCollection1.Images.SetKeyName(8, "convert.png");
            this.imageCollection1.Images.SetKeyName(9, "emblem_money.png");
            this.imageCollection1.Images.SetKeyName(10, "check.png");
            this.imageCollection1.Images.SetKeyName(11, "edit.png");
            this.imageCollection1.Images.SetKeyName(12, "lock-icon.png");
            this.imageCollection1.Images.SetKeyName(13, "refresh1.png");
            this.imageCollection1.Images.SetKeyName(14, "save1.png");
            // 
            // gcChiPhiKhac
            // 
            this.gcChiPhiKhac.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcChiPhiKhac.AppearanceCell.Options.UseFont = true;
            this.gcChiPhiKhac.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcChiPhiKhac.AppearanceHeader.Options.UseFont = true;
            this.gcChiPhiKhac.AppearanceHeader.Options.UseTextOptions = true;
            this.gcChiPhiKhac.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcChiPhiKhac.Caption = "CP khác";
            this.gcChiPhiKhac.ColumnEdit = this.txtTien;
            this.gcChiPhiKhac.DisplayFormat.FormatString = "n2";
            this.gcChiPhiKhac.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcChiPhiKhac.FieldName = "CPKhac";
            this.gcChiPhiKhac.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.gcChiPhiKhac.ImageIndex = 2;
            this.gcChiPhiKhac.Name = "gcChiPhiKhac";
            this.gcChiPhiKhac.OptionsColumn.AllowEdit = false;
            this.gcChiPhiKhac.OptionsColumn.FixedWidth = true;
            this.gcChiPhiKhac.Visible = true;
            this.gcChiPhiKhac.VisibleIndex = 6;
            this.gcChiPhiKhac.Width = 85;
            // 
            // txtTien
            // 
            this.txtTien.AutoHeight = false;
            this.txtTien.DisplayFormat.FormatString = "n2";
            this.txtTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTien.EditFormat.FormatString = "n2";
            this.txtTien.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTien.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTien.Name = "txtTien";
            // 
            // sbtnChon
            // 
            this.sbtnChon.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnChon.Appearance.Options.UseFont = true;
            this.sbtnChon.ImageIndex = 1;
            this.sbtnChon.ImageList = this.imageCollection1;
            this.sbtnChon.Location = new System.Drawing.Point(842, 385);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 40);
            this.sbtnChon.TabIndex = 42;
            this.sbtnChon.Text = "&Chọn >>";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // gcDMCC
            // 
            this.gcDMCC.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDMCC.AppearanceCaption.Options.UseFont = true;
            this.gcDMCC.Controls.Add(this.sbtnSave);
            this.gcDMCC.Controls.Add(this.sbtnReset);
            this.gcDMCC.Controls.Add(this.gcCCDC);
            this.gcDMCC.Location = new System.Drawing.Point(-1, 1);
            this.gcDMCC.Name = "gcDMCC";
            this.gcDMCC.Size = new System.Drawing.Size(954, 378);
            this.gcDMCC.TabIndex = 41;
            this.gcDMCC.Text = "Danh mục  Công cụ - Dụng cụ";
            // 
            // sbtnSave
            // 
            this.sbtnSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnSave.Appearance.Options.UseFont = true;
            this.sbtnSave.ImageIndex = 14;
            this.sbtnSave.ImageList = this.imageCollection1;
            this.sbtnSave.Location = new System.Drawing.Point(902, 0);
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Size = new System.Drawing.Size(23, 23);
            this.sbtnSave.TabIndex = 122;
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnReset
            // 
            this.sbtnReset.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnReset.Appearance.Options.UseFont = true;
            this.sbtnReset.ImageIndex = 13;
            this.sbtnReset.ImageList = this.imageCollection1;
            this.sbtnReset.Location = new System.Drawing.Point(926, 0);
            this.sbtnReset.Name = "sbtnReset";
            this.sbtnReset.Size = new System.Drawing.Size(23, 23);
            this.sbtnReset.TabIndex = 121;
            this.sbtnReset.Click += new System.EventHandler(this.sbtnReset_Click);
            // 
            // gcCCDC
            // 
            this.gcCCDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCCDC.Location = new System.Drawing.Point(2, 22);
            this.gcCCDC.MainView = this.gvwCCDC;
            this.gcCCDC.Name = "gcCCDC";
            this.gcCCDC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbbMa,
            this.txtGia,
            this.txtLuong,
            this.txtTien,
            this.txtCKhau});
            this.gcCCDC.Size = new System.Drawing.Size(950, 354);
            this.gcCCDC.TabIndex = 0;
            this.gcCCDC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwCCDC});
            // 
            // gvwCCDC
            // 
            this.gvwCCDC.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gvwCCDC.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvwCCDC.ColumnPanelRowHeight = 36;
            this.gvwCCDC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaHang,
            this.gcTenCC,
            this.gcDVT,
            this.gcDonGia,
            this.gcSL,
            this.gcThanhTien,
            this.gcChiPhiKhac,
            this.gcNguyenGia});
            this.gvwCCDC.GridControl = this.gcCCDC;
            this.gvwCCDC.Images = this.imageCollection1;
            this.gvwCCDC.Name = "gvwCCDC";
            this.gvwCCDC.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwCCDC.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwCCDC.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvwCCDC.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvwCCDC.OptionsView.ShowGroupPanel = false;
            this.gvwCCDC.RowHeight = 26;
            this.gvwCCDC.ShownEditor += new System.EventHandler(this.gvwCCDC_ShownEditor);
            this.gvwCCDC.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCCDC_CellValueChanged);
            this.gvwCCDC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvwCCDC_KeyDown);
            this.gvwCCDC.RowCountChanged += new System.EventHandler(this.gvwCCDC_RowCountChanged);
            this.gvwCCDC.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvwCCDC_InvalidValueException);
            // 
            // gcMaHang
            // 
            this.gcMaHang.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMaHang.AppearanceCell.Options.UseFont = true;
            this.gcMaHang.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMaHang.AppearanceHeader.Options.UseFont = true;
            this.gcMaHang.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMaHang.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMaHang.Caption = "Mã hàng";
            this.gcMaHang.ColumnEdit = this.cbbMa;
            this.gcMaHang.FieldName = "Ma_VT";
            this.gcMaHang.ImageIndex = 5;
            this.gcMaHang.Name = "gcMaHang";
            this.gcMaHang.OptionsColumn.AllowEdit = false;
            this.gcMaHang.OptionsColumn.FixedWidth = true;
            this.gcMaHang.Visible = true;
            this.gcMaHang.VisibleIndex = 0;
            this.gcMaHang.Width = 82;
            // 
            // cbbMa
            // 
            this.cbbMa.AutoHeight = false;
            this.cbbMa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMa.Name = "cbbMa";
            this.cbbMa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbbMa_ButtonClick);
            // 
            // gcTenCC
            // 
            this.gcTenCC.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenCC.AppearanceCell.Options.UseFont = true;
            this.gcTenCC.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenCC.AppearanceHeader.Options.UseFont = true;
            this.gcTenCC.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenCC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenCC.Caption = "Tên công cụ - dụng cụ";
            this.gcTenCC.FieldName = "Ten_VT";
            this.gcTenCC.ImageIndex = 5;
            this.gcTenCC.Name = "gcTenCC";
            this.gcTenCC.OptionsColumn.AllowEdit = false;
            this.gcTenCC.OptionsColumn.FixedWidth = true;
            this.gcTenCC.Visible = true;
            this.gcTenCC.VisibleIndex = 1;
            this.gcTenCC.Width = 249;
            // 
            // gcDVT
            // 
            this.gcDVT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDVT.AppearanceCell.Options.UseFont = true;
            this.gcDVT.AppearanceCell.Options.UseTextOptions = true;
            this.gcDVT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDVT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDVT.AppearanceHeader.Options.UseFont = true;
            this.gcDVT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDVT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDVT.Caption = "Đv tính";
            this.gcDVT.FieldName = "DV_tinh";
            this.gcDVT.ImageIndex = 9;
            this.gcDVT.Name = "gcDVT";
            this.gcDVT.OptionsColumn.AllowEdit = false;
            this.gcDVT.OptionsColumn.FixedWidth = true;
            this.gcDVT.Visible = true;
            this.gcDVT.VisibleIndex = 2;
            this.gcDVT.Width = 81;
            // 
            // gcDonGia
            // 
            this.gcDonGia.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDonGia.AppearanceCell.Options.UseFont = true;
            this.gcDonGia.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDonGia.AppearanceHeader.Options.UseFont = true;
            this.gcDonGia.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDonGia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDonGia.Caption = "Đơn giá";
            this.gcDonGia.ColumnEdit = this.txtGia;
            this.gcDonGia.DisplayFormat.FormatString = "n2";
            this.gcDonGia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDonGia.FieldName = "Don_gia";
            this.gcDonGia.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.gcDonGia.ImageIndex = 2;
            this.gcDonGia.Name = "gcDonGia";
            this.gcDonGia.OptionsColumn.AllowEdit = false;
            this.gcDonGia.OptionsColumn.FixedWidth = true;
            this.gcDonGia.Visible = true;
            this.gcDonGia.VisibleIndex = 3;
            this.gcDonGia.Width = 88;
            // 
            // txtGia
            // 
            this.txtGia.AutoHeight = false;
            this.txtGia.DisplayFormat.FormatString = "n2";
            this.txtGia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGia.EditFormat.FormatString = "n2";
            this.txtGia.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGia.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGia.Name = "txtGia";
            // 
            // gcSL
            // 
            this.gcSL.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSL.AppearanceCell.Options.UseFont = true;
            this.gcSL.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSL.AppearanceHeader.Options.UseFont = true;
            this.gcSL.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSL.Caption = "Số lượng";
            this.gcSL.ColumnEdit = this.txtLuong;
            this.gcSL.DisplayFormat.FormatString = "n0";
            this.gcSL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSL.FieldName = "So_luong";
            this.gcSL.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.gcSL.ImageIndex = 2;
            this.gcSL.Name = "gcSL";
            this.gcSL.OptionsColumn.AllowEdit = false;
            this.gcSL.OptionsColumn.FixedWidth = true;
            this.gcSL.Visible = true;
            this.gcSL.VisibleIndex = 4;
            this.gcSL.Width = 83;
            // 
            // txtLuong
            // 
            this.txtLuong.AutoHeight = false;
            this.txtLuong.DisplayFormat.FormatString = "n2";
            this.txtLuong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLuong.EditFormat.FormatString = "n2";
            this.txtLuong.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLuong.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLuong.Name = "txtLuong";
            // 
            // gcThanhTien
            // 
            this.gcThanhTien.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcThanhTien.AppearanceCell.Options.UseFont = true;
            this.gcThanhTien.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcThanhTien.AppearanceHeader.Options.UseFont = true;
            this.gcThanhTien.AppearanceHeader.Options.UseTextOptions = true;
            this.gcThanhTien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcThanhTien.Caption = "Thành tiền";
            this.gcThanhTien.ColumnEdit = this.txtTien;
            this.gcThanhTien.DisplayFormat.FormatString = "n2";
            this.gcThanhTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThanhTien.FieldName = "Thanh_tien";
            this.gcThanhTien.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.gcThanhTien.ImageIndex = 2;
            this.gcThanhTien.Name = "gcThanhTien";
            this.gcThanhTien.OptionsColumn.AllowEdit = false;
            this.gcThanhTien.OptionsColumn.FixedWidth = true;
            this.gcThanhTien.Visible = true;
            this.gcThanhTien.VisibleIndex = 5;
            this.gcThanhTien.Width = 106;
            // 
            // gcNguyenGia
            // 
            this.gcNguyenGia.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNguyenGia.AppearanceCell.Options.UseFont = true;
            this.gcNguyenGia.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNguyenGia.AppearanceHeader.Options.UseFont = true;
            this.gcNguyenGia.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNguyenGia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNguyenGia.Caption = "Nguyên giá";
            this.gcNguyenGia.ColumnEdit = this.txtTien;
            this.gcNguyenGia.DisplayFormat.FormatString = "n2";
            this.gcNguyenGia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNguyenGia.FieldName = "NGGia";
            this.gcNguyenGia.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.gcNguyenGia.ImageIndex = 2;
            this.gcNguyenGia.Name = "gcNguyenGia";
            this.gcNguyenGia.OptionsColumn.AllowEdit = false;
            this.gcNguyenGia.OptionsColumn.FixedWidth = true;
            this.gcNguyenGia.Visible = true;
            this.gcNguyenGia.VisibleIndex = 7;
            this.gcNguyenGia.Width = 87;
            // 
            // txtCKhau
            // 
            this.txtCKhau.AutoHeight = false;
            this.txtCKhau.DisplayFormat.FormatString = "n2";
            this.txtCKhau.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCKhau.EditFormat.FormatString = "n2";
            this.txtCKhau.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCKhau.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCKhau.Name = "txtCKhau";
            // 
            // lblTongtien
            // 
            this.lblTongtien.Appearance.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.lblTongtien.Location = new System.Drawing.Point(74, 385);
            this.lblTongtien.Name = "lblTongtien";
            this.lblTongtien.Size = new System.Drawing.Size(9, 14);
            this.lblTongtien.TabIndex = 46;
            this.lblTongtien.Text = "0";
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnXoa.Appearance.Options.UseFont = true;
            this.sbtnXoa.Enabled = false;
            this.sbtnXoa.ImageIndex = 3;
            this.sbtnXoa.ImageList = this.imageCollection1;
            this.sbtnXoa.Location = new System.Drawing.Point(524, 385);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 40);
            this.sbtnXoa.TabIndex = 49;
            this.sbtnXoa.Text = "&Xoá";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnDinhdang
            // 
            this.sbtnDinhdang.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnDinhdang.Appearance.Options.UseFont = true;
            this.sbtnDinhdang.Enabled = false;
            this.sbtnDinhdang.ImageIndex = 8;
            this.sbtnDinhdang.ImageList = this.imageCollection1;
            this.sbtnDinhdang.Location = new System.Drawing.Point(312, 385);
            this.sbtnDinhdang.Name = "sbtnDinhdang";
            this.sbtnDinhdang.Size = new System.Drawing.Size(100, 40);
            this.sbtnDinhdang.TabIndex = 47;
            this.sbtnDinhdang.Text = "Định &dạng";
            this.sbtnDinhdang.Click += new System.EventHandler(this.sbtnDinhdang_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Verdana", 9.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.Appearance.ImageIndex = 2;
            this.labelControl2.Appearance.ImageList = this.imageCollection1;
            this.labelControl2.Location = new System.Drawing.Point(27, 385);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 14);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "     Σ =";
            // 
            // sbtnThem
            // 
            this.sbtnThem.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnThem.Appearance.Options.UseFont = true;
            this.sbtnThem.ImageIndex = 0;
            this.sbtnThem.ImageList = this.imageCollection1;
            this.sbtnThem.Location = new System.Drawing.Point(418, 385);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 40);
            this.sbtnThem.TabIndex = 48;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // chkKhoiphuc
            // 
            this.chkKhoiphuc.Location = new System.Drawing.Point(847, 431);
            this.chkKhoiphuc.Name = "chkKhoiphuc";
            this.chkKhoiphuc.Properties.Caption = "Khôi phục";
            this.chkKhoiphuc.Size = new System.Drawing.Size(95, 19);
            this.chkKhoiphuc.TabIndex = 50;
            this.chkKhoiphuc.CheckedChanged += new System.EventHandler(this.chkKhoiphuc_CheckedChanged);
            // 
            // sbtnLoc
            // 
            this.sbtnLoc.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnLoc.Appearance.Options.UseFont = true;
            this.sbtnLoc.ImageIndex = 7;
            this.sbtnLoc.ImageList = this.imageCollection1;
            this.sbtnLoc.Location = new System.Drawing.Point(736, 385);
            this.sbtnLoc.Name = "sbtnLoc";
            this.sbtnLoc.Size = new System.Drawing.Size(100, 40);
            this.sbtnLoc.TabIndex = 43;
            this.sbtnLoc.Tag = "LOC";
            this.sbtnLoc.Text = "&Lọc";
            this.sbtnLoc.Click += new System.EventHandler(this.sbtnLoc_Click);
            // 
            // sbtnSua
            // 
            this.sbtnSua.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnSua.Appearance.Options.UseFont = true;
            this.sbtnSua.ImageIndex = 11;
            this.sbtnSua.ImageList = this.imageCollection1;
            this.sbtnSua.Location = new System.Drawing.Point(630, 385);
            this.sbtnSua.Name = "sbtnSua";
            this.sbtnSua.Size = new System.Drawing.Size(100, 40);
            this.sbtnSua.TabIndex = 51;
            this.sbtnSua.Tag = "SUA";
            this.sbtnSua.Text = "&Sửa";
            this.sbtnSua.Click += new System.EventHandler(this.sbtnSua_Click);
            // 
            // frmMau8B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 456);
            this.Controls.Add(this.sbtnSua);
            this.Controls.Add(this.chkKhoiphuc);
            this.Controls.Add(this.sbtnLoc);
            this.Controls.Add(this.sbtnChon);
            this.Controls.Add(this.gcDMCC);
            this.Controls.Add(this.lblTongtien);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnDinhdang);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sbtnThem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMau8B";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông tin chi tiết Công cụ - Dụng cụ";
            this.Load += new System.EventHandler(this.frmMau8B_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDMCC)).EndInit();
            this.gcDMCC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCCDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCCDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLuong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCKhau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKhoiphuc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.Columns.GridColumn gcChiPhiKhac;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.GroupControl gcDMCC;
        private DevExpress.XtraGrid.GridControl gcCCDC;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwCCDC;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaHang;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenCC;
        private DevExpress.XtraGrid.Columns.GridColumn gcDVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcDonGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanhTien;
        private DevExpress.XtraEditors.LabelControl lblTongtien;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnDinhdang;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraGrid.Columns.GridColumn gcNguyenGia;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbMa;
        private DevExpress.XtraEditors.CheckEdit chkKhoiphuc;
        private DevExpress.XtraEditors.SimpleButton sbtnLoc;
        private DevExpress.XtraEditors.SimpleButton sbtnSua;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTien;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtLuong;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCKhau;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraEditors.SimpleButton sbtnReset;
    }
}
