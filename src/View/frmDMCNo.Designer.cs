namespace MIVAVEL.View
{
    partial class frmDMCNo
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
            this.pnTop = new DevExpress.XtraEditors.PanelControl();
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTT = new DevExpress.XtraEditors.LabelControl();
            this.lueTT = new DevExpress.XtraEditors.LookUpEdit();
            this.sbtnLuuTK = new DevExpress.XtraEditors.SimpleButton();
            this.cbLoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnXuly = new DevExpress.XtraEditors.SimpleButton();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_Ma_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ten_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_DMTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_CPTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_DMTuoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_CPTuoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_HanTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NowTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NowTuoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Xuly = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTK
            // 
            this.lblTK.Location = new System.Drawing.Point(10, 14);
            this.lblTK.Name = "lblTK";
            this.lblTK.Size = new System.Drawing.Size(70, 13);
            this.lblTK.Text = "TK công nợ";
            // 
            // lueTK
            // 
            this.lueTK.Location = new System.Drawing.Point(86, 10);
            this.lueTK.Name = "lueTK";
            this.lueTK.Size = new System.Drawing.Size(220, 20);
            this.lueTK.Properties.NullText = "";
            // 
            // lblTT
            // 
            this.lblTT.Location = new System.Drawing.Point(316, 14);
            this.lblTT.Name = "lblTT";
            this.lblTT.Size = new System.Drawing.Size(91, 13);
            this.lblTT.Text = "TK thanh toán";
            // 
            // lueTT
            // 
            this.lueTT.Location = new System.Drawing.Point(413, 10);
            this.lueTT.Name = "lueTT";
            this.lueTT.Size = new System.Drawing.Size(220, 20);
            this.lueTT.Properties.NullText = "";
            // 
            // sbtnLuuTK
            // 
            this.sbtnLuuTK.Location = new System.Drawing.Point(643, 8);
            this.sbtnLuuTK.Name = "sbtnLuuTK";
            this.sbtnLuuTK.Size = new System.Drawing.Size(90, 26);
            this.sbtnLuuTK.Text = "&Ghi lại";
            this.sbtnLuuTK.Click += new System.EventHandler(this.sbtnLuuTK_Click);
            // 
            // cbLoc
            // 
            this.cbLoc.Location = new System.Drawing.Point(743, 10);
            this.cbLoc.Name = "cbLoc";
            this.cbLoc.Size = new System.Drawing.Size(200, 20);
            this.cbLoc.SelectedIndexChanged += new System.EventHandler(this.cbLoc_SelectedIndexChanged);
            // 
            // sbtnXuly
            // 
            this.sbtnXuly.Location = new System.Drawing.Point(953, 8);
            this.sbtnXuly.Name = "sbtnXuly";
            this.sbtnXuly.Size = new System.Drawing.Size(90, 26);
            this.sbtnXuly.Text = "&Xử lý";
            this.sbtnXuly.Click += new System.EventHandler(this.sbtnXuly_Click);
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lblTK);
            this.pnTop.Controls.Add(this.lueTK);
            this.pnTop.Controls.Add(this.lblTT);
            this.pnTop.Controls.Add(this.lueTT);
            this.pnTop.Controls.Add(this.sbtnLuuTK);
            this.pnTop.Controls.Add(this.cbLoc);
            this.pnTop.Controls.Add(this.sbtnXuly);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1000, 44);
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
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repCheck });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_Ma_dt, this.colDM_Ten_dt, this.colDM_DMTien, this.colDM_CPTien, this.colDM_DMTuoi, this.colDM_CPTuoi, this.colDM_HanTT, this.colDM_NowTien, this.colDM_NowTuoi, this.colDM_Xuly });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.OptionsView.ColumnAutoWidth = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            // 
            // colDM_Ma_dt
            // 
            this.colDM_Ma_dt.Caption = "Mã";
            this.colDM_Ma_dt.FieldName = "Ma_dt";
            this.colDM_Ma_dt.Name = "colDM_Ma_dt";
            this.colDM_Ma_dt.OptionsColumn.AllowEdit = false;
            this.colDM_Ma_dt.Visible = true;
            this.colDM_Ma_dt.VisibleIndex = 0;
            this.colDM_Ma_dt.Width = 80;
            // 
            // colDM_Ten_dt
            // 
            this.colDM_Ten_dt.Caption = "Tên";
            this.colDM_Ten_dt.FieldName = "Ten_dt";
            this.colDM_Ten_dt.Name = "colDM_Ten_dt";
            this.colDM_Ten_dt.OptionsColumn.AllowEdit = false;
            this.colDM_Ten_dt.Visible = true;
            this.colDM_Ten_dt.VisibleIndex = 1;
            this.colDM_Ten_dt.Width = 220;
            // 
            // colDM_DMTien
            // 
            this.colDM_DMTien.Caption = "Hạn mức nợ";
            this.colDM_DMTien.FieldName = "DMTien";
            this.colDM_DMTien.Name = "colDM_DMTien";
            this.colDM_DMTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_DMTien.DisplayFormat.FormatString = "n0";
            this.colDM_DMTien.Visible = true;
            this.colDM_DMTien.VisibleIndex = 2;
            this.colDM_DMTien.Width = 110;
            // 
            // colDM_CPTien
            // 
            this.colDM_CPTien.Caption = "Cho phép vượt";
            this.colDM_CPTien.FieldName = "CPTien";
            this.colDM_CPTien.Name = "colDM_CPTien";
            this.colDM_CPTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_CPTien.DisplayFormat.FormatString = "n0";
            this.colDM_CPTien.Visible = true;
            this.colDM_CPTien.VisibleIndex = 3;
            this.colDM_CPTien.Width = 100;
            // 
            // colDM_DMTuoi
            // 
            this.colDM_DMTuoi.Caption = "Tuổi nợ tối đa";
            this.colDM_DMTuoi.FieldName = "DMTuoi";
            this.colDM_DMTuoi.Name = "colDM_DMTuoi";
            this.colDM_DMTuoi.Visible = true;
            this.colDM_DMTuoi.VisibleIndex = 4;
            this.colDM_DMTuoi.Width = 90;
            // 
            // colDM_CPTuoi
            // 
            this.colDM_CPTuoi.Caption = "Ngày cho phép vượt";
            this.colDM_CPTuoi.FieldName = "CPTuoi";
            this.colDM_CPTuoi.Name = "colDM_CPTuoi";
            this.colDM_CPTuoi.Visible = true;
            this.colDM_CPTuoi.VisibleIndex = 5;
            this.colDM_CPTuoi.Width = 90;
            // 
            // colDM_HanTT
            // 
            this.colDM_HanTT.Caption = "Hạn thanh toán";
            this.colDM_HanTT.FieldName = "HanTT";
            this.colDM_HanTT.Name = "colDM_HanTT";
            this.colDM_HanTT.Visible = true;
            this.colDM_HanTT.VisibleIndex = 6;
            this.colDM_HanTT.Width = 90;
            // 
            // colDM_NowTien
            // 
            this.colDM_NowTien.Caption = "Nợ hiện tại";
            this.colDM_NowTien.FieldName = "NowTien";
            this.colDM_NowTien.Name = "colDM_NowTien";
            this.colDM_NowTien.OptionsColumn.AllowEdit = false;
            this.colDM_NowTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDM_NowTien.DisplayFormat.FormatString = "n0";
            this.colDM_NowTien.Visible = true;
            this.colDM_NowTien.VisibleIndex = 7;
            this.colDM_NowTien.Width = 110;
            // 
            // colDM_NowTuoi
            // 
            this.colDM_NowTuoi.Caption = "Tuổi nợ";
            this.colDM_NowTuoi.FieldName = "NowTuoi";
            this.colDM_NowTuoi.Name = "colDM_NowTuoi";
            this.colDM_NowTuoi.OptionsColumn.AllowEdit = false;
            this.colDM_NowTuoi.Visible = true;
            this.colDM_NowTuoi.VisibleIndex = 8;
            this.colDM_NowTuoi.Width = 70;
            // 
            // colDM_Xuly
            // 
            this.colDM_Xuly.Caption = "Vượt hạn mức";
            this.colDM_Xuly.FieldName = "Xuly";
            this.colDM_Xuly.Name = "colDM_Xuly";
            this.colDM_Xuly.OptionsColumn.AllowEdit = false;
            this.colDM_Xuly.ColumnEdit = this.repCheck;
            this.colDM_Xuly.Visible = true;
            this.colDM_Xuly.VisibleIndex = 9;
            this.colDM_Xuly.Width = 80;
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
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(1000, 44);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmDMCNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmDMCNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thiết lập công nợ";
            this.Load += new System.EventHandler(this.frmDMCNo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnTop;
        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblTT;
        private DevExpress.XtraEditors.LookUpEdit lueTT;
        private DevExpress.XtraEditors.SimpleButton sbtnLuuTK;
        private DevExpress.XtraEditors.ComboBoxEdit cbLoc;
        private DevExpress.XtraEditors.SimpleButton sbtnXuly;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ten_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_DMTien;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_CPTien;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_DMTuoi;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_CPTuoi;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_HanTT;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NowTien;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NowTuoi;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Xuly;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
