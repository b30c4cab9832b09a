namespace MIVAVEL.View
{
    partial class frmDMNamTC
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcNamTC;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwNamTC;
        private DevExpress.XtraGrid.Columns.GridColumn colNam;
        private DevExpress.XtraGrid.Columns.GridColumn colTen;
        private DevExpress.XtraGrid.Columns.GridColumn colMST;
        private DevExpress.XtraGrid.Columns.GridColumn colNgayBD;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;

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
            this.gcNamTC = new DevExpress.XtraGrid.GridControl();
            this.gvwNamTC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNgayBD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcNamTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwNamTC)).BeginInit();
            this.SuspendLayout();
            // 
            // gcNamTC
            // 
            this.gcNamTC.Location = new System.Drawing.Point(1, 1);
            this.gcNamTC.MainView = this.gvwNamTC;
            this.gcNamTC.Name = "gcNamTC";
            this.gcNamTC.Size = new System.Drawing.Size(526, 298);
            this.gcNamTC.TabIndex = 0;
            this.gcNamTC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwNamTC});
            // 
            // gvwNamTC
            // 
            this.gvwNamTC.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gvwNamTC.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvwNamTC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNam,
            this.colNgayBD,
            this.colTen,
            this.colMST});
            this.gvwNamTC.GridControl = this.gcNamTC;
            this.gvwNamTC.Name = "gvwNamTC";
            this.gvwNamTC.OptionsView.ShowAutoFilterRow = true;
            this.gvwNamTC.OptionsView.ShowGroupPanel = false;
            this.gvwNamTC.RowHeight = 24;
            this.gvwNamTC.ShownEditor += new System.EventHandler(this.gvwNamTC_ShownEditor);
            this.gvwNamTC.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwNamTC_CellValueChanged);
                        // 
            // colNam
            // 
            this.colNam.Caption = "Năm tài chính";
            this.colNam.FieldName = "Nam_tc";
            this.colNam.Name = "colNam";
            this.colNam.Visible = true;
            this.colNam.VisibleIndex = 0;
            this.colNam.Width = 90;
            // 
            // colNgayBD
            // 
            this.colNgayBD.Caption = "Ngày bắt đầu";
            this.colNgayBD.FieldName = "NgayBD";
            this.colNgayBD.Name = "colNgayBD";
            this.colNgayBD.Visible = true;
            this.colNgayBD.VisibleIndex = 1;
            this.colNgayBD.Width = 100;
            // 
            // colTen
            // 
            this.colTen.Caption = "Tên đơn vị";
            this.colTen.FieldName = "Ten_dv";
            this.colTen.Name = "colTen";
            this.colTen.OptionsColumn.AllowEdit = false;
            this.colTen.Visible = true;
            this.colTen.VisibleIndex = 2;
            this.colTen.Width = 230;
            // 
            // colMST
            // 
            this.colMST.Caption = "Mã số thuế";
            this.colMST.FieldName = "MST";
            this.colMST.Name = "colMST";
            this.colMST.OptionsColumn.AllowEdit = false;
            this.colMST.Visible = true;
            this.colMST.VisibleIndex = 3;
            this.colMST.Width = 100;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(553, 12);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 40);
            this.sbtnThoat.TabIndex = 1;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(553, 58);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 40);
            this.sbtnThem.TabIndex = 3;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnXoa
            // 
                        this.sbtnXoa.Location = new System.Drawing.Point(553, 104);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 40);
            this.sbtnXoa.TabIndex = 4;
            this.sbtnXoa.Text = "&Xoá";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // frmDMNamTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(677, 300);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.gcNamTC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDMNamTC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Năm tài chính";
            this.Load += new System.EventHandler(this.frmDMNamTC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcNamTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwNamTC)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
