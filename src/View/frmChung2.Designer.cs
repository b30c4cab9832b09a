namespace MIVAVEL.View
{
    partial class frmChung2
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colMa;
        private DevExpress.XtraGrid.Columns.GridColumn colTen;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnSua;
        private DevExpress.XtraEditors.CheckEdit chkKhoiphuc;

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
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSua = new DevExpress.XtraEditors.SimpleButton();
            this.chkKhoiphuc = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKhoiphuc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDM
            // 
            this.gcDM.Location = new System.Drawing.Point(1, 1);
            this.gcDM.MainView = this.gvwDM;
            this.gcDM.Name = "gcDM";
            this.gcDM.Size = new System.Drawing.Size(526, 453);
            this.gcDM.TabIndex = 0;
            this.gcDM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwDM});
            // 
            // gvwDM
            // 
            this.gvwDM.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gvwDM.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMa,
            this.colTen});
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowAutoFilterRow = true;
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.RowHeight = 24;
            this.gvwDM.ShownEditor += new System.EventHandler(this.gvwDM_ShownEditor);
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            this.gvwDM.DoubleClick += new System.EventHandler(this.gvwDM_DoubleClick);
            // 
            // colMa
            // 
            this.colMa.Caption = "Mã";
            this.colMa.FieldName = "Ma_dt";
            this.colMa.Name = "colMa";
            this.colMa.OptionsColumn.AllowEdit = false;
            this.colMa.Visible = true;
            this.colMa.VisibleIndex = 0;
            this.colMa.Width = 120;
            // 
            // colTen
            // 
            this.colTen.Caption = "Tên";
            this.colTen.FieldName = "Ten_dt";
            this.colTen.Name = "colTen";
            this.colTen.OptionsColumn.AllowEdit = false;
            this.colTen.Visible = true;
            this.colTen.VisibleIndex = 1;
            this.colTen.Width = 380;
            // 
            // sbtnChon
            // 
            this.sbtnChon.Location = new System.Drawing.Point(553, 12);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 40);
            this.sbtnChon.TabIndex = 1;
            this.sbtnChon.Text = "&Chọn >>";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // chkKhoiphuc
            // 
            this.chkKhoiphuc.Location = new System.Drawing.Point(551, 68);
            this.chkKhoiphuc.Name = "chkKhoiphuc";
            this.chkKhoiphuc.Properties.Caption = "Khôi phục";
            this.chkKhoiphuc.Size = new System.Drawing.Size(95, 19);
            this.chkKhoiphuc.TabIndex = 2;
            this.chkKhoiphuc.CheckedChanged += new System.EventHandler(this.chkKhoiphuc_CheckedChanged);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(553, 93);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 40);
            this.sbtnThem.TabIndex = 3;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Enabled = false;
            this.sbtnXoa.Location = new System.Drawing.Point(553, 139);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 40);
            this.sbtnXoa.TabIndex = 4;
            this.sbtnXoa.Text = "&Xoá";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnSua
            // 
            this.sbtnSua.Location = new System.Drawing.Point(553, 185);
            this.sbtnSua.Name = "sbtnSua";
            this.sbtnSua.Size = new System.Drawing.Size(100, 40);
            this.sbtnSua.TabIndex = 5;
            this.sbtnSua.Tag = "SUA";
            this.sbtnSua.Text = "&Sửa";
            this.sbtnSua.Click += new System.EventHandler(this.sbtnSua_Click);
            // 
            // frmChung2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 455);
            this.Controls.Add(this.sbtnSua);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.chkKhoiphuc);
            this.Controls.Add(this.sbtnChon);
            this.Controls.Add(this.gcDM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChung2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh mục";
            this.Load += new System.EventHandler(this.frmChung2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKhoiphuc.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
