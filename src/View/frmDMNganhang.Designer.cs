namespace MIVAVEL.View
{
    partial class frmDMNganhang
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
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_SO_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ten_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Dia_chi = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // gcDM
            // 
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.MainView = this.gvwDM;
            this.gcDM.Name = "gcDM";
            this.gcDM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwDM });
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repTK });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_SO_TK, this.colDM_TK, this.colDM_Ten_TK, this.colDM_NHang, this.colDM_Dia_chi });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.OptionsView.ColumnAutoWidth = false;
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
            this.colDM_SO_TK.Width = 90;
            // 
            // colDM_TK
            // 
            this.colDM_TK.Caption = "Số tài khoản";
            this.colDM_TK.FieldName = "TK";
            this.colDM_TK.Name = "colDM_TK";
            this.colDM_TK.Visible = true;
            this.colDM_TK.VisibleIndex = 1;
            this.colDM_TK.Width = 140;
            // 
            // colDM_Ten_TK
            // 
            this.colDM_Ten_TK.Caption = "Tên tài khoản";
            this.colDM_Ten_TK.FieldName = "Ten_TK";
            this.colDM_Ten_TK.Name = "colDM_Ten_TK";
            this.colDM_Ten_TK.Visible = true;
            this.colDM_Ten_TK.VisibleIndex = 2;
            this.colDM_Ten_TK.Width = 200;
            // 
            // colDM_NHang
            // 
            this.colDM_NHang.Caption = "Ngân hàng";
            this.colDM_NHang.FieldName = "NHang";
            this.colDM_NHang.Name = "colDM_NHang";
            this.colDM_NHang.Visible = true;
            this.colDM_NHang.VisibleIndex = 3;
            this.colDM_NHang.Width = 200;
            // 
            // colDM_Dia_chi
            // 
            this.colDM_Dia_chi.Caption = "Địa chỉ";
            this.colDM_Dia_chi.FieldName = "Dia_chi";
            this.colDM_Dia_chi.Name = "colDM_Dia_chi";
            this.colDM_Dia_chi.Visible = true;
            this.colDM_Dia_chi.VisibleIndex = 4;
            this.colDM_Dia_chi.Width = 170;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(710, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(604, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(498, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(820, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmDMNganhang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 420);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmDMNganhang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh mục tài khoản ngân hàng";
            this.Load += new System.EventHandler(this.frmDMNganhang_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTK;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_SO_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ten_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NHang;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Dia_chi;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
