namespace MIVAVEL.View
{
    partial class frmMau8XB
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
            this.gcCCDC = new DevExpress.XtraGrid.GridControl();
            this.gvwCCDC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMaHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDonGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNguyenGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGTCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbMa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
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
            this.gcDM.Controls.Add(this.gcCCDC);
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.Name = "gcDM";
            this.gcDM.Text = "Công cụ - dụng cụ xuất dùng";
            // 
            // gcCCDC
            // 
            this.gcCCDC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCCDC.MainView = this.gvwCCDC;
            this.gcCCDC.Name = "gcCCDC";
            this.gcCCDC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbbMa});
            this.gcCCDC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwCCDC});
            // 
            // gvwCCDC
            // 
            this.gvwCCDC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaHang,
            this.gcTenCC,
            this.gcDVT,
            this.gcSL,
            this.gcDonGia,
            this.gcThanhTien,
            this.gcNguyenGia,
            this.gcGTCon});
            this.gvwCCDC.GridControl = this.gcCCDC;
            this.gvwCCDC.Name = "gvwCCDC";
            this.gvwCCDC.OptionsView.ShowGroupPanel = false;
            this.gvwCCDC.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCCDC_CellValueChanged);
            this.gvwCCDC.ShownEditor += new System.EventHandler(this.gvwCCDC_ShownEditor);
            // 
            // gcMaHang
            // 
            this.gcMaHang.Caption = "Mã CCDC";
            this.gcMaHang.FieldName = "Ma_VT";
            this.gcMaHang.Name = "gcMaHang";
            this.gcMaHang.ColumnEdit = this.cbbMa;
            this.gcMaHang.Visible = true;
            this.gcMaHang.VisibleIndex = 0;
            this.gcMaHang.Width = 90;
            // 
            // gcTenCC
            // 
            this.gcTenCC.Caption = "Tên CCDC";
            this.gcTenCC.FieldName = "Ten_VT";
            this.gcTenCC.Name = "gcTenCC";
            this.gcTenCC.Visible = true;
            this.gcTenCC.VisibleIndex = 1;
            this.gcTenCC.Width = 220;
            // 
            // gcDVT
            // 
            this.gcDVT.Caption = "ĐVT";
            this.gcDVT.FieldName = "DV_tinh";
            this.gcDVT.Name = "gcDVT";
            this.gcDVT.Visible = true;
            this.gcDVT.VisibleIndex = 2;
            this.gcDVT.Width = 60;
            // 
            // gcSL
            // 
            this.gcSL.Caption = "Số lượng";
            this.gcSL.FieldName = "So_Luong";
            this.gcSL.Name = "gcSL";
            this.gcSL.DisplayFormat.FormatString = "n2";
            this.gcSL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSL.Visible = true;
            this.gcSL.VisibleIndex = 3;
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
            this.gcDonGia.VisibleIndex = 4;
            this.gcDonGia.Width = 100;
            // 
            // gcThanhTien
            // 
            this.gcThanhTien.Caption = "Giá trị phân bổ";
            this.gcThanhTien.FieldName = "Thanh_Tien";
            this.gcThanhTien.Name = "gcThanhTien";
            this.gcThanhTien.DisplayFormat.FormatString = "n0";
            this.gcThanhTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThanhTien.Visible = true;
            this.gcThanhTien.VisibleIndex = 5;
            this.gcThanhTien.Width = 110;
            // 
            // gcNguyenGia
            // 
            this.gcNguyenGia.Caption = "Nguyên giá";
            this.gcNguyenGia.FieldName = "NGGia";
            this.gcNguyenGia.Name = "gcNguyenGia";
            this.gcNguyenGia.DisplayFormat.FormatString = "n0";
            this.gcNguyenGia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcNguyenGia.OptionsColumn.AllowEdit = false;
            this.gcNguyenGia.Visible = true;
            this.gcNguyenGia.VisibleIndex = 6;
            this.gcNguyenGia.Width = 110;
            // 
            // gcGTCon
            // 
            this.gcGTCon.Caption = "Giá trị còn lại";
            this.gcGTCon.FieldName = "GTCon";
            this.gcGTCon.Name = "gcGTCon";
            this.gcGTCon.DisplayFormat.FormatString = "n0";
            this.gcGTCon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcGTCon.OptionsColumn.AllowEdit = false;
            this.gcGTCon.Visible = true;
            this.gcGTCon.VisibleIndex = 7;
            this.gcGTCon.Width = 110;
            // 
            // cbbMa
            // 
            this.cbbMa.AutoHeight = false;
            this.cbbMa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbbMa.Name = "cbbMa";
            this.cbbMa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbbMa_ButtonClick);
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
            this.pnlNut.Size = new System.Drawing.Size(900, 52);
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
            this.sbtnChon.Location = new System.Drawing.Point(790, 8);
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
            // frmMau8XB
            // 
            this.ClientSize = new System.Drawing.Size(900, 460);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnlNut);
            this.Name = "frmMau8XB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Xuất, phân bổ công cụ - dụng cụ";
            this.Load += new System.EventHandler(this.frmMau8XB_Load);
            this.gcDM.ResumeLayout(false);
            this.pnlNut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcDM;
        private DevExpress.XtraGrid.GridControl gcCCDC;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwCCDC;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaHang;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenCC;
        private DevExpress.XtraGrid.Columns.GridColumn gcDVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcDonGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanhTien;
        private DevExpress.XtraGrid.Columns.GridColumn gcNguyenGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcGTCon;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cbbMa;
        private DevExpress.XtraEditors.PanelControl pnlNut;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.CheckEdit chkKhoiphuc;
        private DevExpress.XtraEditors.LabelControl lblTongtien;
    }
}
