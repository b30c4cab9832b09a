namespace MIVAVEL.View
{
    partial class frmSYS_ATICfg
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
            this.repTK = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repCtiet = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_SO_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ctiet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Mau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_LoaiDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_DA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_GT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // repTK
            // 
            this.repTK.Name = "repTK";
            this.repTK.NullText = "";
            // 
            // repCtiet
            // 
            this.repCtiet.Name = "repCtiet";
            this.repCtiet.Items.AddRange(new object[] { "KH", "NCC", "NV", "DA", "GT" });
            // 
            // gcDM
            // 
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.MainView = this.gvwDM;
            this.gcDM.Name = "gcDM";
            this.gcDM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwDM });
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repCtiet, this.repTK });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_SO_TK, this.colDM_Ctiet, this.colDM_Mau, this.colDM_LoaiDT, this.colDM_DA, this.colDM_GT });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_SO_TK
            // 
            this.colDM_SO_TK.Caption = "Tài khoản";
            this.colDM_SO_TK.FieldName = "SO_TK";
            this.colDM_SO_TK.Name = "colDM_SO_TK";
            this.colDM_SO_TK.ColumnEdit = this.repTK;
            this.colDM_SO_TK.Visible = true;
            this.colDM_SO_TK.VisibleIndex = 0;
            this.colDM_SO_TK.Width = 110;
            // 
            // colDM_Ctiet
            // 
            this.colDM_Ctiet.Caption = "Theo dõi";
            this.colDM_Ctiet.FieldName = "Ctiet";
            this.colDM_Ctiet.Name = "colDM_Ctiet";
            this.colDM_Ctiet.ColumnEdit = this.repCtiet;
            this.colDM_Ctiet.Visible = true;
            this.colDM_Ctiet.VisibleIndex = 1;
            this.colDM_Ctiet.Width = 80;
            // 
            // colDM_Mau
            // 
            this.colDM_Mau.Caption = "Bảng chi tiết";
            this.colDM_Mau.FieldName = "Mau";
            this.colDM_Mau.Name = "colDM_Mau";
            this.colDM_Mau.OptionsColumn.AllowEdit = false;
            this.colDM_Mau.Visible = true;
            this.colDM_Mau.VisibleIndex = 2;
            this.colDM_Mau.Width = 120;
            // 
            // colDM_LoaiDT
            // 
            this.colDM_LoaiDT.Caption = "Loại đối tượng";
            this.colDM_LoaiDT.FieldName = "LoaiDT";
            this.colDM_LoaiDT.Name = "colDM_LoaiDT";
            this.colDM_LoaiDT.Visible = true;
            this.colDM_LoaiDT.VisibleIndex = 3;
            this.colDM_LoaiDT.Width = 90;
            // 
            // colDM_DA
            // 
            this.colDM_DA.Caption = "Dự án";
            this.colDM_DA.FieldName = "DA";
            this.colDM_DA.Name = "colDM_DA";
            this.colDM_DA.Visible = true;
            this.colDM_DA.VisibleIndex = 4;
            this.colDM_DA.Width = 90;
            // 
            // colDM_GT
            // 
            this.colDM_GT.Caption = "Giá thành";
            this.colDM_GT.FieldName = "GT";
            this.colDM_GT.Name = "colDM_GT";
            this.colDM_GT.Visible = true;
            this.colDM_GT.VisibleIndex = 5;
            this.colDM_GT.Width = 90;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(590, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(484, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(378, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(700, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmSYS_ATICfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmSYS_ATICfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tài khoản theo dõi chi tiết chung";
            this.Load += new System.EventHandler(this.frmSYS_ATICfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTK;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repCtiet;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_SO_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ctiet;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Mau;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_LoaiDT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_DA;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_GT;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
