namespace MIVAVEL.View
{
    partial class frmINV_HoadonDMHH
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
            this.gcHH = new DevExpress.XtraGrid.GridControl();
            this.gvHH = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMa_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTen_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTen_HH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMa_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDon_Gia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcHH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHH)).BeginInit();
            this.SuspendLayout();
            // 
            // gcHH
            // 
            this.gcHH.Location = new System.Drawing.Point(12, 12);
            this.gcHH.Name = "gcHH";
            this.gcHH.Size = new System.Drawing.Size(836, 396);
            this.gcHH.TabIndex = 0;
            this.gcHH.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gcHH.MainView = this.gvHH;
            this.gcHH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvHH });
            // 
            // gvHH
            // 
            this.gvHH.GridControl = this.gcHH;
            this.gvHH.Name = "gvHH";
            this.gvHH.OptionsView.ShowGroupPanel = false;
            this.gvHH.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTK, this.colMa_VT, this.colTen_VT, this.colTen_HH, this.colMa_dt, this.colDon_Gia });
            this.gvHH.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvHH_CellValueChanged);
            // 
            // colTK
            // 
            this.colTK.Caption = "Tài khoản";
            this.colTK.FieldName = "TK";
            this.colTK.Name = "colTK";
            this.colTK.Visible = true;
            this.colTK.VisibleIndex = 0;
            this.colTK.Width = 70;
            // 
            // colMa_VT
            // 
            this.colMa_VT.Caption = "Mã hàng";
            this.colMa_VT.FieldName = "Ma_VT";
            this.colMa_VT.Name = "colMa_VT";
            this.colMa_VT.Visible = true;
            this.colMa_VT.VisibleIndex = 1;
            this.colMa_VT.Width = 90;
            // 
            // colTen_VT
            // 
            this.colTen_VT.Caption = "Tên hàng";
            this.colTen_VT.FieldName = "Ten_VT";
            this.colTen_VT.Name = "colTen_VT";
            this.colTen_VT.Visible = true;
            this.colTen_VT.VisibleIndex = 2;
            this.colTen_VT.Width = 200;
            // 
            // colTen_HH
            // 
            this.colTen_HH.Caption = "Tên trên hóa đơn";
            this.colTen_HH.FieldName = "Ten_HH";
            this.colTen_HH.Name = "colTen_HH";
            this.colTen_HH.Visible = true;
            this.colTen_HH.VisibleIndex = 3;
            this.colTen_HH.Width = 240;
            // 
            // colMa_dt
            // 
            this.colMa_dt.Caption = "Khách hàng";
            this.colMa_dt.FieldName = "Ma_dt";
            this.colMa_dt.Name = "colMa_dt";
            this.colMa_dt.Visible = true;
            this.colMa_dt.VisibleIndex = 4;
            this.colMa_dt.Width = 100;
            // 
            // colDon_Gia
            // 
            this.colDon_Gia.Caption = "Đơn giá";
            this.colDon_Gia.FieldName = "Don_Gia";
            this.colDon_Gia.Name = "colDon_Gia";
            this.colDon_Gia.Visible = true;
            this.colDon_Gia.VisibleIndex = 5;
            this.colDon_Gia.Width = 100;
            this.colDon_Gia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDon_Gia.DisplayFormat.FormatString = "#,##0.##";
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(518, 418);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(110, 30);
            this.sbtnThem.TabIndex = 1;
            this.sbtnThem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Location = new System.Drawing.Point(628, 418);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(110, 30);
            this.sbtnXoa.TabIndex = 2;
            this.sbtnXoa.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(738, 418);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 3;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmINV_HoadonDMHH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 460);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.gcHH);
            this.Name = "frmINV_HoadonDMHH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh mục hàng hóa trên hóa đơn";
            this.Load += new System.EventHandler(this.frmINV_HoadonDMHH_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvHH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHH)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcHH;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHH;
        private DevExpress.XtraGrid.Columns.GridColumn colTK;
        private DevExpress.XtraGrid.Columns.GridColumn colMa_VT;
        private DevExpress.XtraGrid.Columns.GridColumn colTen_VT;
        private DevExpress.XtraGrid.Columns.GridColumn colTen_HH;
        private DevExpress.XtraGrid.Columns.GridColumn colMa_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colDon_Gia;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
