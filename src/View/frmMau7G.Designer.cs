namespace MIVAVEL.View
{
    partial class frmMau7G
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
            this.gcTS = new DevExpress.XtraGrid.GridControl();
            this.gvwTS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMaTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDonGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueMaTS = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlNut = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.chkKhoiphuc = new DevExpress.XtraEditors.CheckEdit();
            this.lblTongtien = new DevExpress.XtraEditors.LabelControl();
            this.gcDM.SuspendLayout();
            this.pnlNut.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDM
            // 
            this.gcDM.Controls.Add(this.gcTS);
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.Name = "gcDM";
            this.gcDM.Text = "Tài sản cố định";
            // 
            // gcTS
            // 
            this.gcTS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTS.MainView = this.gvwTS;
            this.gcTS.Name = "gcTS";
            this.gcTS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueMaTS});
            this.gcTS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwTS});
            // 
            // gvwTS
            // 
            this.gvwTS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaTS,
            this.gcTenTS,
            this.gcSL,
            this.gcDonGia,
            this.gcThanhTien});
            this.gvwTS.GridControl = this.gcTS;
            this.gvwTS.Name = "gvwTS";
            this.gvwTS.OptionsView.ShowGroupPanel = false;
            this.gvwTS.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwTS_CellValueChanged);
            this.gvwTS.ShownEditor += new System.EventHandler(this.gvwTS_ShownEditor);
            // 
            // gcMaTS
            // 
            this.gcMaTS.Caption = "Mã TSCĐ";
            this.gcMaTS.FieldName = "Ma_VT";
            this.gcMaTS.Name = "gcMaTS";
            this.gcMaTS.ColumnEdit = this.lueMaTS;
            this.gcMaTS.Visible = true;
            this.gcMaTS.VisibleIndex = 0;
            this.gcMaTS.Width = 100;
            // 
            // gcTenTS
            // 
            this.gcTenTS.Caption = "Tên tài sản cố định";
            this.gcTenTS.FieldName = "Ten_VT";
            this.gcTenTS.Name = "gcTenTS";
            this.gcTenTS.Visible = true;
            this.gcTenTS.VisibleIndex = 1;
            this.gcTenTS.Width = 260;
            // 
            // gcSL
            // 
            this.gcSL.Caption = "Số lượng";
            this.gcSL.FieldName = "So_Luong";
            this.gcSL.Name = "gcSL";
            this.gcSL.DisplayFormat.FormatString = "n2";
            this.gcSL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSL.Visible = true;
            this.gcSL.VisibleIndex = 2;
            this.gcSL.Width = 80;
            // 
            // gcDonGia
            // 
            this.gcDonGia.Caption = "Đơn giá";
            this.gcDonGia.FieldName = "Don_Gia";
            this.gcDonGia.Name = "gcDonGia";
            this.gcDonGia.DisplayFormat.FormatString = "n0";
            this.gcDonGia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDonGia.Visible = true;
            this.gcDonGia.VisibleIndex = 3;
            this.gcDonGia.Width = 120;
            // 
            // gcThanhTien
            // 
            this.gcThanhTien.Caption = "Thành tiền";
            this.gcThanhTien.FieldName = "Thanh_Tien";
            this.gcThanhTien.Name = "gcThanhTien";
            this.gcThanhTien.DisplayFormat.FormatString = "n0";
            this.gcThanhTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThanhTien.Visible = true;
            this.gcThanhTien.VisibleIndex = 4;
            this.gcThanhTien.Width = 130;
            // 
            // lueMaTS
            // 
            this.lueMaTS.AutoHeight = false;
            this.lueMaTS.Name = "lueMaTS";
            this.lueMaTS.NullText = "";
            // 
            // pnlNut
            // 
            this.pnlNut.Controls.Add(this.sbtnThem);
            this.pnlNut.Controls.Add(this.sbtnXoa);
            this.pnlNut.Controls.Add(this.sbtnChon);
            this.pnlNut.Controls.Add(this.chkKhoiphuc);
            this.pnlNut.Controls.Add(this.lblTongtien);
            this.pnlNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNut.Name = "pnlNut";
            this.pnlNut.Size = new System.Drawing.Size(860, 52);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(10, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 34);
            this.sbtnThem.Text = "Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Location = new System.Drawing.Point(120, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 34);
            this.sbtnXoa.Text = "Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnChon
            // 
            this.sbtnChon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnChon.Location = new System.Drawing.Point(750, 8);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 34);
            this.sbtnChon.Text = "Chọn";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // chkKhoiphuc
            // 
            this.chkKhoiphuc.Location = new System.Drawing.Point(230, 14);
            this.chkKhoiphuc.Name = "chkKhoiphuc";
            this.chkKhoiphuc.Size = new System.Drawing.Size(140, 22);
            this.chkKhoiphuc.Text = "Khôi phục";
            this.chkKhoiphuc.CheckedChanged += new System.EventHandler(this.chkKhoiphuc_CheckedChanged);
            // 
            // lblTongtien
            // 
            this.lblTongtien.Location = new System.Drawing.Point(400, 18);
            this.lblTongtien.Name = "lblTongtien";
            this.lblTongtien.Size = new System.Drawing.Size(200, 16);
            this.lblTongtien.Text = "0";
            // 
            // frmMau7G
            // 
            this.ClientSize = new System.Drawing.Size(860, 460);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnlNut);
            this.Name = "frmMau7G";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Giảm hao mòn tài sản cố định";
            this.Load += new System.EventHandler(this.frmMau7G_Load);
            this.gcDM.ResumeLayout(false);
            this.pnlNut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcDM;
        private DevExpress.XtraGrid.GridControl gcTS;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwTS;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaTS;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenTS;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcDonGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanhTien;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMaTS;
        private DevExpress.XtraEditors.PanelControl pnlNut;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.CheckEdit chkKhoiphuc;
        private DevExpress.XtraEditors.LabelControl lblTongtien;
    }
}
