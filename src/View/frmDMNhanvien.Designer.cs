namespace MIVAVEL.View
{
    partial class frmDMNhanvien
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
            this.repPB = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_Nhom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ma_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ten_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ngay_sinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Gioi_tinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Dia_chi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Dien_thoai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Chuc_vu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_LuongCB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Phucap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_BHXH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_LuongBH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_MaNVCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_isCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // repPB
            // 
            this.repPB.Name = "repPB";
            this.repPB.NullText = "";
            // 
            // gcDM
            // 
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.MainView = this.gvwDM;
            this.gcDM.Name = "gcDM";
            this.gcDM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwDM });
            // 
            // repCheck
            // 
            this.repCheck.Name = "repCheck";
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repCheck, this.repPB });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_Nhom, this.colDM_Ma_dt, this.colDM_Ten_dt, this.colDM_Ngay_sinh, this.colDM_Gioi_tinh, this.colDM_Dia_chi, this.colDM_Dien_thoai, this.colDM_Chuc_vu, this.colDM_LuongCB, this.colDM_Phucap, this.colDM_BHXH, this.colDM_LuongBH, this.colDM_MaNVCC, this.colDM_isCC });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.OptionsView.ColumnAutoWidth = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_Nhom
            // 
            this.colDM_Nhom.Caption = "Phòng ban";
            this.colDM_Nhom.FieldName = "Nhom";
            this.colDM_Nhom.Name = "colDM_Nhom";
            this.colDM_Nhom.ColumnEdit = this.repPB;
            this.colDM_Nhom.Visible = true;
            this.colDM_Nhom.VisibleIndex = 0;
            this.colDM_Nhom.Width = 100;
            // 
            // colDM_Ma_dt
            // 
            this.colDM_Ma_dt.Caption = "Mã";
            this.colDM_Ma_dt.FieldName = "Ma_dt";
            this.colDM_Ma_dt.Name = "colDM_Ma_dt";
            this.colDM_Ma_dt.Visible = true;
            this.colDM_Ma_dt.VisibleIndex = 1;
            this.colDM_Ma_dt.Width = 70;
            // 
            // colDM_Ten_dt
            // 
            this.colDM_Ten_dt.Caption = "Họ và tên";
            this.colDM_Ten_dt.FieldName = "Ten_dt";
            this.colDM_Ten_dt.Name = "colDM_Ten_dt";
            this.colDM_Ten_dt.Visible = true;
            this.colDM_Ten_dt.VisibleIndex = 2;
            this.colDM_Ten_dt.Width = 170;
            // 
            // colDM_Ngay_sinh
            // 
            this.colDM_Ngay_sinh.Caption = "Ngày sinh";
            this.colDM_Ngay_sinh.FieldName = "Ngay_sinh";
            this.colDM_Ngay_sinh.Name = "colDM_Ngay_sinh";
            this.colDM_Ngay_sinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDM_Ngay_sinh.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDM_Ngay_sinh.Visible = true;
            this.colDM_Ngay_sinh.VisibleIndex = 3;
            this.colDM_Ngay_sinh.Width = 85;
            // 
            // colDM_Gioi_tinh
            // 
            this.colDM_Gioi_tinh.Caption = "Nam";
            this.colDM_Gioi_tinh.FieldName = "Gioi_tinh";
            this.colDM_Gioi_tinh.Name = "colDM_Gioi_tinh";
            this.colDM_Gioi_tinh.ColumnEdit = this.repCheck;
            this.colDM_Gioi_tinh.Visible = true;
            this.colDM_Gioi_tinh.VisibleIndex = 4;
            this.colDM_Gioi_tinh.Width = 45;
            // 
            // colDM_Dia_chi
            // 
            this.colDM_Dia_chi.Caption = "Địa chỉ";
            this.colDM_Dia_chi.FieldName = "Dia_chi";
            this.colDM_Dia_chi.Name = "colDM_Dia_chi";
            this.colDM_Dia_chi.Visible = true;
            this.colDM_Dia_chi.VisibleIndex = 5;
            this.colDM_Dia_chi.Width = 160;
            // 
            // colDM_Dien_thoai
            // 
            this.colDM_Dien_thoai.Caption = "Điện thoại";
            this.colDM_Dien_thoai.FieldName = "Dien_thoai";
            this.colDM_Dien_thoai.Name = "colDM_Dien_thoai";
            this.colDM_Dien_thoai.Visible = true;
            this.colDM_Dien_thoai.VisibleIndex = 6;
            this.colDM_Dien_thoai.Width = 90;
            // 
            // colDM_Chuc_vu
            // 
            this.colDM_Chuc_vu.Caption = "Chức vụ";
            this.colDM_Chuc_vu.FieldName = "Chuc_vu";
            this.colDM_Chuc_vu.Name = "colDM_Chuc_vu";
            this.colDM_Chuc_vu.Visible = true;
            this.colDM_Chuc_vu.VisibleIndex = 7;
            this.colDM_Chuc_vu.Width = 90;
            // 
            // colDM_LuongCB
            // 
            this.colDM_LuongCB.Caption = "Lương cơ bản";
            this.colDM_LuongCB.FieldName = "LuongCB";
            this.colDM_LuongCB.Name = "colDM_LuongCB";
            this.colDM_LuongCB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_LuongCB.DisplayFormat.FormatString = "n0";
            this.colDM_LuongCB.Visible = true;
            this.colDM_LuongCB.VisibleIndex = 8;
            this.colDM_LuongCB.Width = 100;
            // 
            // colDM_Phucap
            // 
            this.colDM_Phucap.Caption = "Phụ cấp";
            this.colDM_Phucap.FieldName = "Phucap";
            this.colDM_Phucap.Name = "colDM_Phucap";
            this.colDM_Phucap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_Phucap.DisplayFormat.FormatString = "n0";
            this.colDM_Phucap.Visible = true;
            this.colDM_Phucap.VisibleIndex = 9;
            this.colDM_Phucap.Width = 90;
            // 
            // colDM_BHXH
            // 
            this.colDM_BHXH.Caption = "Đóng BH";
            this.colDM_BHXH.FieldName = "BHXH";
            this.colDM_BHXH.Name = "colDM_BHXH";
            this.colDM_BHXH.ColumnEdit = this.repCheck;
            this.colDM_BHXH.Visible = true;
            this.colDM_BHXH.VisibleIndex = 10;
            this.colDM_BHXH.Width = 60;
            // 
            // colDM_LuongBH
            // 
            this.colDM_LuongBH.Caption = "Lương đóng BH";
            this.colDM_LuongBH.FieldName = "LuongBH";
            this.colDM_LuongBH.Name = "colDM_LuongBH";
            this.colDM_LuongBH.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_LuongBH.DisplayFormat.FormatString = "n0";
            this.colDM_LuongBH.Visible = true;
            this.colDM_LuongBH.VisibleIndex = 11;
            this.colDM_LuongBH.Width = 100;
            // 
            // colDM_MaNVCC
            // 
            this.colDM_MaNVCC.Caption = "Mã chấm công";
            this.colDM_MaNVCC.FieldName = "MaNVCC";
            this.colDM_MaNVCC.Name = "colDM_MaNVCC";
            this.colDM_MaNVCC.Visible = true;
            this.colDM_MaNVCC.VisibleIndex = 12;
            this.colDM_MaNVCC.Width = 80;
            // 
            // colDM_isCC
            // 
            this.colDM_isCC.Caption = "Chấm công";
            this.colDM_isCC.FieldName = "isCC";
            this.colDM_isCC.Name = "colDM_isCC";
            this.colDM_isCC.ColumnEdit = this.repCheck;
            this.colDM_isCC.Visible = true;
            this.colDM_isCC.VisibleIndex = 13;
            this.colDM_isCC.Width = 70;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(870, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(764, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(658, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(980, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmDMNhanvien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 480);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmDMNhanvien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh mục nhân viên";
            this.Load += new System.EventHandler(this.frmDMNhanvien_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repPB;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Nhom;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ten_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ngay_sinh;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Gioi_tinh;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Dia_chi;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Dien_thoai;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Chuc_vu;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_LuongCB;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Phucap;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_BHXH;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_LuongBH;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_MaNVCC;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_isCC;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
