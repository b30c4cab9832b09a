namespace MIVAVEL.View
{
    partial class frmMau8XB
    {
        private void InitializeComponent()
        {
            this.gcMaHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDonGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNguyenGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGTCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbMa = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // 
            // gcCT
            // 
            this.gcCT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbbMa});
            // 
            // gvwCT
            // 
            this.gvwCT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaHang,
            this.gcTenCC,
            this.gcDVT,
            this.gcSL,
            this.gcDonGia,
            this.gcThanhTien,
            this.gcNguyenGia,
            this.gcGTCon});
            this.gvwCT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCT_CellValueChanged);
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
            // frmMau8XB
            // 
            this.gcDM.Text = "Công cụ - dụng cụ xuất dùng";
            this.ClientSize = new System.Drawing.Size(900, 460);
            this.Name = "frmMau8XB";
            this.Text = "Xuất, phân bổ công cụ - dụng cụ";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gcMaHang;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenCC;
        private DevExpress.XtraGrid.Columns.GridColumn gcDVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcDonGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanhTien;
        private DevExpress.XtraGrid.Columns.GridColumn gcNguyenGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcGTCon;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cbbMa;
    }
}
