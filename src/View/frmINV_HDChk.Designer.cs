namespace MIVAVEL.View
{
    partial class frmINV_HDChk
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
            this.gcChk = new DevExpress.XtraGrid.GridControl();
            this.gvChk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMa_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTen_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebsite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGhi_chu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTracuu = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcChk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChk)).BeginInit();
            this.SuspendLayout();
            // 
            // gcChk
            // 
            this.gcChk.Location = new System.Drawing.Point(12, 12);
            this.gcChk.Name = "gcChk";
            this.gcChk.Size = new System.Drawing.Size(796, 356);
            this.gcChk.TabIndex = 0;
            this.gcChk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gcChk.MainView = this.gvChk;
            this.gcChk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvChk });
            // 
            // gvChk
            // 
            this.gvChk.GridControl = this.gcChk;
            this.gvChk.Name = "gvChk";
            this.gvChk.OptionsView.ShowGroupPanel = false;
            this.gvChk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMa_dt, this.colTen_dt, this.colWebsite, this.colGhi_chu });
            this.gvChk.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvChk_CellValueChanged);
            // 
            // colMa_dt
            // 
            this.colMa_dt.Caption = "Mã";
            this.colMa_dt.FieldName = "Ma_dt";
            this.colMa_dt.Name = "colMa_dt";
            this.colMa_dt.Visible = true;
            this.colMa_dt.VisibleIndex = 0;
            this.colMa_dt.Width = 80;
            // 
            // colTen_dt
            // 
            this.colTen_dt.Caption = "Nhà cung cấp";
            this.colTen_dt.FieldName = "Ten_dt";
            this.colTen_dt.Name = "colTen_dt";
            this.colTen_dt.Visible = true;
            this.colTen_dt.VisibleIndex = 1;
            this.colTen_dt.Width = 230;
            // 
            // colWebsite
            // 
            this.colWebsite.Caption = "Trang tra cứu";
            this.colWebsite.FieldName = "Website";
            this.colWebsite.Name = "colWebsite";
            this.colWebsite.Visible = true;
            this.colWebsite.VisibleIndex = 2;
            this.colWebsite.Width = 280;
            // 
            // colGhi_chu
            // 
            this.colGhi_chu.Caption = "Ghi chú";
            this.colGhi_chu.FieldName = "Ghi_chu";
            this.colGhi_chu.Name = "colGhi_chu";
            this.colGhi_chu.Visible = true;
            this.colGhi_chu.VisibleIndex = 3;
            this.colGhi_chu.Width = 180;
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(368, 378);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(110, 30);
            this.sbtnThem.TabIndex = 1;
            this.sbtnThem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Location = new System.Drawing.Point(478, 378);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(110, 30);
            this.sbtnXoa.TabIndex = 2;
            this.sbtnXoa.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnTracuu
            // 
            this.sbtnTracuu.Location = new System.Drawing.Point(588, 378);
            this.sbtnTracuu.Name = "sbtnTracuu";
            this.sbtnTracuu.Size = new System.Drawing.Size(110, 30);
            this.sbtnTracuu.TabIndex = 3;
            this.sbtnTracuu.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnTracuu.Text = "T&ra cứu";
            this.sbtnTracuu.Click += new System.EventHandler(this.sbtnTracuu_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(698, 378);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 4;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmINV_HDChk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 420);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnTracuu);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.gcChk);
            this.Name = "frmINV_HDChk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tra cứu hóa đơn";
            this.Load += new System.EventHandler(this.frmINV_HDChk_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvChk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChk)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcChk;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChk;
        private DevExpress.XtraGrid.Columns.GridColumn colMa_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colTen_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colWebsite;
        private DevExpress.XtraGrid.Columns.GridColumn colGhi_chu;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnTracuu;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
