namespace MIVAVEL.View
{
    partial class frmDMucTon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDMucTon));
            this.gcChonNhomVT = new DevExpress.XtraEditors.GroupControl();
            this.lueNVT = new DevExpress.XtraEditors.LookUpEdit();
            this.gcChonTK = new DevExpress.XtraEditors.GroupControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.gcDsHangHoa = new DevExpress.XtraEditors.GroupControl();
            this.gcHH = new DevExpress.XtraGrid.GridControl();
            this.gvwHH = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMavt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenVt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDonVi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSoToiThieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLg = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcSoToiDa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHSThanh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHSHop = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDinhMucTongTien = new DevExpress.XtraEditors.GroupControl();
            this.sbtnSua = new DevExpress.XtraEditors.SimpleButton();
            this.txtGTTD = new DevExpress.XtraEditors.TextEdit();
            this.lblGiaTriToiDa = new DevExpress.XtraEditors.LabelControl();
            this.txtGTTT = new DevExpress.XtraEditors.TextEdit();
            this.chkGiaTriToiThieu = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChonNhomVT)).BeginInit();
            this.gcChonNhomVT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueNVT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChonTK)).BeginInit();
            this.gcChonTK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueTK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDsHangHoa)).BeginInit();
            this.gcDsHangHoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwHH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDinhMucTongTien)).BeginInit();
            this.gcDinhMucTongTien.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTTD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTTT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiaTriToiThieu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcChonNhomVT
            // 
            this.gcChonNhomVT.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcChonNhomVT.AppearanceCaption.Options.UseFont = true;
            this.gcChonNhomVT.Controls.Add(this.lueNVT);
            this.gcChonNhomVT.Location = new System.Drawing.Point(1, 57);
            this.gcChonNhomVT.Name = "gcChonNhomVT";
            this.gcChonNhomVT.Size = new System.Drawing.Size(617, 53);
            this.gcChonNhomVT.TabIndex = 3;
            this.gcChonNhomVT.Text = "Chọn nhóm vật tư";
            // 
            // lueNVT
            // 
            this.lueNVT.Location = new System.Drawing.Point(5, 25);
            this.lueNVT.Name = "lueNVT";
            this.lueNVT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueNVT.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ma_Nhom", 10, "Mã nhóm"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_Nhom", 30, "Tên nhóm")});
            this.lueNVT.Properties.DisplayMember = "Ten_Nhom";
            this.lueNVT.Properties.NullText = "TC";
            this.lueNVT.Properties.ValueMember = "Ma_Nhom";
            this.lueNVT.Size = new System.Drawing.Size(607, 20);
            this.lueNVT.TabIndex = 0;
            this.lueNVT.EditValueChanged += new System.EventHandler(this.lueNVT_EditValueChanged);
            // 
            // gcChonTK
            // 
            this.gcChonTK.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcChonTK.AppearanceCaption.Options.UseFont = true;
            this.gcChonTK.Controls.Add(this.lueTK);
            this.gcChonTK.Location = new System.Drawing.Point(1, 1);
            this.gcChonTK.Name = "gcChonTK";
            this.gcChonTK.Size = new System.Drawing.Size(617, 53);
            this.gcChonTK.TabIndex = 2;
            this.gcChonTK.Text = "Chọn tài khoản";
            // 
            // lueTK
            // 
            this.lueTK.Location = new System.Drawing.Point(5, 25);
            this.lueTK.Name = "lueTK";
            this.lueTK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTK.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SO_TK", "Số tài khoản", 20, DevExpress.Utils.FormatType.None, "1521", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TEN", 30, "Tên tài khoản")});
            this.lueTK.Properties.DisplayMember = "TEN";
            this.lueTK.Properties.NullText = "1521";
            this.lueTK.Properties.ValueMember = "SO_TK";
            this.lueTK.Size = new System.Drawing.Size(607, 20);
            this.lueTK.TabIndex = 0;
            this.lueTK.EditValueChanged += new System.EventHandler(this.lueTK_EditValueChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1307326071_Next.png");
            this.imageCollection1.Images.SetKeyName(1, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(2, "find.png");
            this.imageCollection1.Images.SetKeyName(3, "deletered.png");
            this.imageCollection1.Images.SetKeyName(4, "edit.png");
            this.imageCollection1.Images.SetKeyName(5, "searchgreen32.png");
            // 
            // sbtnChon
            // 
            this.sbtnChon.ImageIndex = 1;
            this.sbtnChon.ImageList = this.imageCollection1;
            this.sbtnChon.Location = new System.Drawing.Point(638, 11);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 40);
            this.sbtnChon.TabIndex = 42;
            this.sbtnChon.Text = "&Chọn >>";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.ImageIndex = 3;
            this.sbtnXoa.ImageList = this.imageCollection1;
            this.sbtnXoa.Location = new System.Drawing.Point(638, 57);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 40);
            this.sbtnXoa.TabIndex = 41;
            this.sbtnXoa.Text = "&Xoá";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // gcDsHangHoa
            // 
            this.gcDsHangHoa.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDsHangHoa.AppearanceCaption.Options.UseFont = true;
            this.gcDsHangHoa.Controls.Add(this.gcHH);
            this.gcDsHangHoa.Location = new System.Drawing.Point(0, 112);
            this.gcDsHangHoa.Name = "gcDsHangHoa";
            this.gcDsHangHoa.Size = new System.Drawing.Size(752, 376);
            this.gcDsHangHoa.TabIndex = 44;
            this.gcDsHangHoa.Text = "Danh sách hàng hoá trong kho";
            // 
            // gcHH
            // 
            this.gcHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHH.Location = new System.Drawing.Point(2, 22);
            this.gcHH.MainView = this.gvwHH;
            this.gcHH.Name = "gcHH";
            this.gcHH.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtLg});
            this.gcHH.Size = new System.Drawing.Size(748, 352);
            this.gcHH.TabIndex = 0;
            this.gcHH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwHH});
            // 
            // gvwHH
            // 
            this.gvwHH.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gvwHH.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvwHH.ColumnPanelRowHeight = 36;
            this.gvwHH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMavt,
            this.gcTenVt,
            this.gcDonVi,
            this.gcSoToiThieu,
            this.gcSoToiDa,
            this.gcHSThanh,
            this.gcHSHop});
            this.gvwHH.GridControl = this.gcHH;
            this.gvwHH.Name = "gvwHH";
            this.gvwHH.OptionsView.ShowAutoFilterRow = true;
            this.gvwHH.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvwHH.OptionsView.ShowGroupPanel = false;
            this.gvwHH.RowHeight = 26;
            this.gvwHH.ShownEditor += new System.EventHandler(this.gvwHH_ShownEditor);
            this.gvwHH.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwHH_CellValueChanged);
            // 
            // gcMavt
            // 
            this.gcMavt.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMavt.AppearanceCell.Options.UseFont = true;
            this.gcMavt.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMavt.AppearanceHeader.Options.UseFont = true;
            this.gcMavt.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMavt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMavt.Caption = "Mã vật tư";
            this.gcMavt.FieldName = "Ma_VT";
            this.gcMavt.Name = "gcMavt";
            this.gcMavt.OptionsColumn.AllowEdit = false;
            this.gcMavt.Visible = true;
            this.gcMavt.VisibleIndex = 0;
            this.gcMavt.Width = 81;
            // 
            // gcTenVt
            // 
            this.gcTenVt.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenVt.AppearanceCell.Options.UseFont = true;
            this.gcTenVt.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenVt.AppearanceHeader.Options.UseFont = true;
            this.gcTenVt.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenVt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenVt.Caption = "Tên vật tư";
            this.gcTenVt.FieldName = "Ten_VT";
            this.gcTenVt.Name = "gcTenVt";
            this.gcTenVt.OptionsColumn.AllowEdit = false;
            this.gcTenVt.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcTenVt.Visible = true;
            this.gcTenVt.VisibleIndex = 1;
            this.gcTenVt.Width = 230;
            // 
            // gcDonVi
            // 
            this.gcDonVi.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDonVi.AppearanceCell.Options.UseFont = true;
            this.gcDonVi.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDonVi.AppearanceHeader.Options.UseFont = true;
            this.gcDonVi.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDonVi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDonVi.Caption = "Đơn vị";
            this.gcDonVi.FieldName = "DV_Tinh";
            this.gcDonVi.Name = "gcDonVi";
            this.gcDonVi.OptionsColumn.AllowEdit = false;
            this.gcDonVi.Visible = true;
            this.gcDonVi.VisibleIndex = 2;
            // 
            // gcSoToiThieu
            // 
            this.gcSoToiThieu.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSoToiThieu.AppearanceCell.Options.UseFont = true;
            this.gcSoToiThieu.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSoToiThieu.AppearanceHeader.Options.UseFont = true;
            this.gcSoToiThieu.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSoToiThieu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSoToiThieu.Caption = "Số tổi thiểu";
            this.gcSoToiThieu.ColumnEdit = this.txtLg;
            this.gcSoToiThieu.DisplayFormat.FormatString = "n0";
            this.gcSoToiThieu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSoToiThieu.FieldName = "DM_Ton";
            this.gcSoToiThieu.Name = "gcSoToiThieu";
            this.gcSoToiThieu.OptionsColumn.AllowEdit = false;
            this.gcSoToiThieu.Visible = true;
            this.gcSoToiThieu.VisibleIndex = 3;
            this.gcSoToiThieu.Width = 91;
            // 
            // txtLg
            // 
            this.txtLg.AutoHeight = false;
            this.txtLg.DisplayFormat.FormatString = "n0";
            this.txtLg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLg.EditFormat.FormatString = "n0";
            this.txtLg.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLg.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLg.Name = "txtLg";
            // 
            // gcSoToiDa
            // 
            this.gcSoToiDa.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSoToiDa.AppearanceCell.Options.UseFont = true;
            this.gcSoToiDa.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSoToiDa.AppearanceHeader.Options.UseFont = true;
            this.gcSoToiDa.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSoToiDa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSoToiDa.Caption = "Số tối đa";
            this.gcSoToiDa.ColumnEdit = this.txtLg;
            this.gcSoToiDa.DisplayFormat.FormatString = "n0";
            this.gcSoToiDa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSoToiDa.FieldName = "DM_Max";
            this.gcSoToiDa.Name = "gcSoToiDa";
            this.gcSoToiDa.OptionsColumn.AllowEdit = false;
            this.gcSoToiDa.Visible = true;
            this.gcSoToiDa.VisibleIndex = 4;
            this.gcSoToiDa.Width = 73;
            // 
            // gcHSThanh
            // 
            this.gcHSThanh.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcHSThanh.AppearanceCell.Options.UseFont = true;
            this.gcHSThanh.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcHSThanh.AppearanceHeader.Options.UseFont = true;
            this.gcHSThanh.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHSThanh.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHSThanh.Caption = "Thanh, gói";
            this.gcHSThanh.ColumnEdit = this.txtLg;
            this.gcHSThanh.DisplayFormat.FormatString = "n0";
            this.gcHSThanh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcHSThanh.FieldName = "Heso_thanh";
            this.gcHSThanh.Name = "gcHSThanh";
            this.gcHSThanh.OptionsColumn.AllowEdit = false;
            this.gcHSThanh.Visible = true;
            this.gcHSThanh.VisibleIndex = 5;
            this.gcHSThanh.Width = 80;
            // 
            // gcHSHop
            // 
            this.gcHSHop.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcHSHop.AppearanceCell.Options.UseFont = true;
            this.gcHSHop.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcHSHop.AppearanceHeader.Options.UseFont = true;
            this.gcHSHop.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHSHop.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHSHop.Caption = "Hộp, thùng";
            this.gcHSHop.ColumnEdit = this.txtLg;
            this.gcHSHop.DisplayFormat.FormatString = "n0";
            this.gcHSHop.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcHSHop.FieldName = "Heso_hop";
            this.gcHSHop.Name = "gcHSHop";
            this.gcHSHop.OptionsColumn.AllowEdit = false;
            this.gcHSHop.Visible = true;
            this.gcHSHop.VisibleIndex = 6;
            this.gcHSHop.Width = 90;
            // 
            // gcDinhMucTongTien
            // 
            this.gcDinhMucTongTien.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDinhMucTongTien.AppearanceCaption.Options.UseFont = true;
            this.gcDinhMucTongTien.Controls.Add(this.sbtnSua);
            this.gcDinhMucTongTien.Controls.Add(this.txtGTTD);
            this.gcDinhMucTongTien.Controls.Add(this.lblGiaTriToiDa);
            this.gcDinhMucTongTien.Controls.Add(this.txtGTTT);
            this.gcDinhMucTongTien.Controls.Add(this.chkGiaTriToiThieu);
            this.gcDinhMucTongTien.Location = new System.Drawing.Point(2, 494);
            this.gcDinhMucTongTien.Name = "gcDinhMucTongTien";
            this.gcDinhMucTongTien.Size = new System.Drawing.Size(752, 71);
            this.gcDinhMucTongTien.TabIndex = 45;
            this.gcDinhMucTongTien.Text = "Định mức tổng tiền";
            // 
            // sbtnSua
            // 
            this.sbtnSua.ImageIndex = 4;
            this.sbtnSua.ImageList = this.imageCollection1;
            this.sbtnSua.Location = new System.Drawing.Point(637, 25);
            this.sbtnSua.Name = "sbtnSua";
            this.sbtnSua.Size = new System.Drawing.Size(100, 40);
            this.sbtnSua.TabIndex = 42;
            this.sbtnSua.Tag = "SUA";
            this.sbtnSua.Text = "&Sửa";
            this.sbtnSua.Click += new System.EventHandler(this.sbtnSua_Click);
            // 
            // txtGTTD
            // 
            this.txtGTTD.Enabled = false;
            this.txtGTTD.Location = new System.Drawing.Point(424, 32);
            this.txtGTTD.Name = "txtGTTD";
            this.txtGTTD.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.txtGTTD.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.txtGTTD.Properties.Appearance.Options.UseBackColor = true;
            this.txtGTTD.Properties.Appearance.Options.UseFont = true;
            this.txtGTTD.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGTTD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGTTD.Properties.Mask.EditMask = "n0";
            this.txtGTTD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGTTD.Size = new System.Drawing.Size(125, 24);
            this.txtGTTD.TabIndex = 3;
            // 
            // lblGiaTriToiDa
            // 
            this.lblGiaTriToiDa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGiaTriToiDa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGiaTriToiDa.Location = new System.Drawing.Point(310, 38);
            this.lblGiaTriToiDa.Name = "lblGiaTriToiDa";
            this.lblGiaTriToiDa.Size = new System.Drawing.Size(108, 13);
            this.lblGiaTriToiDa.TabIndex = 2;
            this.lblGiaTriToiDa.Text = "Giá trị tối đa";
            // 
            // txtGTTT
            // 
            this.txtGTTT.Enabled = false;
            this.txtGTTT.Location = new System.Drawing.Point(157, 32);
            this.txtGTTT.Name = "txtGTTT";
            this.txtGTTT.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtGTTT.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.txtGTTT.Properties.Appearance.Options.UseBackColor = true;
            this.txtGTTT.Properties.Appearance.Options.UseFont = true;
            this.txtGTTT.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGTTT.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGTTT.Properties.Mask.EditMask = "n0";
            this.txtGTTT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGTTT.Size = new System.Drawing.Size(127, 24);
            this.txtGTTT.TabIndex = 1;
            // 
            // chkGiaTriToiThieu
            // 
            this.chkGiaTriToiThieu.Location = new System.Drawing.Point(51, 34);
            this.chkGiaTriToiThieu.Name = "chkGiaTriToiThieu";
            this.chkGiaTriToiThieu.Properties.Caption = "Giá trị tối thiểu";
            this.chkGiaTriToiThieu.Size = new System.Drawing.Size(100, 19);
            this.chkGiaTriToiThieu.TabIndex = 0;
            // 
            // frmDMucTon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 569);
            this.Controls.Add(this.gcDinhMucTongTien);
            this.Controls.Add(this.gcDsHangHoa);
            this.Controls.Add(this.sbtnChon);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.gcChonNhomVT);
            this.Controls.Add(this.gcChonTK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDMucTon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Định mức tồn kho";
            this.Load += new System.EventHandler(this.frmDMucTon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcChonNhomVT)).EndInit();
            this.gcChonNhomVT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueNVT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChonTK)).EndInit();
            this.gcChonTK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueTK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDsHangHoa)).EndInit();
            this.gcDsHangHoa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwHH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDinhMucTongTien)).EndInit();
            this.gcDinhMucTongTien.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGTTD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTTT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiaTriToiThieu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gcChonNhomVT;
        private DevExpress.XtraEditors.LookUpEdit lueNVT;
        private DevExpress.XtraEditors.GroupControl gcChonTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.GroupControl gcDsHangHoa;
        private DevExpress.XtraEditors.GroupControl gcDinhMucTongTien;
        private DevExpress.XtraEditors.CheckEdit chkGiaTriToiThieu;
        private DevExpress.XtraEditors.TextEdit txtGTTT;
        private DevExpress.XtraEditors.SimpleButton sbtnSua;
        private DevExpress.XtraEditors.TextEdit txtGTTD;
        private DevExpress.XtraEditors.LabelControl lblGiaTriToiDa;
        private DevExpress.XtraGrid.GridControl gcHH;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwHH;
        private DevExpress.XtraGrid.Columns.GridColumn gcMavt;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenVt;
        private DevExpress.XtraGrid.Columns.GridColumn gcDonVi;
        private DevExpress.XtraGrid.Columns.GridColumn gcSoToiThieu;
        private DevExpress.XtraGrid.Columns.GridColumn gcSoToiDa;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtLg;
        private DevExpress.XtraGrid.Columns.GridColumn gcHSThanh;
        private DevExpress.XtraGrid.Columns.GridColumn gcHSHop;
    }
}
