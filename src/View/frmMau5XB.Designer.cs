namespace MIVAVEL.View
{
    partial class frmMau5XB
    {
        private void InitializeComponent()
        {
            this.gcMaVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDonGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbMaVT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            // 
            // gcCT
            // 
            this.gcCT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbbMaVT});
            // 
            // gvwCT
            // 
            this.gvwCT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaVT,
            this.gcTenVT,
            this.gcDVT,
            this.gcSL,
            this.gcDonGia,
            this.gcThanhTien});
            this.gvwCT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCT_CellValueChanged);
            // 
            // gcMaVT
            // 
            this.gcMaVT.Caption = "Mã VT";
            this.gcMaVT.FieldName = "Ma_VT";
            this.gcMaVT.Name = "gcMaVT";
            this.gcMaVT.ColumnEdit = this.cbbMaVT;
            this.gcMaVT.Visible = true;
            this.gcMaVT.VisibleIndex = 0;
            this.gcMaVT.Width = 90;
            // 
            // gcTenVT
            // 
            this.gcTenVT.Caption = "Tên vật tư, hàng hóa";
            this.gcTenVT.FieldName = "Ten_VT";
            this.gcTenVT.Name = "gcTenVT";
            this.gcTenVT.OptionsColumn.AllowEdit = false;
            this.gcTenVT.Visible = true;
            this.gcTenVT.VisibleIndex = 1;
            this.gcTenVT.Width = 260;
            // 
            // gcDVT
            // 
            this.gcDVT.Caption = "ĐVT";
            this.gcDVT.FieldName = "DV_Tinh";
            this.gcDVT.Name = "gcDVT";
            this.gcDVT.OptionsColumn.AllowEdit = false;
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
            this.gcSL.Width = 90;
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
            this.gcDonGia.Width = 110;
            // 
            // gcThanhTien
            // 
            this.gcThanhTien.Caption = "Thành tiền";
            this.gcThanhTien.FieldName = "Thanh_Tien";
            this.gcThanhTien.Name = "gcThanhTien";
            this.gcThanhTien.DisplayFormat.FormatString = "n0";
            this.gcThanhTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThanhTien.Visible = true;
            this.gcThanhTien.VisibleIndex = 5;
            this.gcThanhTien.Width = 120;
            // 
            // cbbMaVT
            // 
            this.cbbMaVT.AutoHeight = false;
            this.cbbMaVT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cbbMaVT.Name = "cbbMaVT";
            this.cbbMaVT.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cbbMaVT_ButtonClick);
            // 
            // frmMau5XB
            // 
            this.gcDM.Text = "Vật tư, hàng hóa xuất kho";
            this.Name = "frmMau5XB";
            this.Text = "Xuất vật tư, hàng hóa";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gcMaVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcDVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcDonGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanhTien;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cbbMaVT;
    }
}
