namespace MIVAVEL.View
{
    partial class frmVAT_AutoVATcfg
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
            this.repLoai = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_SO_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TEN_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Thue_suat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Loai_VAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Tongdacothue = new DevExpress.XtraGrid.Columns.GridColumn();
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
            // repLoai
            // 
            this.repLoai.Name = "repLoai";
            this.repLoai.NullText = "";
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
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repCheck, this.repLoai, this.repTK });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_SO_TK, this.colDM_TEN_TK, this.colDM_Thue_suat, this.colDM_Loai_VAT, this.colDM_Tongdacothue });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_SO_TK
            // 
            this.colDM_SO_TK.Caption = "Tài khoản thuế";
            this.colDM_SO_TK.FieldName = "SO_TK";
            this.colDM_SO_TK.Name = "colDM_SO_TK";
            this.colDM_SO_TK.ColumnEdit = this.repTK;
            this.colDM_SO_TK.Visible = true;
            this.colDM_SO_TK.VisibleIndex = 0;
            this.colDM_SO_TK.Width = 100;
            // 
            // colDM_TEN_TK
            // 
            this.colDM_TEN_TK.Caption = "Tên tài khoản";
            this.colDM_TEN_TK.FieldName = "TEN_TK";
            this.colDM_TEN_TK.Name = "colDM_TEN_TK";
            this.colDM_TEN_TK.OptionsColumn.AllowEdit = false;
            this.colDM_TEN_TK.Visible = true;
            this.colDM_TEN_TK.VisibleIndex = 1;
            this.colDM_TEN_TK.Width = 250;
            // 
            // colDM_Thue_suat
            // 
            this.colDM_Thue_suat.Caption = "Thuế suất (%)";
            this.colDM_Thue_suat.FieldName = "Thue_suat";
            this.colDM_Thue_suat.Name = "colDM_Thue_suat";
            this.colDM_Thue_suat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_Thue_suat.DisplayFormat.FormatString = "n2";
            this.colDM_Thue_suat.Visible = true;
            this.colDM_Thue_suat.VisibleIndex = 2;
            this.colDM_Thue_suat.Width = 100;
            // 
            // colDM_Loai_VAT
            // 
            this.colDM_Loai_VAT.Caption = "Loại";
            this.colDM_Loai_VAT.FieldName = "Loai_VAT";
            this.colDM_Loai_VAT.Name = "colDM_Loai_VAT";
            this.colDM_Loai_VAT.ColumnEdit = this.repLoai;
            this.colDM_Loai_VAT.Visible = true;
            this.colDM_Loai_VAT.VisibleIndex = 3;
            this.colDM_Loai_VAT.Width = 130;
            // 
            // colDM_Tongdacothue
            // 
            this.colDM_Tongdacothue.Caption = "Tổng đã có thuế";
            this.colDM_Tongdacothue.FieldName = "Tongdacothue";
            this.colDM_Tongdacothue.Name = "colDM_Tongdacothue";
            this.colDM_Tongdacothue.ColumnEdit = this.repCheck;
            this.colDM_Tongdacothue.Visible = true;
            this.colDM_Tongdacothue.VisibleIndex = 4;
            this.colDM_Tongdacothue.Width = 110;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(650, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(544, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(438, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(760, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmVAT_AutoVATcfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmVAT_AutoVATcfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thiết lập thuế GTGT tự động";
            this.Load += new System.EventHandler(this.frmVAT_AutoVATcfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTK;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repLoai;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_SO_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TEN_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Thue_suat;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Loai_VAT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Tongdacothue;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
