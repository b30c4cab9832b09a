namespace MIVAVEL.View
{
    partial class frmCNO_DK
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
            this.repDT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_SOCT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NGAYCT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NOI_DUNG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TK_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TK_CO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TIEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_MA_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TEN_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_isDaTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NGAYTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
            // repDT
            // 
            this.repDT.Name = "repDT";
            this.repDT.NullText = "";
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
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repCheck, this.repDT, this.repTK });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_SOCT, this.colDM_NGAYCT, this.colDM_NOI_DUNG, this.colDM_TK_NO, this.colDM_TK_CO, this.colDM_TIEN, this.colDM_MA_DT, this.colDM_TEN_DT, this.colDM_isDaTT, this.colDM_NGAYTT });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.OptionsView.ShowFooter = true;
            this.gvwDM.OptionsView.ColumnAutoWidth = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_SOCT
            // 
            this.colDM_SOCT.Caption = "Số hóa đơn";
            this.colDM_SOCT.FieldName = "SOCT";
            this.colDM_SOCT.Name = "colDM_SOCT";
            this.colDM_SOCT.Visible = true;
            this.colDM_SOCT.VisibleIndex = 0;
            this.colDM_SOCT.Width = 90;
            // 
            // colDM_NGAYCT
            // 
            this.colDM_NGAYCT.Caption = "Ngày";
            this.colDM_NGAYCT.FieldName = "NGAYCT";
            this.colDM_NGAYCT.Name = "colDM_NGAYCT";
            this.colDM_NGAYCT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDM_NGAYCT.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDM_NGAYCT.Visible = true;
            this.colDM_NGAYCT.VisibleIndex = 1;
            this.colDM_NGAYCT.Width = 85;
            // 
            // colDM_NOI_DUNG
            // 
            this.colDM_NOI_DUNG.Caption = "Nội dung";
            this.colDM_NOI_DUNG.FieldName = "NOI_DUNG";
            this.colDM_NOI_DUNG.Name = "colDM_NOI_DUNG";
            this.colDM_NOI_DUNG.Visible = true;
            this.colDM_NOI_DUNG.VisibleIndex = 2;
            this.colDM_NOI_DUNG.Width = 200;
            // 
            // colDM_TK_NO
            // 
            this.colDM_TK_NO.Caption = "TK Nợ";
            this.colDM_TK_NO.FieldName = "TK_NO";
            this.colDM_TK_NO.Name = "colDM_TK_NO";
            this.colDM_TK_NO.ColumnEdit = this.repTK;
            this.colDM_TK_NO.Visible = true;
            this.colDM_TK_NO.VisibleIndex = 3;
            this.colDM_TK_NO.Width = 80;
            // 
            // colDM_TK_CO
            // 
            this.colDM_TK_CO.Caption = "TK Có";
            this.colDM_TK_CO.FieldName = "TK_CO";
            this.colDM_TK_CO.Name = "colDM_TK_CO";
            this.colDM_TK_CO.ColumnEdit = this.repTK;
            this.colDM_TK_CO.Visible = true;
            this.colDM_TK_CO.VisibleIndex = 4;
            this.colDM_TK_CO.Width = 80;
            // 
            // colDM_TIEN
            // 
            this.colDM_TIEN.Caption = "Số tiền";
            this.colDM_TIEN.FieldName = "TIEN";
            this.colDM_TIEN.Name = "colDM_TIEN";
            this.colDM_TIEN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_TIEN.DisplayFormat.FormatString = "n0";
            this.colDM_TIEN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colDM_TIEN.Visible = true;
            this.colDM_TIEN.VisibleIndex = 5;
            this.colDM_TIEN.Width = 110;
            // 
            // colDM_MA_DT
            // 
            this.colDM_MA_DT.Caption = "Đối tượng";
            this.colDM_MA_DT.FieldName = "MA_DT";
            this.colDM_MA_DT.Name = "colDM_MA_DT";
            this.colDM_MA_DT.ColumnEdit = this.repDT;
            this.colDM_MA_DT.Visible = true;
            this.colDM_MA_DT.VisibleIndex = 6;
            this.colDM_MA_DT.Width = 90;
            // 
            // colDM_TEN_DT
            // 
            this.colDM_TEN_DT.Caption = "Tên đối tượng";
            this.colDM_TEN_DT.FieldName = "TEN_DT";
            this.colDM_TEN_DT.Name = "colDM_TEN_DT";
            this.colDM_TEN_DT.OptionsColumn.AllowEdit = false;
            this.colDM_TEN_DT.Visible = true;
            this.colDM_TEN_DT.VisibleIndex = 7;
            this.colDM_TEN_DT.Width = 180;
            // 
            // colDM_isDaTT
            // 
            this.colDM_isDaTT.Caption = "Đã TT";
            this.colDM_isDaTT.FieldName = "isDaTT";
            this.colDM_isDaTT.Name = "colDM_isDaTT";
            this.colDM_isDaTT.ColumnEdit = this.repCheck;
            this.colDM_isDaTT.Visible = true;
            this.colDM_isDaTT.VisibleIndex = 8;
            this.colDM_isDaTT.Width = 50;
            // 
            // colDM_NGAYTT
            // 
            this.colDM_NGAYTT.Caption = "Ngày TT";
            this.colDM_NGAYTT.FieldName = "NGAYTT";
            this.colDM_NGAYTT.Name = "colDM_NGAYTT";
            this.colDM_NGAYTT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDM_NGAYTT.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDM_NGAYTT.Visible = true;
            this.colDM_NGAYTT.VisibleIndex = 9;
            this.colDM_NGAYTT.Width = 85;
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
            // frmCNO_DK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 460);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmCNO_DK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Công nợ đầu kỳ";
            this.Load += new System.EventHandler(this.frmCNO_DK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTK;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repDT;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_SOCT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NGAYCT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NOI_DUNG;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TK_NO;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TK_CO;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TIEN;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_MA_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TEN_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_isDaTT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NGAYTT;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
