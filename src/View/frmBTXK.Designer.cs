namespace MIVAVEL.View
{
    partial class frmBTXK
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
            this.repLoai = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_Level = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Comment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TKDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Loai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_KCNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_KCCO = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // repLoai
            // 
            this.repLoai.Name = "repLoai";
            this.repLoai.Items.AddRange(new object[] { "CO", "NO" });
            // 
            // gcDM
            // 
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.MainView = this.gvwDM;
            this.gcDM.Name = "gcDM";
            this.gcDM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwDM });
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repLoai, this.repTK });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_Level, this.colDM_Comment, this.colDM_TKDC, this.colDM_Loai, this.colDM_KCNO, this.colDM_KCCO });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_Level
            // 
            this.colDM_Level.Caption = "Thứ tự";
            this.colDM_Level.FieldName = "Level";
            this.colDM_Level.Name = "colDM_Level";
            this.colDM_Level.Visible = true;
            this.colDM_Level.VisibleIndex = 0;
            this.colDM_Level.Width = 60;
            // 
            // colDM_Comment
            // 
            this.colDM_Comment.Caption = "Nội dung";
            this.colDM_Comment.FieldName = "Comment";
            this.colDM_Comment.Name = "colDM_Comment";
            this.colDM_Comment.Visible = true;
            this.colDM_Comment.VisibleIndex = 1;
            this.colDM_Comment.Width = 260;
            // 
            // colDM_TKDC
            // 
            this.colDM_TKDC.Caption = "TK kho";
            this.colDM_TKDC.FieldName = "TKDC";
            this.colDM_TKDC.Name = "colDM_TKDC";
            this.colDM_TKDC.ColumnEdit = this.repTK;
            this.colDM_TKDC.Visible = true;
            this.colDM_TKDC.VisibleIndex = 2;
            this.colDM_TKDC.Width = 110;
            // 
            // colDM_Loai
            // 
            this.colDM_Loai.Caption = "Loại";
            this.colDM_Loai.FieldName = "Loai";
            this.colDM_Loai.Name = "colDM_Loai";
            this.colDM_Loai.ColumnEdit = this.repLoai;
            this.colDM_Loai.Visible = true;
            this.colDM_Loai.VisibleIndex = 3;
            this.colDM_Loai.Width = 60;
            // 
            // colDM_KCNO
            // 
            this.colDM_KCNO.Caption = "TK Nợ";
            this.colDM_KCNO.FieldName = "KCNO";
            this.colDM_KCNO.Name = "colDM_KCNO";
            this.colDM_KCNO.ColumnEdit = this.repTK;
            this.colDM_KCNO.Visible = true;
            this.colDM_KCNO.VisibleIndex = 4;
            this.colDM_KCNO.Width = 110;
            // 
            // colDM_KCCO
            // 
            this.colDM_KCCO.Caption = "TK Có";
            this.colDM_KCCO.FieldName = "KCCO";
            this.colDM_KCCO.Name = "colDM_KCCO";
            this.colDM_KCCO.ColumnEdit = this.repTK;
            this.colDM_KCCO.Visible = true;
            this.colDM_KCCO.VisibleIndex = 5;
            this.colDM_KCCO.Width = 110;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(750, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(644, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(538, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(860, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmBTXK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 440);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmBTXK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thiết lập xuất kho tự động";
            this.Load += new System.EventHandler(this.frmBTXK_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTK;
        protected DevExpress.XtraEditors.Repository.RepositoryItemComboBox repLoai;
        private DevExpress.XtraGrid.GridControl gcDM;
        protected DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        protected DevExpress.XtraGrid.Columns.GridColumn colDM_Level;
        protected DevExpress.XtraGrid.Columns.GridColumn colDM_Comment;
        protected DevExpress.XtraGrid.Columns.GridColumn colDM_TKDC;
        protected DevExpress.XtraGrid.Columns.GridColumn colDM_Loai;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_KCNO;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_KCCO;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
