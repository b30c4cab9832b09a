namespace MIVAVEL.View
{
    partial class frmDMTD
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
            this.colDM_Loai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TKGoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ma_goc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ma_vt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ten_vt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_DVT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_So_Luong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Heso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Quydoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ghichu = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_Loai, this.colDM_TKGoc, this.colDM_Ma_goc, this.colDM_TK, this.colDM_Ma_vt, this.colDM_Ten_vt, this.colDM_DVT1, this.colDM_So_Luong, this.colDM_Heso, this.colDM_Quydoi, this.colDM_Ghichu });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.OptionsView.ColumnAutoWidth = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_Loai
            // 
            this.colDM_Loai.Caption = "Loại";
            this.colDM_Loai.FieldName = "Loai";
            this.colDM_Loai.Name = "colDM_Loai";
            this.colDM_Loai.Visible = true;
            this.colDM_Loai.VisibleIndex = 0;
            this.colDM_Loai.Width = 60;
            // 
            // colDM_TKGoc
            // 
            this.colDM_TKGoc.Caption = "TK gốc";
            this.colDM_TKGoc.FieldName = "TKGoc";
            this.colDM_TKGoc.Name = "colDM_TKGoc";
            this.colDM_TKGoc.ColumnEdit = this.repTK;
            this.colDM_TKGoc.Visible = true;
            this.colDM_TKGoc.VisibleIndex = 1;
            this.colDM_TKGoc.Width = 80;
            // 
            // colDM_Ma_goc
            // 
            this.colDM_Ma_goc.Caption = "Mã gốc";
            this.colDM_Ma_goc.FieldName = "Ma_goc";
            this.colDM_Ma_goc.Name = "colDM_Ma_goc";
            this.colDM_Ma_goc.Visible = true;
            this.colDM_Ma_goc.VisibleIndex = 2;
            this.colDM_Ma_goc.Width = 80;
            // 
            // colDM_TK
            // 
            this.colDM_TK.Caption = "TK";
            this.colDM_TK.FieldName = "TK";
            this.colDM_TK.Name = "colDM_TK";
            this.colDM_TK.ColumnEdit = this.repTK;
            this.colDM_TK.Visible = true;
            this.colDM_TK.VisibleIndex = 3;
            this.colDM_TK.Width = 80;
            // 
            // colDM_Ma_vt
            // 
            this.colDM_Ma_vt.Caption = "Mã";
            this.colDM_Ma_vt.FieldName = "Ma_vt";
            this.colDM_Ma_vt.Name = "colDM_Ma_vt";
            this.colDM_Ma_vt.Visible = true;
            this.colDM_Ma_vt.VisibleIndex = 4;
            this.colDM_Ma_vt.Width = 80;
            // 
            // colDM_Ten_vt
            // 
            this.colDM_Ten_vt.Caption = "Tên";
            this.colDM_Ten_vt.FieldName = "Ten_vt";
            this.colDM_Ten_vt.Name = "colDM_Ten_vt";
            this.colDM_Ten_vt.Visible = true;
            this.colDM_Ten_vt.VisibleIndex = 5;
            this.colDM_Ten_vt.Width = 180;
            // 
            // colDM_DVT1
            // 
            this.colDM_DVT1.Caption = "ĐVT";
            this.colDM_DVT1.FieldName = "DVT1";
            this.colDM_DVT1.Name = "colDM_DVT1";
            this.colDM_DVT1.Visible = true;
            this.colDM_DVT1.VisibleIndex = 6;
            this.colDM_DVT1.Width = 60;
            // 
            // colDM_So_Luong
            // 
            this.colDM_So_Luong.Caption = "Số lượng";
            this.colDM_So_Luong.FieldName = "So_Luong";
            this.colDM_So_Luong.Name = "colDM_So_Luong";
            this.colDM_So_Luong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_So_Luong.DisplayFormat.FormatString = "n2";
            this.colDM_So_Luong.Visible = true;
            this.colDM_So_Luong.VisibleIndex = 7;
            this.colDM_So_Luong.Width = 80;
            // 
            // colDM_Heso
            // 
            this.colDM_Heso.Caption = "Hệ số";
            this.colDM_Heso.FieldName = "Heso";
            this.colDM_Heso.Name = "colDM_Heso";
            this.colDM_Heso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_Heso.DisplayFormat.FormatString = "n2";
            this.colDM_Heso.Visible = true;
            this.colDM_Heso.VisibleIndex = 8;
            this.colDM_Heso.Width = 60;
            // 
            // colDM_Quydoi
            // 
            this.colDM_Quydoi.Caption = "Quy đổi";
            this.colDM_Quydoi.FieldName = "Quydoi";
            this.colDM_Quydoi.Name = "colDM_Quydoi";
            this.colDM_Quydoi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_Quydoi.DisplayFormat.FormatString = "n2";
            this.colDM_Quydoi.Visible = true;
            this.colDM_Quydoi.VisibleIndex = 9;
            this.colDM_Quydoi.Width = 60;
            // 
            // colDM_Ghichu
            // 
            this.colDM_Ghichu.Caption = "Ghi chú";
            this.colDM_Ghichu.FieldName = "Ghichu";
            this.colDM_Ghichu.Name = "colDM_Ghichu";
            this.colDM_Ghichu.Visible = true;
            this.colDM_Ghichu.VisibleIndex = 10;
            this.colDM_Ghichu.Width = 120;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(830, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(724, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(618, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(940, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmDMTD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 440);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmDMTD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Định mức";
            this.Load += new System.EventHandler(this.frmDMTD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTK;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Loai;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TKGoc;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_goc;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_vt;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ten_vt;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_DVT1;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_So_Luong;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Heso;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Quydoi;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ghichu;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
