namespace MIVAVEL.View
{
    partial class frmMau6B
    {
        private void InitializeComponent()
        {
            this.gcNgoaite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTygia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSoluong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueNgoaite = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // 
            // gcCT
            // 
            this.gcCT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueNgoaite});
            // 
            // gvwCT
            // 
            this.gvwCT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNgoaite,
            this.gcTygia,
            this.gcSoluong,
            this.gcThanhTien});
            this.gvwCT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCT_CellValueChanged);
            // 
            // gcNgoaite
            // 
            this.gcNgoaite.Caption = "Ngoại tệ";
            this.gcNgoaite.FieldName = "Ngoai_te";
            this.gcNgoaite.Name = "gcNgoaite";
            this.gcNgoaite.ColumnEdit = this.lueNgoaite;
            this.gcNgoaite.Visible = true;
            this.gcNgoaite.VisibleIndex = 0;
            this.gcNgoaite.Width = 100;
            // 
            // gcTygia
            // 
            this.gcTygia.Caption = "Tỷ giá";
            this.gcTygia.FieldName = "Ty_gia";
            this.gcTygia.Name = "gcTygia";
            this.gcTygia.DisplayFormat.FormatString = "n0";
            this.gcTygia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTygia.Visible = true;
            this.gcTygia.VisibleIndex = 1;
            this.gcTygia.Width = 110;
            // 
            // gcSoluong
            // 
            this.gcSoluong.Caption = "Số tiền ngoại tệ";
            this.gcSoluong.FieldName = "So_luong";
            this.gcSoluong.Name = "gcSoluong";
            this.gcSoluong.DisplayFormat.FormatString = "n2";
            this.gcSoluong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSoluong.Visible = true;
            this.gcSoluong.VisibleIndex = 2;
            this.gcSoluong.Width = 130;
            // 
            // gcThanhTien
            // 
            this.gcThanhTien.Caption = "Quy đổi";
            this.gcThanhTien.FieldName = "Thanh_tien";
            this.gcThanhTien.Name = "gcThanhTien";
            this.gcThanhTien.DisplayFormat.FormatString = "n0";
            this.gcThanhTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcThanhTien.Visible = true;
            this.gcThanhTien.VisibleIndex = 3;
            this.gcThanhTien.Width = 140;
            // 
            // lueNgoaite
            // 
            this.lueNgoaite.AutoHeight = false;
            this.lueNgoaite.Name = "lueNgoaite";
            this.lueNgoaite.NullText = "";
            // 
            // frmMau6B
            // 
            this.gcDM.Text = "Ngoại tệ";
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Name = "frmMau6B";
            this.Text = "Chi tiết ngoại tệ";
        }

        private DevExpress.XtraGrid.Columns.GridColumn gcNgoaite;
        private DevExpress.XtraGrid.Columns.GridColumn gcTygia;
        private DevExpress.XtraGrid.Columns.GridColumn gcSoluong;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanhTien;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueNgoaite;
    }
}
