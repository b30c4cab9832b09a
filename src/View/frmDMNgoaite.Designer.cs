namespace MIVAVEL.View
{
    partial class frmDMNgoaite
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
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_Ngoai_te = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ten_NT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ty_gia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ngay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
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
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_Ngoai_te, this.colDM_Ten_NT, this.colDM_Ty_gia, this.colDM_Ngay });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_Ngoai_te
            // 
            this.colDM_Ngoai_te.Caption = "Ngoại tệ";
            this.colDM_Ngoai_te.FieldName = "Ngoai_te";
            this.colDM_Ngoai_te.Name = "colDM_Ngoai_te";
            this.colDM_Ngoai_te.Visible = true;
            this.colDM_Ngoai_te.VisibleIndex = 0;
            this.colDM_Ngoai_te.Width = 90;
            // 
            // colDM_Ten_NT
            // 
            this.colDM_Ten_NT.Caption = "Tên";
            this.colDM_Ten_NT.FieldName = "Ten_NT";
            this.colDM_Ten_NT.Name = "colDM_Ten_NT";
            this.colDM_Ten_NT.Visible = true;
            this.colDM_Ten_NT.VisibleIndex = 1;
            this.colDM_Ten_NT.Width = 220;
            // 
            // colDM_Ty_gia
            // 
            this.colDM_Ty_gia.Caption = "Tỷ giá";
            this.colDM_Ty_gia.FieldName = "Ty_gia";
            this.colDM_Ty_gia.Name = "colDM_Ty_gia";
            this.colDM_Ty_gia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_Ty_gia.DisplayFormat.FormatString = "n2";
            this.colDM_Ty_gia.Visible = true;
            this.colDM_Ty_gia.VisibleIndex = 2;
            this.colDM_Ty_gia.Width = 120;
            // 
            // colDM_Ngay
            // 
            this.colDM_Ngay.Caption = "Ngày";
            this.colDM_Ngay.FieldName = "Ngay";
            this.colDM_Ngay.Name = "colDM_Ngay";
            this.colDM_Ngay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDM_Ngay.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDM_Ngay.Visible = true;
            this.colDM_Ngay.VisibleIndex = 3;
            this.colDM_Ngay.Width = 100;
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
            // frmDMNgoaite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmDMNgoaite";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh mục ngoại tệ";
            this.Load += new System.EventHandler(this.frmDMNgoaite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ngoai_te;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ten_NT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ty_gia;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ngay;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
