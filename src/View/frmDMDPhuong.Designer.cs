namespace MIVAVEL.View
{
    partial class frmDMDPhuong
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
            this.repCha = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_Ma_DP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ten_DP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_DP_Cha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // repCha
            // 
            this.repCha.Name = "repCha";
            this.repCha.NullText = "";
            // 
            // gcDM
            // 
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.MainView = this.gvwDM;
            this.gcDM.Name = "gcDM";
            this.gcDM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwDM });
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repCha });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_Ma_DP, this.colDM_Ten_DP, this.colDM_DP_Cha });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_Ma_DP
            // 
            this.colDM_Ma_DP.Caption = "Mã";
            this.colDM_Ma_DP.FieldName = "Ma_DP";
            this.colDM_Ma_DP.Name = "colDM_Ma_DP";
            this.colDM_Ma_DP.Visible = true;
            this.colDM_Ma_DP.VisibleIndex = 0;
            this.colDM_Ma_DP.Width = 90;
            // 
            // colDM_Ten_DP
            // 
            this.colDM_Ten_DP.Caption = "Tên";
            this.colDM_Ten_DP.FieldName = "Ten_DP";
            this.colDM_Ten_DP.Name = "colDM_Ten_DP";
            this.colDM_Ten_DP.Visible = true;
            this.colDM_Ten_DP.VisibleIndex = 1;
            this.colDM_Ten_DP.Width = 260;
            // 
            // colDM_DP_Cha
            // 
            this.colDM_DP_Cha.Caption = "Thuộc";
            this.colDM_DP_Cha.FieldName = "DP_Cha";
            this.colDM_DP_Cha.Name = "colDM_DP_Cha";
            this.colDM_DP_Cha.ColumnEdit = this.repCha;
            this.colDM_DP_Cha.Visible = true;
            this.colDM_DP_Cha.VisibleIndex = 2;
            this.colDM_DP_Cha.Width = 120;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(450, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(344, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(238, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(560, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmDMDPhuong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmDMDPhuong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh mục địa phương";
            this.Load += new System.EventHandler(this.frmDMDPhuong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCha;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_DP;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ten_DP;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_DP_Cha;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
