namespace MIVAVEL.View
{
    partial class frmDSHethanTT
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
            this.gcCNO = new DevExpress.XtraGrid.GridControl();
            this.gvwCNO = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMA_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEN_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNHOM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSO_HD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHANTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcCNO
            // 
            this.gcCNO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCNO.Location = new System.Drawing.Point(8, 8);
            this.gcCNO.MainView = this.gvwCNO;
            this.gcCNO.Name = "gcCNO";
            this.gcCNO.Size = new System.Drawing.Size(744, 360);
            this.gcCNO.TabIndex = 0;
            this.gcCNO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwCNO });
            // 
            // gvwCNO
            // 
            this.gvwCNO.GridControl = this.gcCNO;
            this.gvwCNO.Name = "gvwCNO";
            this.gvwCNO.OptionsView.ShowGroupPanel = false;
            this.gvwCNO.OptionsView.ShowFooter = true;
            this.gvwCNO.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMA_DT, this.colTEN_DT, this.colMST, this.colNHOM, this.colSO_HD, this.colCNO, this.colHANTT});
            // 
            // colMA_DT
            // 
            this.colMA_DT.Caption = "Mã đối tượng";
            this.colMA_DT.OptionsColumn.AllowEdit = false;
            this.colMA_DT.FieldName = "MA_DT";
            this.colMA_DT.Name = "colMA_DT";
            this.colMA_DT.Visible = true;
            this.colMA_DT.VisibleIndex = 0;
            this.colMA_DT.Width = 90;
            // 
            // colTEN_DT
            // 
            this.colTEN_DT.Caption = "Tên đối tượng";
            this.colTEN_DT.OptionsColumn.AllowEdit = false;
            this.colTEN_DT.FieldName = "TEN_DT";
            this.colTEN_DT.Name = "colTEN_DT";
            this.colTEN_DT.Visible = true;
            this.colTEN_DT.VisibleIndex = 1;
            this.colTEN_DT.Width = 220;
            // 
            // colMST
            // 
            this.colMST.Caption = "Mã số thuế";
            this.colMST.OptionsColumn.AllowEdit = false;
            this.colMST.FieldName = "MST";
            this.colMST.Name = "colMST";
            this.colMST.Visible = true;
            this.colMST.VisibleIndex = 2;
            this.colMST.Width = 100;
            // 
            // colNHOM
            // 
            this.colNHOM.Caption = "Mã nhóm";
            this.colNHOM.OptionsColumn.AllowEdit = false;
            this.colNHOM.FieldName = "NHOM";
            this.colNHOM.Name = "colNHOM";
            this.colNHOM.Visible = true;
            this.colNHOM.VisibleIndex = 3;
            this.colNHOM.Width = 70;
            // 
            // colSO_HD
            // 
            this.colSO_HD.Caption = "Số hóa đơn quá hạn";
            this.colSO_HD.OptionsColumn.AllowEdit = false;
            this.colSO_HD.FieldName = "SO_HD";
            this.colSO_HD.Name = "colSO_HD";
            this.colSO_HD.Visible = true;
            this.colSO_HD.VisibleIndex = 4;
            this.colSO_HD.Width = 70;
            this.colSO_HD.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colCNO
            // 
            this.colCNO.Caption = "Số tiền còn nợ";
            this.colCNO.DisplayFormat.FormatString = "#,##0";
            this.colCNO.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCNO.OptionsColumn.AllowEdit = false;
            this.colCNO.FieldName = "CNO";
            this.colCNO.Name = "colCNO";
            this.colCNO.Visible = true;
            this.colCNO.VisibleIndex = 5;
            this.colCNO.Width = 110;
            this.colCNO.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            // 
            // colHANTT
            // 
            this.colHANTT.Caption = "Hạn sớm nhất";
            this.colHANTT.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colHANTT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHANTT.OptionsColumn.AllowEdit = false;
            this.colHANTT.FieldName = "HANTT";
            this.colHANTT.Name = "colHANTT";
            this.colHANTT.Visible = true;
            this.colHANTT.VisibleIndex = 6;
            this.colHANTT.Width = 80;
            // 
            // sbtnIn
            // 
            this.sbtnIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnIn.Location = new System.Drawing.Point(536, 376);
            this.sbtnIn.Name = "sbtnIn";
            this.sbtnIn.Size = new System.Drawing.Size(105, 32);
            this.sbtnIn.TabIndex = 1;
            this.sbtnIn.Text = "&In";
            this.sbtnIn.Click += new System.EventHandler(this.sbtnIn_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(647, 376);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(105, 32);
            this.sbtnThoat.TabIndex = 2;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmDSHethanTT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 416);
            this.Controls.Add(this.gcCNO);
            this.Controls.Add(this.sbtnIn);
            this.Controls.Add(this.sbtnThoat);
            this.Name = "frmDSHethanTT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách công nợ quá hạn thanh toán";
            this.Load += new System.EventHandler(this.frmDSHethanTT_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcCNO;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwCNO;
        private DevExpress.XtraGrid.Columns.GridColumn colMA_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colTEN_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colMST;
        private DevExpress.XtraGrid.Columns.GridColumn colNHOM;
        private DevExpress.XtraGrid.Columns.GridColumn colSO_HD;
        private DevExpress.XtraGrid.Columns.GridColumn colCNO;
        private DevExpress.XtraGrid.Columns.GridColumn colHANTT;
        private DevExpress.XtraEditors.SimpleButton sbtnIn;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
