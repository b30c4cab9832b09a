namespace MIVAVEL.View
{
    partial class frmMau8C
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMau8C));
            this.gcChonNhomhang = new DevExpress.XtraEditors.GroupControl();
            this.sbtnThemNhom = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lueNhomhang = new DevExpress.XtraEditors.LookUpEdit();
            this.sbtnLoc = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcNVT = new DevExpress.XtraGrid.GridControl();
            this.lstNVT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMaVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcChonNhomhang)).BeginInit();
            this.gcChonNhomhang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNhomhang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstNVT)).BeginInit();
            this.SuspendLayout();
            // 
            // gcChonNhomhang
            // 
            this.gcChonNhomhang.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcChonNhomhang.AppearanceCaption.Options.UseFont = true;
            this.gcChonNhomhang.Controls.Add(this.sbtnThemNhom);
            this.gcChonNhomhang.Controls.Add(this.lueNhomhang);
            this.gcChonNhomhang.Location = new System.Drawing.Point(1, 0);
            this.gcChonNhomhang.Name = "gcChonNhomhang";
            this.gcChonNhomhang.Size = new System.Drawing.Size(572, 54);
            this.gcChonNhomhang.TabIndex = 1;
            this.gcChonNhomhang.Text = "Chọn nhóm hàng";
            // 
            // sbtnThemNhom
            // 
            this.sbtnThemNhom.ImageIndex = 3;
            this.sbtnThemNhom.ImageList = this.imageCollection1;
            this.sbtnThemNhom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnThemNhom.Location = new System.Drawing.Point(534, 21);
            this.sbtnThemNhom.Name = "sbtnThemNhom";
            this.sbtnThemNhom.Size = new System.Drawing.Size(33, 28);
            this.sbtnThemNhom.TabIndex = 3;
            this.sbtnThemNhom.Click += new System.EventHandler(this.sbtnThemNhom_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(2, "Search-green-32.png");
            this.imageCollection1.Images.SetKeyName(3, "group.png");
            this.imageCollection1.Images.SetKeyName(4, "exit.png");
            // 
            // lueNhomhang
            // 
            this.lueNhomhang.EditValue = "TC";
            this.lueNhomhang.Location = new System.Drawing.Point(14, 28);
            this.lueNhomhang.Name = "lueNhomhang";
            this.lueNhomhang.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9.25F);
            this.lueNhomhang.Properties.Appearance.Options.UseFont = true;
            this.lueNhomhang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueNhomhang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ma_Nhom", 10, "Mã nhóm"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_Nhom", 30, "Tên nhóm")});
            this.lueNhomhang.Properties.DisplayMember = "Ten_Nhom";
            this.lueNhomhang.Properties.NullText = "TC";
            this.lueNhomhang.Properties.ValueMember = "Ma_Nhom";
            this.lueNhomhang.Size = new System.Drawing.Size(514, 20);
            this.lueNhomhang.TabIndex = 0;
            this.lueNhomhang.EditValueChanged += new System.EventHandler(this.lueNhomHang_EditValueChanged);
            // 
            // sbtnLoc
            // 
            this.sbtnLoc.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnLoc.Appearance.Options.UseFont = true;
            this.sbtnLoc.ImageIndex = 2;
            this.sbtnLoc.ImageList = this.imageCollection1;
            this.sbtnLoc.Location = new System.Drawing.Point(598, 124);
            this.sbtnLoc.Name = "sbtnLoc";
            this.sbtnLoc.Size = new System.Drawing.Size(100, 40);
            this.sbtnLoc.TabIndex = 12;
            this.sbtnLoc.Tag = "LOC";
            this.sbtnLoc.Text = "&Lọc";
            this.sbtnLoc.Click += new System.EventHandler(this.sbtnLoc_Click);
            // 
            // sbtnChon
            // 
            this.sbtnChon.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnChon.Appearance.Options.UseFont = true;
            this.sbtnChon.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbtnChon.ImageIndex = 1;
            this.sbtnChon.ImageList = this.imageCollection1;
            this.sbtnChon.Location = new System.Drawing.Point(598, 9);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 40);
            this.sbtnChon.TabIndex = 11;
            this.sbtnChon.Text = "&Chọn >>";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnThem.Appearance.Options.UseFont = true;
            this.sbtnThem.ImageIndex = 0;
            this.sbtnThem.ImageList = this.imageCollection1;
            this.sbtnThem.Location = new System.Drawing.Point(598, 78);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 40);
            this.sbtnThem.TabIndex = 10;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.gcNVT);
            this.groupControl2.Location = new System.Drawing.Point(1, 60);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.ShowCaption = false;
            this.groupControl2.Size = new System.Drawing.Size(572, 494);
            this.groupControl2.TabIndex = 13;
            // 
            // gcNVT
            // 
            this.gcNVT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNVT.Location = new System.Drawing.Point(2, 2);
            this.gcNVT.MainView = this.lstNVT;
            this.gcNVT.Name = "gcNVT";
            this.gcNVT.Size = new System.Drawing.Size(568, 490);
            this.gcNVT.TabIndex = 1;
            this.gcNVT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lstNVT});
            // 
            // lstNVT
            // 
            this.lstNVT.ColumnPanelRowHeight = 36;
            this.lstNVT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gcMaVT,
            this.gcTenVT});
            this.lstNVT.GridControl = this.gcNVT;
            this.lstNVT.Name = "lstNVT";
            this.lstNVT.OptionsView.ShowAutoFilterRow = true;
            this.lstNVT.OptionsView.ShowGroupPanel = false;
            this.lstNVT.RowHeight = 26;
            this.lstNVT.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.lstNVT_FocusedRowChanged);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "(x)";
            this.gridColumn3.FieldName = "IsSelect";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Width = 29;
            // 
            // gcMaVT
            // 
            this.gcMaVT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMaVT.AppearanceCell.Options.UseFont = true;
            this.gcMaVT.AppearanceCell.Options.UseTextOptions = true;
            this.gcMaVT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcMaVT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMaVT.AppearanceHeader.Options.UseFont = true;
            this.gcMaVT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMaVT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMaVT.Caption = "Mã vật tư";
            this.gcMaVT.FieldName = "Ma_VT";
            this.gcMaVT.Name = "gcMaVT";
            this.gcMaVT.OptionsColumn.AllowEdit = false;
            this.gcMaVT.OptionsColumn.AllowFocus = false;
            this.gcMaVT.OptionsColumn.ReadOnly = true;
            this.gcMaVT.OptionsColumn.TabStop = false;
            this.gcMaVT.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcMaVT.Visible = true;
            this.gcMaVT.VisibleIndex = 0;
            this.gcMaVT.Width = 68;
            // 
            // gcTenVT
            // 
            this.gcTenVT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenVT.AppearanceCell.Options.UseFont = true;
            this.gcTenVT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenVT.AppearanceHeader.Options.UseFont = true;
            this.gcTenVT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenVT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenVT.Caption = "Tên vật tư";
            this.gcTenVT.FieldName = "Ten_VT";
            this.gcTenVT.Name = "gcTenVT";
            this.gcTenVT.OptionsColumn.AllowEdit = false;
            this.gcTenVT.OptionsColumn.AllowFocus = false;
            this.gcTenVT.OptionsColumn.TabStop = false;
            this.gcTenVT.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcTenVT.Visible = true;
            this.gcTenVT.VisibleIndex = 1;
            this.gcTenVT.Width = 251;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnThoat.Appearance.Options.UseFont = true;
            this.sbtnThoat.ImageIndex = 4;
            this.sbtnThoat.ImageList = this.imageCollection1;
            this.sbtnThoat.Location = new System.Drawing.Point(598, 170);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 40);
            this.sbtnThoat.TabIndex = 16;
            this.sbtnThoat.Text = "&Bỏ qua";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmMau8C
            // 
            this.AcceptButton = this.sbtnChon;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 554);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.sbtnLoc);
            this.Controls.Add(this.sbtnChon);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.gcChonNhomhang);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMau8C";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh mục công cụ - dụng cụ";
            this.Load += new System.EventHandler(this.frmMau8C_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcChonNhomhang)).EndInit();
            this.gcChonNhomhang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueNhomhang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstNVT)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcChonNhomhang;
        private DevExpress.XtraEditors.SimpleButton sbtnThemNhom;
        private DevExpress.XtraEditors.LookUpEdit lueNhomhang;
        private DevExpress.XtraEditors.SimpleButton sbtnLoc;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ListBoxControl lstHang;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraGrid.GridControl gcNVT;
        private DevExpress.XtraGrid.Views.Grid.GridView lstNVT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenVT;
    }
}
