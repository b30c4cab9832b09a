namespace MIVAVEL.View
{
    partial class frmMau7B
    {
        private void InitializeComponent()
        {
            this.gcMaTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenTS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDonGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueMaTS = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // 
            // gcCT
            // 
            this.gcCT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueMaTS});
            // 
            // gvwCT
            // 
            this.gvwCT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaTS,
            this.gcTenTS,
            this.gcSL,
            this.gcDonGia,
            this.gcThanhTien});
            this.gvwCT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCT_CellValueChanged);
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
            // frmMau7B
            // 
            this.gcDM.Text = "Tài sản cố định";
            this.Name = "frmMau7B";
            this.Text = "Tăng tài sản cố định";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gcMaTS;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenTS;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcDonGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanhTien;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueMaTS;
    }
}
