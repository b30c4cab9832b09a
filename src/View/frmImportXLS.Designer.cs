namespace MIVAVEL.View
{
    partial class frmImportXLS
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
            this.gcDM = new DevExpress.XtraEditors.GroupControl();
            this.gcCfg = new DevExpress.XtraGrid.GridControl();
            this.gvwCfg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMaDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCot_xls = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcACT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGhichu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkgcACT = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlNut = new DevExpress.XtraEditors.PanelControl();
            this.grdFile = new DevExpress.XtraEditors.GroupControl();
            this.txtBrow = new DevExpress.XtraEditors.ButtonEdit();
            this.labelChonSheets = new DevExpress.XtraEditors.LabelControl();
            this.lueSW = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTuhang = new DevExpress.XtraEditors.LabelControl();
            this.txtTu = new DevExpress.XtraEditors.TextEdit();
            this.lblDenHang = new DevExpress.XtraEditors.LabelControl();
            this.txtDen = new DevExpress.XtraEditors.TextEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.gcDM.SuspendLayout();
            this.grdFile.SuspendLayout();
            this.pnlNut.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDM
            // 
            this.gcDM.Controls.Add(this.gcCfg);
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.Name = "gcDM";
            this.gcDM.Text = "Cột dữ liệu trên file Excel";
            // 
            // gcCfg
            // 
            this.gcCfg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCfg.MainView = this.gvwCfg;
            this.gcCfg.Name = "gcCfg";
            this.gcCfg.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkgcACT});
            this.gcCfg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwCfg});
            // 
            // gvwCfg
            // 
            this.gvwCfg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaDT,
            this.gcTenDT,
            this.gcCot_xls,
            this.gcACT,
            this.gcGhichu});
            this.gvwCfg.GridControl = this.gcCfg;
            this.gvwCfg.Name = "gvwCfg";
            this.gvwCfg.OptionsView.ShowGroupPanel = false;
            this.gvwCfg.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCfg_CellValueChanged);
            // 
            // gcMaDT
            // 
            this.gcMaDT.Caption = "Cột dữ liệu";
            this.gcMaDT.FieldName = "Ma_DT";
            this.gcMaDT.Name = "gcMaDT";
            this.gcMaDT.OptionsColumn.AllowEdit = false;
            this.gcMaDT.Visible = true;
            this.gcMaDT.VisibleIndex = 0;
            this.gcMaDT.Width = 110;
            // 
            // gcTenDT
            // 
            this.gcTenDT.Caption = "Nội dung";
            this.gcTenDT.FieldName = "Ten_DT";
            this.gcTenDT.Name = "gcTenDT";
            this.gcTenDT.OptionsColumn.AllowEdit = false;
            this.gcTenDT.Visible = true;
            this.gcTenDT.VisibleIndex = 1;
            this.gcTenDT.Width = 240;
            // 
            // gcCot_xls
            // 
            this.gcCot_xls.Caption = "Cột Excel";
            this.gcCot_xls.FieldName = "Cot_xls";
            this.gcCot_xls.Name = "gcCot_xls";
            this.gcCot_xls.Visible = true;
            this.gcCot_xls.VisibleIndex = 2;
            this.gcCot_xls.Width = 80;
            // 
            // gcACT
            // 
            this.gcACT.Caption = "Nạp";
            this.gcACT.FieldName = "ACT";
            this.gcACT.Name = "gcACT";
            this.gcACT.ColumnEdit = this.chkgcACT;
            this.gcACT.Visible = true;
            this.gcACT.VisibleIndex = 3;
            this.gcACT.Width = 50;
            // 
            // gcGhichu
            // 
            this.gcGhichu.Caption = "Ghi chú";
            this.gcGhichu.FieldName = "Ghi_chu";
            this.gcGhichu.Name = "gcGhichu";
            this.gcGhichu.Visible = true;
            this.gcGhichu.VisibleIndex = 4;
            this.gcGhichu.Width = 200;
            // 
            // grdFile
            // 
            this.grdFile.Controls.Add(this.txtBrow);
            this.grdFile.Controls.Add(this.labelChonSheets);
            this.grdFile.Controls.Add(this.lueSW);
            this.grdFile.Controls.Add(this.lblTuhang);
            this.grdFile.Controls.Add(this.txtTu);
            this.grdFile.Controls.Add(this.lblDenHang);
            this.grdFile.Controls.Add(this.txtDen);
            this.grdFile.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdFile.Name = "grdFile";
            this.grdFile.Size = new System.Drawing.Size(760, 78);
            this.grdFile.Text = "Tệp tin Excel";
            // 
            // txtBrow
            // 
            this.txtBrow.Location = new System.Drawing.Point(8, 24);
            this.txtBrow.Name = "txtBrow";
            this.txtBrow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBrow.Size = new System.Drawing.Size(740, 20);
            this.txtBrow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBrow_ButtonClick);
            // 
            // labelChonSheets
            // 
            this.labelChonSheets.Location = new System.Drawing.Point(8, 53);
            this.labelChonSheets.Name = "labelChonSheets";
            this.labelChonSheets.Size = new System.Drawing.Size(80, 13);
            this.labelChonSheets.Text = "Chọn sheet";
            // 
            // lueSW
            // 
            this.lueSW.Location = new System.Drawing.Point(98, 50);
            this.lueSW.Name = "lueSW";
            this.lueSW.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 30, "Tên bảng (Name)")});
            this.lueSW.Properties.DisplayMember = "Name";
            this.lueSW.Properties.ValueMember = "ITEM";
            this.lueSW.Size = new System.Drawing.Size(162, 20);
            // 
            // lblTuhang
            // 
            this.lblTuhang.Location = new System.Drawing.Point(280, 53);
            this.lblTuhang.Name = "lblTuhang";
            this.lblTuhang.Size = new System.Drawing.Size(50, 13);
            this.lblTuhang.Text = "Từ hàng";
            // 
            // txtTu
            // 
            this.txtTu.EditValue = "3";
            this.txtTu.Location = new System.Drawing.Point(336, 50);
            this.txtTu.Name = "txtTu";
            this.txtTu.Size = new System.Drawing.Size(46, 20);
            // 
            // lblDenHang
            // 
            this.lblDenHang.Location = new System.Drawing.Point(396, 53);
            this.lblDenHang.Name = "lblDenHang";
            this.lblDenHang.Size = new System.Drawing.Size(54, 13);
            this.lblDenHang.Text = "Đến hàng";
            // 
            // txtDen
            // 
            this.txtDen.EditValue = "4";
            this.txtDen.Location = new System.Drawing.Point(456, 50);
            this.txtDen.Name = "txtDen";
            this.txtDen.Size = new System.Drawing.Size(46, 20);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Excel files | *.xls;*.xlsx";
            // 
            // pnlNut
            // 
            this.pnlNut.Controls.Add(this.sbtnChon);
            this.pnlNut.Controls.Add(this.sbtnThoat);
            this.pnlNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNut.Name = "pnlNut";
            this.pnlNut.Size = new System.Drawing.Size(760, 52);
            // 
            // sbtnChon
            // 
            this.sbtnChon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnChon.Location = new System.Drawing.Point(540, 8);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 34);
            this.sbtnChon.Text = "Chọn";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(650, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 34);
            this.sbtnThoat.Text = "Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmImportXLS
            // 
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.grdFile);
            this.Controls.Add(this.pnlNut);
            this.Name = "frmImportXLS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nạp dữ liệu từ file Excel";
            this.Load += new System.EventHandler(this.frmImportXLS_Load);
            this.gcDM.ResumeLayout(false);
            this.grdFile.ResumeLayout(false);
            this.pnlNut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcDM;
        private DevExpress.XtraGrid.GridControl gcCfg;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwCfg;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaDT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenDT;
        private DevExpress.XtraGrid.Columns.GridColumn gcCot_xls;
        private DevExpress.XtraGrid.Columns.GridColumn gcACT;
        private DevExpress.XtraGrid.Columns.GridColumn gcGhichu;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkgcACT;
        private DevExpress.XtraEditors.PanelControl pnlNut;
        private DevExpress.XtraEditors.GroupControl grdFile;
        private DevExpress.XtraEditors.ButtonEdit txtBrow;
        private DevExpress.XtraEditors.LabelControl labelChonSheets;
        private DevExpress.XtraEditors.LookUpEdit lueSW;
        private DevExpress.XtraEditors.LabelControl lblTuhang;
        private DevExpress.XtraEditors.TextEdit txtTu;
        private DevExpress.XtraEditors.LabelControl lblDenHang;
        private DevExpress.XtraEditors.TextEdit txtDen;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
