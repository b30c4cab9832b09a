namespace MIVAVEL.View
{
    partial class frmKHO_UniSys
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcUnit;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwUnit;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraGrid.Columns.GridColumn gridDonViGoc;
        private DevExpress.XtraGrid.Columns.GridColumn gridDonViQuyDoi;
        private DevExpress.XtraGrid.Columns.GridColumn gridHeSoQuyDoi;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtDVGoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtDVQDoi;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckEdit chkKhoiphuc;
        private DevExpress.XtraEditors.SimpleButton sbtnSua1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtLg;
        private System.Data.SqlClient.SqlConnection conn;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKHO_UniSys));
            this.gcUnit = new DevExpress.XtraGrid.GridControl();
            this.gvwUnit = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridDonViGoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtDVGoc = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridDonViQuyDoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtDVQDoi = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridHeSoQuyDoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtLg = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.chkKhoiphuc = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnSua1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtDVGoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtDVQDoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKhoiphuc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcUnit
            // 
            this.gcUnit.Location = new System.Drawing.Point(1, 1);
            this.gcUnit.MainView = this.gvwUnit;
            this.gcUnit.Name = "gcUnit";
            this.gcUnit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpbtDVGoc,
            this.rpbtDVQDoi,
            this.txtLg});
            this.gcUnit.Size = new System.Drawing.Size(526, 553);
            this.gcUnit.TabIndex = 0;
            this.gcUnit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwUnit});
            // 
            // gvwUnit
            // 
            this.gvwUnit.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gvwUnit.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvwUnit.ColumnPanelRowHeight = 36;
            this.gvwUnit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridDonViGoc,
            this.gridDonViQuyDoi,
            this.gridHeSoQuyDoi});
            this.gvwUnit.GridControl = this.gcUnit;
            this.gvwUnit.Name = "gvwUnit";
            this.gvwUnit.OptionsView.ShowAutoFilterRow = true;
            this.gvwUnit.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvwUnit.OptionsView.ShowGroupPanel = false;
            this.gvwUnit.RowHeight = 26;
            this.gvwUnit.ShownEditor += new System.EventHandler(this.gvwUnit_ShownEditor);
            this.gvwUnit.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwUnit_CellValueChanged);
            // 
            // gridDonViGoc
            // 
            this.gridDonViGoc.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridDonViGoc.AppearanceCell.Options.UseFont = true;
            this.gridDonViGoc.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridDonViGoc.AppearanceHeader.Options.UseFont = true;
            this.gridDonViGoc.AppearanceHeader.Options.UseTextOptions = true;
            this.gridDonViGoc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridDonViGoc.Caption = "Đơn vị gốc";
            this.gridDonViGoc.ColumnEdit = this.rpbtDVGoc;
            this.gridDonViGoc.FieldName = "DV_Goc";
            this.gridDonViGoc.Name = "gridDonViGoc";
            this.gridDonViGoc.OptionsColumn.AllowEdit = false;
            this.gridDonViGoc.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridDonViGoc.Visible = true;
            this.gridDonViGoc.VisibleIndex = 0;
            this.gridDonViGoc.Width = 125;
            // 
            // rpbtDVGoc
            // 
            this.rpbtDVGoc.AutoHeight = false;
            this.rpbtDVGoc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpbtDVGoc.Name = "rpbtDVGoc";
            this.rpbtDVGoc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpbtDVGoc_ButtonClick);
            // 
            // gridDonViQuyDoi
            // 
            this.gridDonViQuyDoi.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridDonViQuyDoi.AppearanceCell.Options.UseFont = true;
            this.gridDonViQuyDoi.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridDonViQuyDoi.AppearanceHeader.Options.UseFont = true;
            this.gridDonViQuyDoi.AppearanceHeader.Options.UseTextOptions = true;
            this.gridDonViQuyDoi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridDonViQuyDoi.Caption = "Đơn vị quy đổi";
            this.gridDonViQuyDoi.ColumnEdit = this.rpbtDVQDoi;
            this.gridDonViQuyDoi.FieldName = "DV_Dich";
            this.gridDonViQuyDoi.Name = "gridDonViQuyDoi";
            this.gridDonViQuyDoi.OptionsColumn.AllowEdit = false;
            this.gridDonViQuyDoi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridDonViQuyDoi.Visible = true;
            this.gridDonViQuyDoi.VisibleIndex = 1;
            this.gridDonViQuyDoi.Width = 131;
            // 
            // rpbtDVQDoi
            // 
            this.rpbtDVQDoi.AutoHeight = false;
            this.rpbtDVQDoi.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpbtDVQDoi.Name = "rpbtDVQDoi";
            this.rpbtDVQDoi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpbtDVQDoi_ButtonClick);
            // 
            // gridHeSoQuyDoi
            // 
            this.gridHeSoQuyDoi.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridHeSoQuyDoi.AppearanceCell.Options.UseFont = true;
            this.gridHeSoQuyDoi.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridHeSoQuyDoi.AppearanceHeader.Options.UseFont = true;
            this.gridHeSoQuyDoi.AppearanceHeader.Options.UseTextOptions = true;
            this.gridHeSoQuyDoi.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridHeSoQuyDoi.Caption = "Hệ số quy đổi (Gốc/Q. đổi)";
            this.gridHeSoQuyDoi.ColumnEdit = this.txtLg;
            this.gridHeSoQuyDoi.DisplayFormat.FormatString = "n0";
            this.gridHeSoQuyDoi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridHeSoQuyDoi.FieldName = "HeSo";
            this.gridHeSoQuyDoi.Name = "gridHeSoQuyDoi";
            this.gridHeSoQuyDoi.OptionsColumn.AllowEdit = false;
            this.gridHeSoQuyDoi.Visible = true;
            this.gridHeSoQuyDoi.VisibleIndex = 2;
            this.gridHeSoQuyDoi.Width = 245;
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
            // sbtnXoa
            // 
            this.sbtnXoa.Enabled = false;
            this.sbtnXoa.ImageIndex = 2;
            this.sbtnXoa.ImageList = this.imageCollection1;
            this.sbtnXoa.Location = new System.Drawing.Point(553, 139);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 40);
            this.sbtnXoa.TabIndex = 46;
            this.sbtnXoa.Text = "&Xoá";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(2, "deletered.png");
            this.imageCollection1.Images.SetKeyName(3, "provider_small.png");
            this.imageCollection1.Images.SetKeyName(4, "check.png");
            this.imageCollection1.Images.SetKeyName(5, "edit.png");
            this.imageCollection1.Images.SetKeyName(6, "lock-icon.png");
            this.imageCollection1.Images.SetKeyName(7, "searchgreen32.png");
            // 
            // sbtnThem
            // 
            this.sbtnThem.ImageIndex = 0;
            this.sbtnThem.ImageList = this.imageCollection1;
            this.sbtnThem.Location = new System.Drawing.Point(553, 93);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 40);
            this.sbtnThem.TabIndex = 45;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnChon
            // 
            this.sbtnChon.ImageIndex = 1;
            this.sbtnChon.ImageList = this.imageCollection1;
            this.sbtnChon.Location = new System.Drawing.Point(553, 12);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 40);
            this.sbtnChon.TabIndex = 47;
            this.sbtnChon.Text = "&Chọn >>";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // chkKhoiphuc
            // 
            this.chkKhoiphuc.Location = new System.Drawing.Point(551, 68);
            this.chkKhoiphuc.Name = "chkKhoiphuc";
            this.chkKhoiphuc.Properties.Caption = "Khôi phục";
            this.chkKhoiphuc.Size = new System.Drawing.Size(95, 19);
            this.chkKhoiphuc.TabIndex = 48;
            this.chkKhoiphuc.CheckedChanged += new System.EventHandler(this.chkKhoiphuc_CheckedChanged);
            // 
            // sbtnSua1
            // 
            this.sbtnSua1.ImageIndex = 5;
            this.sbtnSua1.ImageList = this.imageCollection1;
            this.sbtnSua1.Location = new System.Drawing.Point(553, 185);
            this.sbtnSua1.Name = "sbtnSua1";
            this.sbtnSua1.Size = new System.Drawing.Size(100, 40);
            this.sbtnSua1.TabIndex = 50;
            this.sbtnSua1.Tag = "SUA";
            this.sbtnSua1.Text = "&Sửa";
            this.sbtnSua1.Click += new System.EventHandler(this.sbtnSua1_Click);
            // 
            // frmKHO_UniSys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 555);
            this.Controls.Add(this.sbtnSua1);
            this.Controls.Add(this.chkKhoiphuc);
            this.Controls.Add(this.sbtnChon);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.gcUnit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKHO_UniSys";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hệ thống quy đổi đơn vị tính";
            this.Load += new System.EventHandler(this.frmKHO_UniSys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtDVGoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtDVQDoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKhoiphuc.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
