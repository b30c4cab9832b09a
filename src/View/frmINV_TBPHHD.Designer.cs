namespace MIVAVEL.View
{
    partial class frmINV_TBPHHD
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
            this.gcTB = new DevExpress.XtraGrid.GridControl();
            this.gvTB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoi_dung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNgayPH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNguoiky = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChucvu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisPhathanh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcTB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTB)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTB
            // 
            this.gcTB.Location = new System.Drawing.Point(12, 12);
            this.gcTB.Name = "gcTB";
            this.gcTB.Size = new System.Drawing.Size(836, 356);
            this.gcTB.TabIndex = 0;
            this.gcTB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gcTB.MainView = this.gvTB;
            this.gcTB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvTB });
            // 
            // gvTB
            // 
            this.gvTB.GridControl = this.gcTB;
            this.gvTB.Name = "gvTB";
            this.gvTB.OptionsView.ShowGroupPanel = false;
            this.gvTB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSTT, this.colNoi_dung, this.colNgayPH, this.colNguoiky, this.colChucvu, this.colisPhathanh });
            this.gvTB.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvTB_CellValueChanged);
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Name = "colSTT";
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 40;
            // 
            // colNoi_dung
            // 
            this.colNoi_dung.Caption = "Nội dung";
            this.colNoi_dung.FieldName = "Noi_dung";
            this.colNoi_dung.Name = "colNoi_dung";
            this.colNoi_dung.Visible = true;
            this.colNoi_dung.VisibleIndex = 1;
            this.colNoi_dung.Width = 330;
            // 
            // colNgayPH
            // 
            this.colNgayPH.Caption = "Ngày phát hành";
            this.colNgayPH.FieldName = "NgayPH";
            this.colNgayPH.Name = "colNgayPH";
            this.colNgayPH.Visible = true;
            this.colNgayPH.VisibleIndex = 2;
            this.colNgayPH.Width = 100;
            this.colNgayPH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colNgayPH.DisplayFormat.FormatString = "dd/MM/yyyy";
            // 
            // colNguoiky
            // 
            this.colNguoiky.Caption = "Người ký";
            this.colNguoiky.FieldName = "Nguoiky";
            this.colNguoiky.Name = "colNguoiky";
            this.colNguoiky.Visible = true;
            this.colNguoiky.VisibleIndex = 3;
            this.colNguoiky.Width = 140;
            // 
            // colChucvu
            // 
            this.colChucvu.Caption = "Chức vụ";
            this.colChucvu.FieldName = "Chucvu";
            this.colChucvu.Name = "colChucvu";
            this.colChucvu.Visible = true;
            this.colChucvu.VisibleIndex = 4;
            this.colChucvu.Width = 110;
            // 
            // colisPhathanh
            // 
            this.colisPhathanh.Caption = "Đã phát hành";
            this.colisPhathanh.FieldName = "isPhathanh";
            this.colisPhathanh.Name = "colisPhathanh";
            this.colisPhathanh.Visible = true;
            this.colisPhathanh.VisibleIndex = 5;
            this.colisPhathanh.Width = 80;
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(408, 378);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(110, 30);
            this.sbtnThem.TabIndex = 1;
            this.sbtnThem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Location = new System.Drawing.Point(518, 378);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(110, 30);
            this.sbtnXoa.TabIndex = 2;
            this.sbtnXoa.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnIn
            // 
            this.sbtnIn.Location = new System.Drawing.Point(628, 378);
            this.sbtnIn.Name = "sbtnIn";
            this.sbtnIn.Size = new System.Drawing.Size(110, 30);
            this.sbtnIn.TabIndex = 3;
            this.sbtnIn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnIn.Text = "&In";
            this.sbtnIn.Click += new System.EventHandler(this.sbtnIn_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(738, 378);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 4;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmINV_TBPHHD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 420);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnIn);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.gcTB);
            this.Name = "frmINV_TBPHHD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thông báo phát hành hóa đơn";
            this.Load += new System.EventHandler(this.frmINV_TBPHHD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvTB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTB)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcTB;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTB;
        private DevExpress.XtraGrid.Columns.GridColumn colSTT;
        private DevExpress.XtraGrid.Columns.GridColumn colNoi_dung;
        private DevExpress.XtraGrid.Columns.GridColumn colNgayPH;
        private DevExpress.XtraGrid.Columns.GridColumn colNguoiky;
        private DevExpress.XtraGrid.Columns.GridColumn colChucvu;
        private DevExpress.XtraGrid.Columns.GridColumn colisPhathanh;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnIn;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
