namespace MIVAVEL.View
{
    partial class frmSYS_SoDuTree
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
            this.pnTop = new DevExpress.XtraEditors.PanelControl();
            this.lblChitiet = new DevExpress.XtraEditors.LabelControl();
            this.cbChitiet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnChitiet = new DevExpress.XtraEditors.SimpleButton();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_SO_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TenTK_TV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TenTK_TA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Du_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Du_co = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Mau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_isLuongtinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTinhlai = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChitiet
            // 
            this.lblChitiet.Location = new System.Drawing.Point(10, 14);
            this.lblChitiet.Name = "lblChitiet";
            this.lblChitiet.Size = new System.Drawing.Size(91, 13);
            this.lblChitiet.Text = "Loại chi tiết";
            // 
            // cbChitiet
            // 
            this.cbChitiet.Location = new System.Drawing.Point(107, 10);
            this.cbChitiet.Name = "cbChitiet";
            this.cbChitiet.Size = new System.Drawing.Size(220, 20);
            this.cbChitiet.Properties.Items.AddRange(new object[] { "2 - Đối tượng", "3 - Hóa đơn GTGT đầu vào", "4 - Hóa đơn GTGT đầu ra", "5 - Vật tư, hàng hóa", "6 - Ngoại tệ", "7 - Tài sản cố định", "8 - Công cụ dụng cụ", "9 - Hàng hóa, dịch vụ" });
            // 
            // sbtnChitiet
            // 
            this.sbtnChitiet.Location = new System.Drawing.Point(337, 8);
            this.sbtnChitiet.Name = "sbtnChitiet";
            this.sbtnChitiet.Size = new System.Drawing.Size(140, 26);
            this.sbtnChitiet.Text = "Tạo bảng chi tiết";
            this.sbtnChitiet.Click += new System.EventHandler(this.sbtnChitiet_Click);
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lblChitiet);
            this.pnTop.Controls.Add(this.cbChitiet);
            this.pnTop.Controls.Add(this.sbtnChitiet);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(980, 44);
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
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repCheck });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_SO_TK, this.colDM_TenTK_TV, this.colDM_TenTK_TA, this.colDM_Du_no, this.colDM_Du_co, this.colDM_Mau, this.colDM_isLuongtinh });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.OptionsView.ColumnAutoWidth = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            this.gvwDM.ShownEditor += new System.EventHandler(this.gvwDM_ShownEditor);
            // 
            // colDM_SO_TK
            // 
            this.colDM_SO_TK.Caption = "Số tài khoản";
            this.colDM_SO_TK.FieldName = "SO_TK";
            this.colDM_SO_TK.Name = "colDM_SO_TK";
            this.colDM_SO_TK.OptionsColumn.AllowEdit = false;
            this.colDM_SO_TK.Visible = true;
            this.colDM_SO_TK.VisibleIndex = 0;
            this.colDM_SO_TK.Width = 90;
            // 
            // colDM_TenTK_TV
            // 
            this.colDM_TenTK_TV.Caption = "Tên tiếng Việt";
            this.colDM_TenTK_TV.FieldName = "TenTK_TV";
            this.colDM_TenTK_TV.Name = "colDM_TenTK_TV";
            this.colDM_TenTK_TV.Visible = true;
            this.colDM_TenTK_TV.VisibleIndex = 1;
            this.colDM_TenTK_TV.Width = 300;
            // 
            // colDM_TenTK_TA
            // 
            this.colDM_TenTK_TA.Caption = "Tên tiếng Anh";
            this.colDM_TenTK_TA.FieldName = "TenTK_TA";
            this.colDM_TenTK_TA.Name = "colDM_TenTK_TA";
            this.colDM_TenTK_TA.Visible = true;
            this.colDM_TenTK_TA.VisibleIndex = 2;
            this.colDM_TenTK_TA.Width = 220;
            // 
            // colDM_Du_no
            // 
            this.colDM_Du_no.Caption = "Dư Nợ";
            this.colDM_Du_no.FieldName = "Du_no";
            this.colDM_Du_no.Name = "colDM_Du_no";
            this.colDM_Du_no.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_Du_no.DisplayFormat.FormatString = "n0";
            this.colDM_Du_no.Visible = true;
            this.colDM_Du_no.VisibleIndex = 3;
            this.colDM_Du_no.Width = 130;
            // 
            // colDM_Du_co
            // 
            this.colDM_Du_co.Caption = "Dư Có";
            this.colDM_Du_co.FieldName = "Du_co";
            this.colDM_Du_co.Name = "colDM_Du_co";
            this.colDM_Du_co.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_Du_co.DisplayFormat.FormatString = "n0";
            this.colDM_Du_co.Visible = true;
            this.colDM_Du_co.VisibleIndex = 4;
            this.colDM_Du_co.Width = 130;
            // 
            // colDM_Mau
            // 
            this.colDM_Mau.Caption = "Bảng chi tiết";
            this.colDM_Mau.FieldName = "Mau";
            this.colDM_Mau.Name = "colDM_Mau";
            this.colDM_Mau.OptionsColumn.AllowEdit = false;
            this.colDM_Mau.Visible = true;
            this.colDM_Mau.VisibleIndex = 5;
            this.colDM_Mau.Width = 90;
            // 
            // colDM_isLuongtinh
            // 
            this.colDM_isLuongtinh.Caption = "Lưỡng tính";
            this.colDM_isLuongtinh.FieldName = "isLuongtinh";
            this.colDM_isLuongtinh.Name = "colDM_isLuongtinh";
            this.colDM_isLuongtinh.ColumnEdit = this.repCheck;
            this.colDM_isLuongtinh.Visible = true;
            this.colDM_isLuongtinh.VisibleIndex = 6;
            this.colDM_isLuongtinh.Width = 70;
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
            // sbtnTinhlai
            // 
            this.sbtnTinhlai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnTinhlai.Location = new System.Drawing.Point(754, 8);
            this.sbtnTinhlai.Name = "sbtnTinhlai";
            this.sbtnTinhlai.Size = new System.Drawing.Size(110, 28);
            this.sbtnTinhlai.Text = "&Tính số dư";
            this.sbtnTinhlai.Click += new System.EventHandler(this.sbtnTinhlai_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(648, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(532, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(110, 28);
            this.sbtnThem.Text = "&Thêm TK con";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(980, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnTinhlai);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmSYS_SoDuTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 560);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmSYS_SoDuTree";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hệ thống tài khoản";
            this.Load += new System.EventHandler(this.frmSYS_SoDuTree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnTop;
        private DevExpress.XtraEditors.LabelControl lblChitiet;
        private DevExpress.XtraEditors.ComboBoxEdit cbChitiet;
        private DevExpress.XtraEditors.SimpleButton sbtnChitiet;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_SO_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TenTK_TV;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TenTK_TA;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Du_no;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Du_co;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Mau;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_isLuongtinh;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnTinhlai;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
