namespace MIVAVEL.View
{
    partial class frmTheodoiCCDC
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
            this.repPB = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_SO_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ma_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ten_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ma_PB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_So_the = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ngay_lap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NuocSX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NamSX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NamSD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Lydo = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repPB, this.repTK });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_SO_TK, this.colDM_Ma_VT, this.colDM_Ten_VT, this.colDM_Ma_PB, this.colDM_So_the, this.colDM_Ngay_lap, this.colDM_NuocSX, this.colDM_NamSX, this.colDM_NamSD, this.colDM_Lydo });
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
            this.colDM_SO_TK.Width = 80;
            // 
            // colDM_Ma_VT
            // 
            this.colDM_Ma_VT.Caption = "Mã";
            this.colDM_Ma_VT.FieldName = "Ma_VT";
            this.colDM_Ma_VT.Name = "colDM_Ma_VT";
            this.colDM_Ma_VT.Visible = true;
            this.colDM_Ma_VT.VisibleIndex = 1;
            this.colDM_Ma_VT.Width = 80;
            // 
            // colDM_Ten_VT
            // 
            this.colDM_Ten_VT.Caption = "Tên";
            this.colDM_Ten_VT.FieldName = "Ten_VT";
            this.colDM_Ten_VT.Name = "colDM_Ten_VT";
            this.colDM_Ten_VT.Visible = true;
            this.colDM_Ten_VT.VisibleIndex = 2;
            this.colDM_Ten_VT.Width = 180;
            // 
            // colDM_Ma_PB
            // 
            this.colDM_Ma_PB.Caption = "Bộ phận";
            this.colDM_Ma_PB.FieldName = "Ma_PB";
            this.colDM_Ma_PB.Name = "colDM_Ma_PB";
            this.colDM_Ma_PB.ColumnEdit = this.repPB;
            this.colDM_Ma_PB.Visible = true;
            this.colDM_Ma_PB.VisibleIndex = 3;
            this.colDM_Ma_PB.Width = 100;
            // 
            // colDM_So_the
            // 
            this.colDM_So_the.Caption = "Số thẻ";
            this.colDM_So_the.FieldName = "So_the";
            this.colDM_So_the.Name = "colDM_So_the";
            this.colDM_So_the.Visible = true;
            this.colDM_So_the.VisibleIndex = 4;
            this.colDM_So_the.Width = 70;
            // 
            // colDM_Ngay_lap
            // 
            this.colDM_Ngay_lap.Caption = "Ngày lập";
            this.colDM_Ngay_lap.FieldName = "Ngay_lap";
            this.colDM_Ngay_lap.Name = "colDM_Ngay_lap";
            this.colDM_Ngay_lap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDM_Ngay_lap.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDM_Ngay_lap.Visible = true;
            this.colDM_Ngay_lap.VisibleIndex = 5;
            this.colDM_Ngay_lap.Width = 85;
            // 
            // colDM_NuocSX
            // 
            this.colDM_NuocSX.Caption = "Nước sản xuất";
            this.colDM_NuocSX.FieldName = "NuocSX";
            this.colDM_NuocSX.Name = "colDM_NuocSX";
            this.colDM_NuocSX.Visible = true;
            this.colDM_NuocSX.VisibleIndex = 6;
            this.colDM_NuocSX.Width = 100;
            // 
            // colDM_NamSX
            // 
            this.colDM_NamSX.Caption = "Năm SX";
            this.colDM_NamSX.FieldName = "NamSX";
            this.colDM_NamSX.Name = "colDM_NamSX";
            this.colDM_NamSX.Visible = true;
            this.colDM_NamSX.VisibleIndex = 7;
            this.colDM_NamSX.Width = 60;
            // 
            // colDM_NamSD
            // 
            this.colDM_NamSD.Caption = "Năm SD";
            this.colDM_NamSD.FieldName = "NamSD";
            this.colDM_NamSD.Name = "colDM_NamSD";
            this.colDM_NamSD.Visible = true;
            this.colDM_NamSD.VisibleIndex = 8;
            this.colDM_NamSD.Width = 60;
            // 
            // colDM_Lydo
            // 
            this.colDM_Lydo.Caption = "Lý do";
            this.colDM_Lydo.FieldName = "Lydo";
            this.colDM_Lydo.Name = "colDM_Lydo";
            this.colDM_Lydo.Visible = true;
            this.colDM_Lydo.VisibleIndex = 9;
            this.colDM_Lydo.Width = 140;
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
            // frmTheodoiCCDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 440);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmTheodoiCCDC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Theo dõi công cụ dụng cụ";
            this.Load += new System.EventHandler(this.frmTheodoiCCDC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTK;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repPB;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_SO_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_VT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ten_VT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_PB;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_So_the;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ngay_lap;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NuocSX;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NamSX;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NamSD;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Lydo;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
