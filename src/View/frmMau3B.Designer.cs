namespace MIVAVEL.View
{
    partial class frmMau3B
    {
        private void InitializeComponent()
        {
            this.gcMau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMauSoHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcKyhieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSoHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNgay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMaDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMathang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGiaMua = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThueSuat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThueVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGhichu = new DevExpress.XtraGrid.Columns.GridColumn();
            // 
            // gvwCT
            // 
            this.gvwCT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMau,
            this.gcMauSoHD,
            this.gcKyhieu,
            this.gcSoHD,
            this.gcNgay,
            this.gcMaDT,
            this.gcTenDT,
            this.gcMST,
            this.gcMathang,
            this.gcGiaMua,
            this.gcThueSuat,
            this.gcThueVAT,
            this.gcGhichu});
            this.gvwCT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCT_CellValueChanged);
            // 
            // gcMau
            // 
            this.gcMau.Caption = "Nhóm";
            this.gcMau.FieldName = "Mau";
            this.gcMau.Name = "gcMau";
            this.gcMau.Visible = true;
            this.gcMau.VisibleIndex = 0;
            this.gcMau.Width = 50;
            // 
            // gcMauSoHD
            // 
            this.gcMauSoHD.Caption = "Mẫu số";
            this.gcMauSoHD.FieldName = "Mau_so_hd";
            this.gcMauSoHD.Name = "gcMauSoHD";
            this.gcMauSoHD.Visible = true;
            this.gcMauSoHD.VisibleIndex = 1;
            this.gcMauSoHD.Width = 70;
            // 
            // gcKyhieu
            // 
            this.gcKyhieu.Caption = "Ký hiệu";
            this.gcKyhieu.FieldName = "Ky_hieu";
            this.gcKyhieu.Name = "gcKyhieu";
            this.gcKyhieu.Visible = true;
            this.gcKyhieu.VisibleIndex = 2;
            this.gcKyhieu.Width = 70;
            // 
            // gcSoHD
            // 
            this.gcSoHD.Caption = "Số HĐ";
            this.gcSoHD.FieldName = "So_HD";
            this.gcSoHD.Name = "gcSoHD";
            this.gcSoHD.Visible = true;
            this.gcSoHD.VisibleIndex = 3;
            this.gcSoHD.Width = 80;
            // 
            // gcNgay
            // 
            this.gcNgay.Caption = "Ngày HĐ";
            this.gcNgay.FieldName = "Ngay";
            this.gcNgay.Name = "gcNgay";
            this.gcNgay.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gcNgay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcNgay.Visible = true;
            this.gcNgay.VisibleIndex = 4;
            this.gcNgay.Width = 85;
            // 
            // gcMaDT
            // 
            this.gcMaDT.Caption = "Mã đối tượng";
            this.gcMaDT.FieldName = "Ma_DT";
            this.gcMaDT.Name = "gcMaDT";
            this.gcMaDT.Visible = true;
            this.gcMaDT.VisibleIndex = 5;
            this.gcMaDT.Width = 90;
            // 
            // gcTenDT
            // 
            this.gcTenDT.Caption = "Tên đối tượng";
            this.gcTenDT.FieldName = "Ten_DT";
            this.gcTenDT.Name = "gcTenDT";
            this.gcTenDT.Visible = true;
            this.gcTenDT.VisibleIndex = 6;
            this.gcTenDT.Width = 200;
            // 
            // gcMST
            // 
            this.gcMST.Caption = "Mã số thuế";
            this.gcMST.FieldName = "MST";
            this.gcMST.Name = "gcMST";
            this.gcMST.Visible = true;
            this.gcMST.VisibleIndex = 7;
            this.gcMST.Width = 100;
            // 
            // gcMathang
            // 
            this.gcMathang.Caption = "Mặt hàng";
            this.gcMathang.FieldName = "Mat_hang";
            this.gcMathang.Name = "gcMathang";
            this.gcMathang.Visible = true;
            this.gcMathang.VisibleIndex = 8;
            this.gcMathang.Width = 150;
            // 
            // gcGiaMua
            // 
            this.gcGiaMua.Caption = "Giá chưa thuế";
            this.gcGiaMua.FieldName = "GiaMua";
            this.gcGiaMua.Name = "gcGiaMua";
            this.gcGiaMua.DisplayFormat.FormatString = "n0";
            this.gcGiaMua.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcGiaMua.Visible = true;
            this.gcGiaMua.VisibleIndex = 9;
            this.gcGiaMua.Width = 110;
            // 
            // gcThueSuat
            // 
            this.gcThueSuat.Caption = "% Thuế";
            this.gcThueSuat.FieldName = "Thue_suat";
            this.gcThueSuat.Name = "gcThueSuat";
            this.gcThueSuat.DisplayFormat.FormatString = "n2";
            this.gcThueSuat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThueSuat.Visible = true;
            this.gcThueSuat.VisibleIndex = 10;
            this.gcThueSuat.Width = 55;
            // 
            // gcThueVAT
            // 
            this.gcThueVAT.Caption = "Tiền thuế";
            this.gcThueVAT.FieldName = "Thue_VAT";
            this.gcThueVAT.Name = "gcThueVAT";
            this.gcThueVAT.DisplayFormat.FormatString = "n0";
            this.gcThueVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThueVAT.Visible = true;
            this.gcThueVAT.VisibleIndex = 11;
            this.gcThueVAT.Width = 100;
            // 
            // gcGhichu
            // 
            this.gcGhichu.Caption = "Ghi chú";
            this.gcGhichu.FieldName = "Ghichu";
            this.gcGhichu.Name = "gcGhichu";
            this.gcGhichu.Visible = true;
            this.gcGhichu.VisibleIndex = 12;
            this.gcGhichu.Width = 120;
            // 
            // frmMau3B
            // 
            this.gcDM.Text = "Hóa đơn GTGT mua vào";
            this.ClientSize = new System.Drawing.Size(1100, 460);
            this.Name = "frmMau3B";
            this.Text = "Hóa đơn GTGT đầu vào";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gcMau;
        private DevExpress.XtraGrid.Columns.GridColumn gcMauSoHD;
        private DevExpress.XtraGrid.Columns.GridColumn gcKyhieu;
        private DevExpress.XtraGrid.Columns.GridColumn gcSoHD;
        private DevExpress.XtraGrid.Columns.GridColumn gcNgay;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaDT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenDT;
        private DevExpress.XtraGrid.Columns.GridColumn gcMST;
        private DevExpress.XtraGrid.Columns.GridColumn gcMathang;
        private DevExpress.XtraGrid.Columns.GridColumn gcGiaMua;
        private DevExpress.XtraGrid.Columns.GridColumn gcThueSuat;
        private DevExpress.XtraGrid.Columns.GridColumn gcThueVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gcGhichu;
    }
}
