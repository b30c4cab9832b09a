namespace MIVAVEL.View
{
    partial class frmSYS_Ktra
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
            this.gcKtra = new DevExpress.XtraGrid.GridControl();
            this.gvKtra = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repLoi = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOI_DUNG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSO_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLOI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnKtra = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcKtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKtra)).BeginInit();
            this.SuspendLayout();
            // 
            // gcKtra
            // 
            this.gcKtra.Location = new System.Drawing.Point(12, 12);
            this.gcKtra.Name = "gcKtra";
            this.gcKtra.Size = new System.Drawing.Size(796, 420);
            this.gcKtra.TabIndex = 0;
            this.gcKtra.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gcKtra.MainView = this.gvKtra;
            this.gcKtra.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKtra });
            this.gcKtra.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repLoi });
            this.repLoi.Name = "repLoi";
            this.repLoi.DisplayMember = "Ten";
            this.repLoi.ValueMember = "LOI";
            this.repLoi.NullText = "";
            // 
            // gvKtra
            // 
            this.gvKtra.GridControl = this.gcKtra;
            this.gvKtra.Name = "gvKtra";
            this.gvKtra.OptionsView.ShowGroupPanel = false;
            this.gvKtra.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSTT, this.colNOI_DUNG, this.colSO_TK, this.colLOI });
            // 
            // colSTT
            // 
            this.colSTT.Caption = "STT";
            this.colSTT.FieldName = "STT";
            this.colSTT.Name = "colSTT";
            this.colSTT.Visible = true;
            this.colSTT.VisibleIndex = 0;
            this.colSTT.Width = 40;
            this.colSTT.OptionsColumn.AllowEdit = false;
            // 
            // colNOI_DUNG
            // 
            this.colNOI_DUNG.Caption = "Nội dung";
            this.colNOI_DUNG.FieldName = "NOI_DUNG";
            this.colNOI_DUNG.Name = "colNOI_DUNG";
            this.colNOI_DUNG.Visible = true;
            this.colNOI_DUNG.VisibleIndex = 1;
            this.colNOI_DUNG.Width = 520;
            this.colNOI_DUNG.OptionsColumn.AllowEdit = false;
            // 
            // colSO_TK
            // 
            this.colSO_TK.Caption = "Số tài khoản";
            this.colSO_TK.FieldName = "SO_TK";
            this.colSO_TK.Name = "colSO_TK";
            this.colSO_TK.Visible = true;
            this.colSO_TK.VisibleIndex = 2;
            this.colSO_TK.Width = 80;
            this.colSO_TK.OptionsColumn.AllowEdit = false;
            // 
            // colLOI
            // 
            this.colLOI.Caption = "Loại lỗi";
            this.colLOI.FieldName = "LOI";
            this.colLOI.Name = "colLOI";
            this.colLOI.Visible = true;
            this.colLOI.VisibleIndex = 3;
            this.colLOI.Width = 140;
            this.colLOI.OptionsColumn.AllowEdit = false;
            this.colLOI.ColumnEdit = this.repLoi;
            // 
            // sbtnKtra
            // 
            this.sbtnKtra.Location = new System.Drawing.Point(588, 440);
            this.sbtnKtra.Name = "sbtnKtra";
            this.sbtnKtra.Size = new System.Drawing.Size(110, 30);
            this.sbtnKtra.TabIndex = 1;
            this.sbtnKtra.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnKtra.Text = "&Kiểm tra";
            this.sbtnKtra.Click += new System.EventHandler(this.sbtnKtra_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(698, 440);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 2;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmSYS_Ktra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnKtra);
            this.Controls.Add(this.gcKtra);
            this.Name = "frmSYS_Ktra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kiểm tra dữ liệu";
            this.Load += new System.EventHandler(this.frmSYS_Ktra_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvKtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKtra)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcKtra;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKtra;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLoi;
        private DevExpress.XtraGrid.Columns.GridColumn colSTT;
        private DevExpress.XtraGrid.Columns.GridColumn colNOI_DUNG;
        private DevExpress.XtraGrid.Columns.GridColumn colSO_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colLOI;
        private DevExpress.XtraEditors.SimpleButton sbtnKtra;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
