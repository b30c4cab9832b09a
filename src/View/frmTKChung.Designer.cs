namespace MIVAVEL.View
{
    partial class frmTKChung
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
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.sbtnDongbo = new DevExpress.XtraEditors.SimpleButton();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_SO_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Mau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTK
            // 
            this.lblTK.Location = new System.Drawing.Point(10, 14);
            this.lblTK.Name = "lblTK";
            this.lblTK.Size = new System.Drawing.Size(98, 13);
            this.lblTK.Text = "Chọn tài khoản";
            // 
            // lueTK
            // 
            this.lueTK.Location = new System.Drawing.Point(114, 10);
            this.lueTK.Name = "lueTK";
            this.lueTK.Size = new System.Drawing.Size(260, 20);
            this.lueTK.Properties.NullText = "";
            // 
            // sbtnDongbo
            // 
            this.sbtnDongbo.Location = new System.Drawing.Point(384, 8);
            this.sbtnDongbo.Name = "sbtnDongbo";
            this.sbtnDongbo.Size = new System.Drawing.Size(100, 26);
            this.sbtnDongbo.Text = "Đồng bộ";
            this.sbtnDongbo.Click += new System.EventHandler(this.sbtnDongbo_Click);
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lblTK);
            this.pnTop.Controls.Add(this.lueTK);
            this.pnTop.Controls.Add(this.sbtnDongbo);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(620, 44);
            // 
            // gcDM
            // 
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.MainView = this.gvwDM;
            this.gcDM.Name = "gcDM";
            this.gcDM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwDM });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_SO_TK, this.colDM_TEN, this.colDM_Mau });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            // 
            // colDM_SO_TK
            // 
            this.colDM_SO_TK.Caption = "Tài khoản";
            this.colDM_SO_TK.FieldName = "SO_TK";
            this.colDM_SO_TK.Name = "colDM_SO_TK";
            this.colDM_SO_TK.OptionsColumn.AllowEdit = false;
            this.colDM_SO_TK.Visible = true;
            this.colDM_SO_TK.VisibleIndex = 0;
            this.colDM_SO_TK.Width = 90;
            // 
            // colDM_TEN
            // 
            this.colDM_TEN.Caption = "Tên tài khoản";
            this.colDM_TEN.FieldName = "TEN";
            this.colDM_TEN.Name = "colDM_TEN";
            this.colDM_TEN.OptionsColumn.AllowEdit = false;
            this.colDM_TEN.Visible = true;
            this.colDM_TEN.VisibleIndex = 1;
            this.colDM_TEN.Width = 280;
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
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(510, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(404, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(298, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(620, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmTKChung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmTKChung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tài khoản theo dõi";
            this.Load += new System.EventHandler(this.frmTKChung_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnTop;
        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.SimpleButton sbtnDongbo;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_SO_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TEN;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Mau;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
