namespace MIVAVEL.View
{
    partial class frmTSCDCfg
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
            this.colDM_Muc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_So_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ma_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ten_VT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TK_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TK_CO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ma_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_KHThang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NgayBD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NgayKT = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_Muc, this.colDM_So_TK, this.colDM_Ma_VT, this.colDM_Ten_VT, this.colDM_TK_NO, this.colDM_TK_CO, this.colDM_Ma_DT, this.colDM_KHThang, this.colDM_NgayBD, this.colDM_NgayKT });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.OptionsView.ShowFooter = true;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_Muc
            // 
            this.colDM_Muc.Caption = "Thứ tự";
            this.colDM_Muc.FieldName = "Muc";
            this.colDM_Muc.Name = "colDM_Muc";
            this.colDM_Muc.Visible = true;
            this.colDM_Muc.VisibleIndex = 0;
            this.colDM_Muc.Width = 50;
            // 
            // colDM_So_TK
            // 
            this.colDM_So_TK.Caption = "Tài khoản";
            this.colDM_So_TK.FieldName = "So_TK";
            this.colDM_So_TK.Name = "colDM_So_TK";
            this.colDM_So_TK.ColumnEdit = this.repTK;
            this.colDM_So_TK.Visible = true;
            this.colDM_So_TK.VisibleIndex = 1;
            this.colDM_So_TK.Width = 80;
            // 
            // colDM_Ma_VT
            // 
            this.colDM_Ma_VT.Caption = "Mã";
            this.colDM_Ma_VT.FieldName = "Ma_VT";
            this.colDM_Ma_VT.Name = "colDM_Ma_VT";
            this.colDM_Ma_VT.Visible = true;
            this.colDM_Ma_VT.VisibleIndex = 2;
            this.colDM_Ma_VT.Width = 80;
            // 
            // colDM_Ten_VT
            // 
            this.colDM_Ten_VT.Caption = "Tên";
            this.colDM_Ten_VT.FieldName = "Ten_VT";
            this.colDM_Ten_VT.Name = "colDM_Ten_VT";
            this.colDM_Ten_VT.Visible = true;
            this.colDM_Ten_VT.VisibleIndex = 3;
            this.colDM_Ten_VT.Width = 190;
            // 
            // colDM_TK_NO
            // 
            this.colDM_TK_NO.Caption = "TK Nợ";
            this.colDM_TK_NO.FieldName = "TK_NO";
            this.colDM_TK_NO.Name = "colDM_TK_NO";
            this.colDM_TK_NO.ColumnEdit = this.repTK;
            this.colDM_TK_NO.Visible = true;
            this.colDM_TK_NO.VisibleIndex = 4;
            this.colDM_TK_NO.Width = 80;
            // 
            // colDM_TK_CO
            // 
            this.colDM_TK_CO.Caption = "TK Có";
            this.colDM_TK_CO.FieldName = "TK_CO";
            this.colDM_TK_CO.Name = "colDM_TK_CO";
            this.colDM_TK_CO.ColumnEdit = this.repTK;
            this.colDM_TK_CO.Visible = true;
            this.colDM_TK_CO.VisibleIndex = 5;
            this.colDM_TK_CO.Width = 80;
            // 
            // colDM_Ma_DT
            // 
            this.colDM_Ma_DT.Caption = "Đối tượng";
            this.colDM_Ma_DT.FieldName = "Ma_DT";
            this.colDM_Ma_DT.Name = "colDM_Ma_DT";
            this.colDM_Ma_DT.Visible = true;
            this.colDM_Ma_DT.VisibleIndex = 6;
            this.colDM_Ma_DT.Width = 80;
            // 
            // colDM_KHThang
            // 
            this.colDM_KHThang.Caption = "Mức tháng";
            this.colDM_KHThang.FieldName = "KHThang";
            this.colDM_KHThang.Name = "colDM_KHThang";
            this.colDM_KHThang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_KHThang.DisplayFormat.FormatString = "n0";
            this.colDM_KHThang.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colDM_KHThang.Visible = true;
            this.colDM_KHThang.VisibleIndex = 7;
            this.colDM_KHThang.Width = 110;
            // 
            // colDM_NgayBD
            // 
            this.colDM_NgayBD.Caption = "Từ ngày";
            this.colDM_NgayBD.FieldName = "NgayBD";
            this.colDM_NgayBD.Name = "colDM_NgayBD";
            this.colDM_NgayBD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDM_NgayBD.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDM_NgayBD.Visible = true;
            this.colDM_NgayBD.VisibleIndex = 8;
            this.colDM_NgayBD.Width = 85;
            // 
            // colDM_NgayKT
            // 
            this.colDM_NgayKT.Caption = "Đến ngày";
            this.colDM_NgayKT.FieldName = "NgayKT";
            this.colDM_NgayKT.Name = "colDM_NgayKT";
            this.colDM_NgayKT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDM_NgayKT.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDM_NgayKT.Visible = true;
            this.colDM_NgayKT.VisibleIndex = 9;
            this.colDM_NgayKT.Width = 85;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(890, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(784, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(678, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(1000, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmTSCDCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 460);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmTSCDCfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thiết lập khấu hao";
            this.Load += new System.EventHandler(this.frmTSCDCfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTK;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Muc;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_So_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_VT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ten_VT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TK_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TK_CO;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_KHThang;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NgayBD;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NgayKT;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
