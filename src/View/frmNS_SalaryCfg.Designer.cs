namespace MIVAVEL.View
{
    partial class frmNS_SalaryCfg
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
            this.gcCFG = new DevExpress.XtraGrid.GridControl();
            this.gvwCFG = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCFG_MA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFG_Muc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCFG_Tien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpCFG = new DevExpress.XtraEditors.GroupControl();
            this.gcTNCN = new DevExpress.XtraGrid.GridControl();
            this.gvwTNCN = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTNCN_Ngay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNCN_DM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNCN_M1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNCN_M2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNCN_M3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNCN_M4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNCN_M5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTNCN_M6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpTNCN = new DevExpress.XtraEditors.GroupControl();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcCFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTNCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTNCN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCFG
            // 
            this.gcCFG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCFG.MainView = this.gvwCFG;
            this.gcCFG.Name = "gcCFG";
            this.gcCFG.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwCFG });
            // 
            // gvwCFG
            // 
            this.gvwCFG.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colCFG_MA, this.colCFG_Muc, this.colCFG_Tien });
            this.gvwCFG.GridControl = this.gcCFG;
            this.gvwCFG.Name = "gvwCFG";
            this.gvwCFG.OptionsView.ShowGroupPanel = false;
            this.gvwCFG.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCFG_CellValueChanged);
            // 
            // colCFG_MA
            // 
            this.colCFG_MA.Caption = "Mã";
            this.colCFG_MA.FieldName = "MA";
            this.colCFG_MA.Name = "colCFG_MA";
            this.colCFG_MA.OptionsColumn.AllowEdit = false;
            this.colCFG_MA.Visible = true;
            this.colCFG_MA.VisibleIndex = 0;
            this.colCFG_MA.Width = 90;
            // 
            // colCFG_Muc
            // 
            this.colCFG_Muc.Caption = "Khoản";
            this.colCFG_Muc.FieldName = "Muc";
            this.colCFG_Muc.Name = "colCFG_Muc";
            this.colCFG_Muc.Visible = true;
            this.colCFG_Muc.VisibleIndex = 1;
            this.colCFG_Muc.Width = 250;
            // 
            // colCFG_Tien
            // 
            this.colCFG_Tien.Caption = "Tỷ lệ (%) / Số ngày";
            this.colCFG_Tien.FieldName = "Tien";
            this.colCFG_Tien.Name = "colCFG_Tien";
            this.colCFG_Tien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCFG_Tien.DisplayFormat.FormatString = "n2";
            this.colCFG_Tien.Visible = true;
            this.colCFG_Tien.VisibleIndex = 2;
            this.colCFG_Tien.Width = 130;
            // 
            // grpCFG
            // 
            this.grpCFG.Controls.Add(this.gcCFG);
            this.grpCFG.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCFG.Name = "grpCFG";
            this.grpCFG.Size = new System.Drawing.Size(820, 190);
            this.grpCFG.Text = "Tỷ lệ trích theo lương";
            // 
            // gcTNCN
            // 
            this.gcTNCN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTNCN.MainView = this.gvwTNCN;
            this.gcTNCN.Name = "gcTNCN";
            this.gcTNCN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwTNCN });
            // 
            // gvwTNCN
            // 
            this.gvwTNCN.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTNCN_Ngay, this.colTNCN_DM, this.colTNCN_M1, this.colTNCN_M2, this.colTNCN_M3, this.colTNCN_M4, this.colTNCN_M5, this.colTNCN_M6 });
            this.gvwTNCN.GridControl = this.gcTNCN;
            this.gvwTNCN.Name = "gvwTNCN";
            this.gvwTNCN.OptionsView.ShowGroupPanel = false;
            this.gvwTNCN.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwTNCN_CellValueChanged);
            // 
            // colTNCN_Ngay
            // 
            this.colTNCN_Ngay.Caption = "Áp dụng từ";
            this.colTNCN_Ngay.FieldName = "Ngay";
            this.colTNCN_Ngay.Name = "colTNCN_Ngay";
            this.colTNCN_Ngay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTNCN_Ngay.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colTNCN_Ngay.Visible = true;
            this.colTNCN_Ngay.VisibleIndex = 0;
            this.colTNCN_Ngay.Width = 90;
            // 
            // colTNCN_DM
            // 
            this.colTNCN_DM.Caption = "Giảm trừ bản thân";
            this.colTNCN_DM.FieldName = "DM";
            this.colTNCN_DM.Name = "colTNCN_DM";
            this.colTNCN_DM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTNCN_DM.DisplayFormat.FormatString = "n0";
            this.colTNCN_DM.Visible = true;
            this.colTNCN_DM.VisibleIndex = 1;
            this.colTNCN_DM.Width = 110;
            // 
            // colTNCN_M1
            // 
            this.colTNCN_M1.Caption = "Bậc 1 (5%)";
            this.colTNCN_M1.FieldName = "M1";
            this.colTNCN_M1.Name = "colTNCN_M1";
            this.colTNCN_M1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTNCN_M1.DisplayFormat.FormatString = "n0";
            this.colTNCN_M1.Visible = true;
            this.colTNCN_M1.VisibleIndex = 2;
            this.colTNCN_M1.Width = 90;
            // 
            // colTNCN_M2
            // 
            this.colTNCN_M2.Caption = "Bậc 2 (10%)";
            this.colTNCN_M2.FieldName = "M2";
            this.colTNCN_M2.Name = "colTNCN_M2";
            this.colTNCN_M2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTNCN_M2.DisplayFormat.FormatString = "n0";
            this.colTNCN_M2.Visible = true;
            this.colTNCN_M2.VisibleIndex = 3;
            this.colTNCN_M2.Width = 90;
            // 
            // colTNCN_M3
            // 
            this.colTNCN_M3.Caption = "Bậc 3 (15%)";
            this.colTNCN_M3.FieldName = "M3";
            this.colTNCN_M3.Name = "colTNCN_M3";
            this.colTNCN_M3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTNCN_M3.DisplayFormat.FormatString = "n0";
            this.colTNCN_M3.Visible = true;
            this.colTNCN_M3.VisibleIndex = 4;
            this.colTNCN_M3.Width = 90;
            // 
            // colTNCN_M4
            // 
            this.colTNCN_M4.Caption = "Bậc 4 (20%)";
            this.colTNCN_M4.FieldName = "M4";
            this.colTNCN_M4.Name = "colTNCN_M4";
            this.colTNCN_M4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTNCN_M4.DisplayFormat.FormatString = "n0";
            this.colTNCN_M4.Visible = true;
            this.colTNCN_M4.VisibleIndex = 5;
            this.colTNCN_M4.Width = 90;
            // 
            // colTNCN_M5
            // 
            this.colTNCN_M5.Caption = "Bậc 5 (25%)";
            this.colTNCN_M5.FieldName = "M5";
            this.colTNCN_M5.Name = "colTNCN_M5";
            this.colTNCN_M5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTNCN_M5.DisplayFormat.FormatString = "n0";
            this.colTNCN_M5.Visible = true;
            this.colTNCN_M5.VisibleIndex = 6;
            this.colTNCN_M5.Width = 90;
            // 
            // colTNCN_M6
            // 
            this.colTNCN_M6.Caption = "Bậc 6 (30%)";
            this.colTNCN_M6.FieldName = "M6";
            this.colTNCN_M6.Name = "colTNCN_M6";
            this.colTNCN_M6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTNCN_M6.DisplayFormat.FormatString = "n0";
            this.colTNCN_M6.Visible = true;
            this.colTNCN_M6.VisibleIndex = 7;
            this.colTNCN_M6.Width = 90;
            // 
            // grpTNCN
            // 
            this.grpTNCN.Controls.Add(this.gcTNCN);
            this.grpTNCN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTNCN.Name = "grpTNCN";
            this.grpTNCN.Size = new System.Drawing.Size(820, 200);
            this.grpTNCN.Text = "Biểu thuế thu nhập cá nhân";
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(710, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(604, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(498, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(820, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmNS_SalaryCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.grpTNCN);
            this.Controls.Add(this.grpCFG);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmNS_SalaryCfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thiết lập tiền lương";
            this.Load += new System.EventHandler(this.frmNS_SalaryCfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTNCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTNCN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcCFG;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwCFG;
        private DevExpress.XtraGrid.Columns.GridColumn colCFG_MA;
        private DevExpress.XtraGrid.Columns.GridColumn colCFG_Muc;
        private DevExpress.XtraGrid.Columns.GridColumn colCFG_Tien;
        private DevExpress.XtraEditors.GroupControl grpCFG;
        private DevExpress.XtraGrid.GridControl gcTNCN;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwTNCN;
        private DevExpress.XtraGrid.Columns.GridColumn colTNCN_Ngay;
        private DevExpress.XtraGrid.Columns.GridColumn colTNCN_DM;
        private DevExpress.XtraGrid.Columns.GridColumn colTNCN_M1;
        private DevExpress.XtraGrid.Columns.GridColumn colTNCN_M2;
        private DevExpress.XtraGrid.Columns.GridColumn colTNCN_M3;
        private DevExpress.XtraGrid.Columns.GridColumn colTNCN_M4;
        private DevExpress.XtraGrid.Columns.GridColumn colTNCN_M5;
        private DevExpress.XtraGrid.Columns.GridColumn colTNCN_M6;
        private DevExpress.XtraEditors.GroupControl grpTNCN;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
