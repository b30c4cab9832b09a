namespace MIVAVEL.View
{
    partial class frmMau5B
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.gcDSVatTu = new DevExpress.XtraEditors.GroupControl();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReset = new DevExpress.XtraEditors.SimpleButton();
            this.gcHHNK = new DevExpress.XtraGrid.GridControl();
            this.gvwHHNK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMa_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTen_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDV_tinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSo_Luong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGia_Mua = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCKhau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTien_CKhau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDon_Gia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThanh_Tien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLuong_KM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTyleNK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThueNK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTyleTTDB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThueTTDB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTygia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTien_USD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLuongton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbMaVT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lueTen_VT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.txtLuong = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtGia = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtCKhau = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtTien = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribCalc = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.lblHoten = new DevExpress.XtraEditors.LabelControl();
            this.txtHoten = new DevExpress.XtraEditors.ButtonEdit();
            this.lblKhoLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblKhoHang = new DevExpress.XtraEditors.LabelControl();
            this.gcCPK = new DevExpress.XtraEditors.GroupControl();
            this.gcCPKhac = new DevExpress.XtraGrid.GridControl();
            this.gvCPKhac = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCP_SOCT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCP_NOI_DUNG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCP_TIEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rdLoaiPB = new DevExpress.XtraEditors.RadioGroup();
            this.chkKhoiphuc = new DevExpress.XtraEditors.CheckEdit();
            this.labelTong = new DevExpress.XtraEditors.LabelControl();
            this.lblTongtien = new DevExpress.XtraEditors.LabelControl();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSua = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnLoc = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPaste = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnImpXML = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcDSVatTu
            // 
            this.gcDSVatTu.Controls.Add(this.sbtnSave);
            this.gcDSVatTu.Controls.Add(this.sbtnReset);
            this.gcDSVatTu.Controls.Add(this.gcHHNK);
            this.gcDSVatTu.Location = new System.Drawing.Point(0, 34);
            this.gcDSVatTu.Size = new System.Drawing.Size(984, 380);
            this.gcDSVatTu.Text = "Danh sách hàng hóa";
            this.gcDSVatTu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcDSVatTu.Name = "gcDSVatTu";
            // 
            // sbtnSave
            // 
            this.sbtnSave.Location = new System.Drawing.Point(930, 0);
            this.sbtnSave.Size = new System.Drawing.Size(23, 20);
            this.sbtnSave.Text = "S";
            this.sbtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            this.sbtnSave.Name = "sbtnSave";
            // 
            // sbtnReset
            // 
            this.sbtnReset.Location = new System.Drawing.Point(955, 0);
            this.sbtnReset.Size = new System.Drawing.Size(23, 20);
            this.sbtnReset.Text = "R";
            this.sbtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnReset.Click += new System.EventHandler(this.sbtnReset_Click);
            this.sbtnReset.Name = "sbtnReset";
            // 
            // gcHHNK
            // 
            this.gcHHNK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHHNK.MainView = this.gvwHHNK;
            this.gcHHNK.TabIndex = 0;
            this.gcHHNK.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.cbbMaVT, this.lueTen_VT, this.txtLuong, this.txtGia, this.txtCKhau, this.txtTien, this.ribCalc });
            this.gcHHNK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwHHNK });
            this.gcHHNK.Name = "gcHHNK";
            // 
            // gvwHHNK
            // 
            this.gvwHHNK.GridControl = this.gcHHNK;
            this.gvwHHNK.Name = "gvwHHNK";
            this.gvwHHNK.OptionsView.ShowGroupPanel = false;
            this.gvwHHNK.OptionsView.ShowFooter = true;
            this.gvwHHNK.RowHeight = 24;
            this.gvwHHNK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcMa_VT, this.gcTen_VT, this.gcDV_tinh, this.gcSo_Luong, this.gcGia_Mua, this.gcCKhau, this.gcTien_CKhau, this.gcDon_Gia, this.gcThanh_Tien, this.gcLuong_KM, this.gcTyleNK, this.gcThueNK, this.gcTyleTTDB, this.gcThueTTDB, this.gcNTE, this.gcTygia, this.gcTien_USD, this.gcLuongton });
            this.gvwHHNK.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwHHNK_CellValueChanged);
            this.gvwHHNK.ShownEditor += new System.EventHandler(this.gvwHHNK_ShownEditor);
            this.gvwHHNK.Click += new System.EventHandler(this.gvwHHNK_Click);
            // 
            // gcMa_VT
            // 
            this.gcMa_VT.Caption = "Mã hàng";
            this.gcMa_VT.FieldName = "Ma_VT";
            this.gcMa_VT.Name = "gcMa_VT";
            this.gcMa_VT.OptionsColumn.AllowEdit = false;
            this.gcMa_VT.Width = 80;
            this.gcMa_VT.ColumnEdit = this.cbbMaVT;
            this.gcMa_VT.Visible = true;
            this.gcMa_VT.VisibleIndex = 0;
            // 
            // gcTen_VT
            // 
            this.gcTen_VT.Caption = "Tên hàng";
            this.gcTen_VT.FieldName = "Ten_VT";
            this.gcTen_VT.Name = "gcTen_VT";
            this.gcTen_VT.OptionsColumn.AllowEdit = false;
            this.gcTen_VT.Width = 220;
            this.gcTen_VT.ColumnEdit = this.lueTen_VT;
            this.gcTen_VT.Visible = true;
            this.gcTen_VT.VisibleIndex = 1;
            // 
            // gcDV_tinh
            // 
            this.gcDV_tinh.Caption = "ĐVT";
            this.gcDV_tinh.FieldName = "DV_tinh";
            this.gcDV_tinh.Name = "gcDV_tinh";
            this.gcDV_tinh.OptionsColumn.AllowEdit = false;
            this.gcDV_tinh.Width = 60;
            this.gcDV_tinh.Visible = true;
            this.gcDV_tinh.VisibleIndex = 2;
            // 
            // gcSo_Luong
            // 
            this.gcSo_Luong.Caption = "Số lượng";
            this.gcSo_Luong.FieldName = "So_Luong";
            this.gcSo_Luong.Name = "gcSo_Luong";
            this.gcSo_Luong.OptionsColumn.AllowEdit = false;
            this.gcSo_Luong.Width = 80;
            this.gcSo_Luong.ColumnEdit = this.txtLuong;
            this.gcSo_Luong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSo_Luong.DisplayFormat.FormatString = "n2";
            this.gcSo_Luong.Visible = true;
            this.gcSo_Luong.VisibleIndex = 3;
            // 
            // gcGia_Mua
            // 
            this.gcGia_Mua.Caption = "Giá mua";
            this.gcGia_Mua.FieldName = "Gia_Mua";
            this.gcGia_Mua.Name = "gcGia_Mua";
            this.gcGia_Mua.OptionsColumn.AllowEdit = false;
            this.gcGia_Mua.Width = 90;
            this.gcGia_Mua.ColumnEdit = this.txtGia;
            this.gcGia_Mua.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcGia_Mua.DisplayFormat.FormatString = "n2";
            this.gcGia_Mua.Visible = true;
            this.gcGia_Mua.VisibleIndex = 4;
            // 
            // gcCKhau
            // 
            this.gcCKhau.Caption = "CK %";
            this.gcCKhau.FieldName = "CKhau";
            this.gcCKhau.Name = "gcCKhau";
            this.gcCKhau.OptionsColumn.AllowEdit = false;
            this.gcCKhau.Width = 55;
            this.gcCKhau.ColumnEdit = this.txtCKhau;
            this.gcCKhau.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCKhau.DisplayFormat.FormatString = "n2";
            this.gcCKhau.Visible = true;
            this.gcCKhau.VisibleIndex = 5;
            // 
            // gcTien_CKhau
            // 
            this.gcTien_CKhau.Caption = "Tiền CK";
            this.gcTien_CKhau.FieldName = "Tien_CKhau";
            this.gcTien_CKhau.Name = "gcTien_CKhau";
            this.gcTien_CKhau.OptionsColumn.AllowEdit = false;
            this.gcTien_CKhau.Width = 90;
            this.gcTien_CKhau.ColumnEdit = this.txtTien;
            this.gcTien_CKhau.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTien_CKhau.DisplayFormat.FormatString = "n2";
            // 
            // gcDon_Gia
            // 
            this.gcDon_Gia.Caption = "Đơn giá nhập";
            this.gcDon_Gia.FieldName = "Don_Gia";
            this.gcDon_Gia.Name = "gcDon_Gia";
            this.gcDon_Gia.OptionsColumn.AllowEdit = false;
            this.gcDon_Gia.Width = 90;
            this.gcDon_Gia.ColumnEdit = this.txtGia;
            this.gcDon_Gia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDon_Gia.DisplayFormat.FormatString = "n2";
            this.gcDon_Gia.Visible = true;
            this.gcDon_Gia.VisibleIndex = 6;
            // 
            // gcThanh_Tien
            // 
            this.gcThanh_Tien.Caption = "Thành tiền";
            this.gcThanh_Tien.FieldName = "Thanh_Tien";
            this.gcThanh_Tien.Name = "gcThanh_Tien";
            this.gcThanh_Tien.OptionsColumn.AllowEdit = false;
            this.gcThanh_Tien.Width = 110;
            this.gcThanh_Tien.ColumnEdit = this.ribCalc;
            this.gcThanh_Tien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThanh_Tien.DisplayFormat.FormatString = "n2";
            this.gcThanh_Tien.Visible = true;
            this.gcThanh_Tien.VisibleIndex = 7;
            // 
            // gcLuong_KM
            // 
            this.gcLuong_KM.Caption = "SL khuyến mại";
            this.gcLuong_KM.FieldName = "Luong_KM";
            this.gcLuong_KM.Name = "gcLuong_KM";
            this.gcLuong_KM.OptionsColumn.AllowEdit = false;
            this.gcLuong_KM.Width = 80;
            this.gcLuong_KM.ColumnEdit = this.txtLuong;
            this.gcLuong_KM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcLuong_KM.DisplayFormat.FormatString = "n2";
            this.gcLuong_KM.Visible = true;
            this.gcLuong_KM.VisibleIndex = 8;
            // 
            // gcTyleNK
            // 
            this.gcTyleNK.Caption = "% thuế NK";
            this.gcTyleNK.FieldName = "TyleNK";
            this.gcTyleNK.Name = "gcTyleNK";
            this.gcTyleNK.OptionsColumn.AllowEdit = false;
            this.gcTyleNK.Width = 60;
            this.gcTyleNK.ColumnEdit = this.txtCKhau;
            this.gcTyleNK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTyleNK.DisplayFormat.FormatString = "n2";
            this.gcTyleNK.Visible = true;
            this.gcTyleNK.VisibleIndex = 9;
            // 
            // gcThueNK
            // 
            this.gcThueNK.Caption = "Thuế NK";
            this.gcThueNK.FieldName = "ThueNK";
            this.gcThueNK.Name = "gcThueNK";
            this.gcThueNK.OptionsColumn.AllowEdit = false;
            this.gcThueNK.Width = 90;
            this.gcThueNK.ColumnEdit = this.txtTien;
            this.gcThueNK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThueNK.DisplayFormat.FormatString = "n2";
            this.gcThueNK.Visible = true;
            this.gcThueNK.VisibleIndex = 10;
            // 
            // gcTyleTTDB
            // 
            this.gcTyleTTDB.Caption = "% TTĐB";
            this.gcTyleTTDB.FieldName = "TyleTTDB";
            this.gcTyleTTDB.Name = "gcTyleTTDB";
            this.gcTyleTTDB.OptionsColumn.AllowEdit = false;
            this.gcTyleTTDB.Width = 60;
            this.gcTyleTTDB.ColumnEdit = this.txtCKhau;
            this.gcTyleTTDB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTyleTTDB.DisplayFormat.FormatString = "n2";
            // 
            // gcThueTTDB
            // 
            this.gcThueTTDB.Caption = "Thuế TTĐB";
            this.gcThueTTDB.FieldName = "ThueTTDB";
            this.gcThueTTDB.Name = "gcThueTTDB";
            this.gcThueTTDB.OptionsColumn.AllowEdit = false;
            this.gcThueTTDB.Width = 90;
            this.gcThueTTDB.ColumnEdit = this.txtTien;
            this.gcThueTTDB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThueTTDB.DisplayFormat.FormatString = "n2";
            // 
            // gcNTE
            // 
            this.gcNTE.Caption = "Ngoại tệ";
            this.gcNTE.FieldName = "NTE";
            this.gcNTE.Name = "gcNTE";
            this.gcNTE.OptionsColumn.AllowEdit = false;
            this.gcNTE.Width = 60;
            // 
            // gcTygia
            // 
            this.gcTygia.Caption = "Tỷ giá";
            this.gcTygia.FieldName = "Tygia";
            this.gcTygia.Name = "gcTygia";
            this.gcTygia.OptionsColumn.AllowEdit = false;
            this.gcTygia.Width = 80;
            this.gcTygia.ColumnEdit = this.txtGia;
            this.gcTygia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTygia.DisplayFormat.FormatString = "n2";
            // 
            // gcTien_USD
            // 
            this.gcTien_USD.Caption = "Tiền ngoại tệ";
            this.gcTien_USD.FieldName = "Tien_USD";
            this.gcTien_USD.Name = "gcTien_USD";
            this.gcTien_USD.OptionsColumn.AllowEdit = false;
            this.gcTien_USD.Width = 90;
            this.gcTien_USD.ColumnEdit = this.txtTien;
            this.gcTien_USD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTien_USD.DisplayFormat.FormatString = "n2";
            // 
            // gcLuongton
            // 
            this.gcLuongton.Caption = "Tồn kho";
            this.gcLuongton.FieldName = "Luongton";
            this.gcLuongton.Name = "gcLuongton";
            this.gcLuongton.OptionsColumn.AllowEdit = false;
            this.gcLuongton.Width = 80;
            this.gcLuongton.ColumnEdit = this.txtLuong;
            this.gcLuongton.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcLuongton.DisplayFormat.FormatString = "n2";
            this.gcLuongton.Visible = true;
            this.gcLuongton.VisibleIndex = 11;
            // 
            // cbbMaVT
            // 
            this.cbbMaVT.AutoHeight = false;
            this.cbbMaVT.Name = "cbbMaVT";
            this.cbbMaVT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.cbbMaVT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbbMaVT_ButtonClick);
            // 
            // lueTen_VT
            // 
            this.lueTen_VT.AutoHeight = false;
            this.lueTen_VT.Name = "lueTen_VT";
            this.lueTen_VT.NullText = "";
            // 
            // txtLuong
            // 
            this.txtLuong.AutoHeight = false;
            this.txtLuong.Name = "txtLuong";
            this.txtLuong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLuong.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLuong.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // txtGia
            // 
            this.txtGia.AutoHeight = false;
            this.txtGia.Name = "txtGia";
            this.txtGia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGia.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGia.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // txtCKhau
            // 
            this.txtCKhau.AutoHeight = false;
            this.txtCKhau.Name = "txtCKhau";
            this.txtCKhau.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCKhau.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCKhau.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // txtTien
            // 
            this.txtTien.AutoHeight = false;
            this.txtTien.Name = "txtTien";
            this.txtTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTien.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTien.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            // 
            // ribCalc
            // 
            this.ribCalc.AutoHeight = false;
            this.ribCalc.Name = "ribCalc";
            this.ribCalc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ribCalc.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // lblHoten
            // 
            this.lblHoten.Location = new System.Drawing.Point(10, 10);
            this.lblHoten.Size = new System.Drawing.Size(90, 13);
            this.lblHoten.Text = "Nhà cung cấp:";
            this.lblHoten.Name = "lblHoten";
            // 
            // txtHoten
            // 
            this.txtHoten.Location = new System.Drawing.Point(105, 7);
            this.txtHoten.Size = new System.Drawing.Size(400, 20);
            this.txtHoten.Properties.ReadOnly = true;
            this.txtHoten.TabIndex = 20;
            this.txtHoten.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtHoten_ButtonClick);
            this.txtHoten.Name = "txtHoten";
            // 
            // lblKhoLabel
            // 
            this.lblKhoLabel.Location = new System.Drawing.Point(530, 10);
            this.lblKhoLabel.Size = new System.Drawing.Size(60, 13);
            this.lblKhoLabel.Text = "Tồn kho:";
            this.lblKhoLabel.Name = "lblKhoLabel";
            // 
            // lblKhoHang
            // 
            this.lblKhoHang.Location = new System.Drawing.Point(595, 10);
            this.lblKhoHang.Size = new System.Drawing.Size(150, 13);
            this.lblKhoHang.Text = "0";
            this.lblKhoHang.Name = "lblKhoHang";
            // 
            // gcCPK
            // 
            this.gcCPK.Controls.Add(this.gcCPKhac);
            this.gcCPK.Location = new System.Drawing.Point(0, 418);
            this.gcCPK.Size = new System.Drawing.Size(560, 140);
            this.gcCPK.Text = "Chi phí khác";
            this.gcCPK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gcCPK.Name = "gcCPK";
            // 
            // gcCPKhac
            // 
            this.gcCPKhac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCPKhac.MainView = this.gvCPKhac;
            this.gcCPKhac.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvCPKhac });
            this.gcCPKhac.Name = "gcCPKhac";
            // 
            // gvCPKhac
            // 
            this.gvCPKhac.GridControl = this.gcCPKhac;
            this.gvCPKhac.Name = "gvCPKhac";
            this.gvCPKhac.OptionsView.ShowGroupPanel = false;
            this.gvCPKhac.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcCP_SOCT, this.gcCP_NOI_DUNG, this.gcCP_TIEN });
            // 
            // gcCP_SOCT
            // 
            this.gcCP_SOCT.Caption = "Số CT";
            this.gcCP_SOCT.FieldName = "SOCT";
            this.gcCP_SOCT.Name = "gcCP_SOCT";
            this.gcCP_SOCT.OptionsColumn.AllowEdit = false;
            this.gcCP_SOCT.Visible = true;
            this.gcCP_SOCT.VisibleIndex = 0;
            this.gcCP_SOCT.Width = 70;
            // 
            // gcCP_NOI_DUNG
            // 
            this.gcCP_NOI_DUNG.Caption = "Nội dung";
            this.gcCP_NOI_DUNG.FieldName = "NOI_DUNG";
            this.gcCP_NOI_DUNG.Name = "gcCP_NOI_DUNG";
            this.gcCP_NOI_DUNG.OptionsColumn.AllowEdit = false;
            this.gcCP_NOI_DUNG.Visible = true;
            this.gcCP_NOI_DUNG.VisibleIndex = 1;
            this.gcCP_NOI_DUNG.Width = 260;
            // 
            // gcCP_TIEN
            // 
            this.gcCP_TIEN.Caption = "Số tiền";
            this.gcCP_TIEN.FieldName = "TIEN";
            this.gcCP_TIEN.Name = "gcCP_TIEN";
            this.gcCP_TIEN.OptionsColumn.AllowEdit = false;
            this.gcCP_TIEN.Visible = true;
            this.gcCP_TIEN.VisibleIndex = 2;
            this.gcCP_TIEN.Width = 110;
            this.gcCP_TIEN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcCP_TIEN.DisplayFormat.FormatString = "n0";
            // 
            // rdLoaiPB
            // 
            this.rdLoaiPB.Location = new System.Drawing.Point(570, 425);
            this.rdLoaiPB.Size = new System.Drawing.Size(160, 50);
            this.rdLoaiPB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rdLoaiPB.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Phân bổ theo giá trị"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Phân bổ theo số lượng") });
            this.rdLoaiPB.SelectedIndex = 0;
            this.rdLoaiPB.Name = "rdLoaiPB";
            // 
            // chkKhoiphuc
            // 
            this.chkKhoiphuc.Location = new System.Drawing.Point(570, 485);
            this.chkKhoiphuc.Size = new System.Drawing.Size(160, 19);
            this.chkKhoiphuc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkKhoiphuc.Properties.Caption = "Khôi phục";
            this.chkKhoiphuc.CheckedChanged += new System.EventHandler(this.chkKhoiphuc_CheckedChanged);
            this.chkKhoiphuc.Name = "chkKhoiphuc";
            // 
            // labelTong
            // 
            this.labelTong.Location = new System.Drawing.Point(740, 428);
            this.labelTong.Size = new System.Drawing.Size(40, 13);
            this.labelTong.Text = "Σ =";
            this.labelTong.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTong.Name = "labelTong";
            // 
            // lblTongtien
            // 
            this.lblTongtien.Location = new System.Drawing.Point(785, 428);
            this.lblTongtien.Size = new System.Drawing.Size(190, 13);
            this.lblTongtien.Text = "0";
            this.lblTongtien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTongtien.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTongtien.Name = "lblTongtien";
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(740, 455);
            this.sbtnThem.Size = new System.Drawing.Size(78, 30);
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.TabIndex = 30;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            this.sbtnThem.Name = "sbtnThem";
            // 
            // sbtnSua
            // 
            this.sbtnSua.Location = new System.Drawing.Point(822, 455);
            this.sbtnSua.Size = new System.Drawing.Size(78, 30);
            this.sbtnSua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnSua.TabIndex = 31;
            this.sbtnSua.Text = "&Sửa";
            this.sbtnSua.Click += new System.EventHandler(this.sbtnSua_Click);
            this.sbtnSua.Tag = "SUA";
            this.sbtnSua.Name = "sbtnSua";
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Location = new System.Drawing.Point(904, 455);
            this.sbtnXoa.Size = new System.Drawing.Size(78, 30);
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.TabIndex = 32;
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            this.sbtnXoa.Enabled = false;
            this.sbtnXoa.Name = "sbtnXoa";
            // 
            // sbtnLoc
            // 
            this.sbtnLoc.Location = new System.Drawing.Point(740, 489);
            this.sbtnLoc.Size = new System.Drawing.Size(78, 30);
            this.sbtnLoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnLoc.TabIndex = 33;
            this.sbtnLoc.Text = "&Lọc";
            this.sbtnLoc.Click += new System.EventHandler(this.sbtnLoc_Click);
            this.sbtnLoc.Tag = "LOC";
            this.sbtnLoc.Name = "sbtnLoc";
            // 
            // sbtnPaste
            // 
            this.sbtnPaste.Location = new System.Drawing.Point(822, 489);
            this.sbtnPaste.Size = new System.Drawing.Size(78, 30);
            this.sbtnPaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnPaste.TabIndex = 34;
            this.sbtnPaste.Text = "Dán";
            this.sbtnPaste.Click += new System.EventHandler(this.sbtnPaste_Click);
            this.sbtnPaste.Name = "sbtnPaste";
            // 
            // sbtnImpXML
            // 
            this.sbtnImpXML.Location = new System.Drawing.Point(904, 489);
            this.sbtnImpXML.Size = new System.Drawing.Size(78, 30);
            this.sbtnImpXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnImpXML.TabIndex = 35;
            this.sbtnImpXML.Text = "Nhập XML";
            this.sbtnImpXML.Click += new System.EventHandler(this.sbtnImpXML_Click);
            this.sbtnImpXML.Name = "sbtnImpXML";
            // 
            // sbtnChon
            // 
            this.sbtnChon.Location = new System.Drawing.Point(740, 523);
            this.sbtnChon.Size = new System.Drawing.Size(242, 32);
            this.sbtnChon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnChon.TabIndex = 40;
            this.sbtnChon.Text = "&Chọn >>";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            this.sbtnChon.Name = "sbtnChon";
            // 
            // frmMau5B
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.sbtnChon);
            this.Controls.Add(this.sbtnImpXML);
            this.Controls.Add(this.sbtnPaste);
            this.Controls.Add(this.sbtnLoc);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnSua);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.lblTongtien);
            this.Controls.Add(this.labelTong);
            this.Controls.Add(this.chkKhoiphuc);
            this.Controls.Add(this.rdLoaiPB);
            this.Controls.Add(this.gcCPK);
            this.Controls.Add(this.lblKhoHang);
            this.Controls.Add(this.lblKhoLabel);
            this.Controls.Add(this.txtHoten);
            this.Controls.Add(this.lblHoten);
            this.Controls.Add(this.gcDSVatTu);
            this.Name = "frmMau5B";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chi tiết hàng hóa nhập kho";
            this.MinimumSize = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.frmMau5B_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcDSVatTu;
        private DevExpress.XtraEditors.SimpleButton sbtnSave;
        private DevExpress.XtraEditors.SimpleButton sbtnReset;
        private DevExpress.XtraGrid.GridControl gcHHNK;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwHHNK;
        private DevExpress.XtraGrid.Columns.GridColumn gcMa_VT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTen_VT;
        private DevExpress.XtraGrid.Columns.GridColumn gcDV_tinh;
        private DevExpress.XtraGrid.Columns.GridColumn gcSo_Luong;
        private DevExpress.XtraGrid.Columns.GridColumn gcGia_Mua;
        private DevExpress.XtraGrid.Columns.GridColumn gcCKhau;
        private DevExpress.XtraGrid.Columns.GridColumn gcTien_CKhau;
        private DevExpress.XtraGrid.Columns.GridColumn gcDon_Gia;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanh_Tien;
        private DevExpress.XtraGrid.Columns.GridColumn gcLuong_KM;
        private DevExpress.XtraGrid.Columns.GridColumn gcTyleNK;
        private DevExpress.XtraGrid.Columns.GridColumn gcThueNK;
        private DevExpress.XtraGrid.Columns.GridColumn gcTyleTTDB;
        private DevExpress.XtraGrid.Columns.GridColumn gcThueTTDB;
        private DevExpress.XtraGrid.Columns.GridColumn gcNTE;
        private DevExpress.XtraGrid.Columns.GridColumn gcTygia;
        private DevExpress.XtraGrid.Columns.GridColumn gcTien_USD;
        private DevExpress.XtraGrid.Columns.GridColumn gcLuongton;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cbbMaVT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueTen_VT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtLuong;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtCKhau;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTien;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit ribCalc;
        private DevExpress.XtraEditors.LabelControl lblHoten;
        private DevExpress.XtraEditors.ButtonEdit txtHoten;
        private DevExpress.XtraEditors.LabelControl lblKhoLabel;
        private DevExpress.XtraEditors.LabelControl lblKhoHang;
        private DevExpress.XtraEditors.GroupControl gcCPK;
        private DevExpress.XtraGrid.GridControl gcCPKhac;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCPKhac;
        private DevExpress.XtraGrid.Columns.GridColumn gcCP_SOCT;
        private DevExpress.XtraGrid.Columns.GridColumn gcCP_NOI_DUNG;
        private DevExpress.XtraGrid.Columns.GridColumn gcCP_TIEN;
        private DevExpress.XtraEditors.RadioGroup rdLoaiPB;
        private DevExpress.XtraEditors.CheckEdit chkKhoiphuc;
        private DevExpress.XtraEditors.LabelControl labelTong;
        private DevExpress.XtraEditors.LabelControl lblTongtien;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnSua;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnLoc;
        private DevExpress.XtraEditors.SimpleButton sbtnPaste;
        private DevExpress.XtraEditors.SimpleButton sbtnImpXML;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
    }
}
