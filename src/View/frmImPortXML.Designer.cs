namespace MIVAVEL.View
{
    partial class frmImPortXML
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
            this.gcImport = new DevExpress.XtraGrid.GridControl();
            this.gvwImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMaVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTienCK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlNut = new DevExpress.XtraEditors.PanelControl();
            this.sbtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.lblTongtien = new DevExpress.XtraEditors.LabelControl();
            this.gcDM.SuspendLayout();
            this.pnlNut.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDM
            // 
            this.gcDM.Controls.Add(this.gcImport);
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.Name = "gcDM";
            this.gcDM.Text = "Hàng hóa, dịch vụ trên hóa đơn";
            // 
            // gcImport
            // 
            this.gcImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImport.MainView = this.gvwImport;
            this.gcImport.Name = "gcImport";
            this.gcImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwImport});
            // 
            // gvwImport
            // 
            this.gvwImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaVT,
            this.gcTenVT,
            this.gcDVT,
            this.gcSL,
            this.gcGia,
            this.gcTienCK,
            this.gcTien,
            this.gcVAT});
            this.gvwImport.GridControl = this.gcImport;
            this.gvwImport.Name = "gvwImport";
            this.gvwImport.OptionsView.ShowGroupPanel = false;
            // 
            // gcMaVT
            // 
            this.gcMaVT.Caption = "Mã hàng";
            this.gcMaVT.FieldName = "MA_VT";
            this.gcMaVT.Name = "gcMaVT";
            this.gcMaVT.Visible = true;
            this.gcMaVT.VisibleIndex = 0;
            this.gcMaVT.Width = 90;
            // 
            // gcTenVT
            // 
            this.gcTenVT.Caption = "Tên hàng hóa, dịch vụ";
            this.gcTenVT.FieldName = "TEN_VT";
            this.gcTenVT.Name = "gcTenVT";
            this.gcTenVT.OptionsColumn.AllowEdit = false;
            this.gcTenVT.Visible = true;
            this.gcTenVT.VisibleIndex = 1;
            this.gcTenVT.Width = 260;
            // 
            // gcDVT
            // 
            this.gcDVT.Caption = "ĐVT";
            this.gcDVT.FieldName = "DV_TINH";
            this.gcDVT.Name = "gcDVT";
            this.gcDVT.OptionsColumn.AllowEdit = false;
            this.gcDVT.Visible = true;
            this.gcDVT.VisibleIndex = 2;
            this.gcDVT.Width = 60;
            // 
            // gcSL
            // 
            this.gcSL.Caption = "Số lượng";
            this.gcSL.FieldName = "SO_LUONG";
            this.gcSL.Name = "gcSL";
            this.gcSL.DisplayFormat.FormatString = "n2";
            this.gcSL.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSL.OptionsColumn.AllowEdit = false;
            this.gcSL.Visible = true;
            this.gcSL.VisibleIndex = 3;
            this.gcSL.Width = 80;
            // 
            // gcGia
            // 
            this.gcGia.Caption = "Đơn giá";
            this.gcGia.FieldName = "DON_GIA";
            this.gcGia.Name = "gcGia";
            this.gcGia.DisplayFormat.FormatString = "n0";
            this.gcGia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcGia.OptionsColumn.AllowEdit = false;
            this.gcGia.Visible = true;
            this.gcGia.VisibleIndex = 4;
            this.gcGia.Width = 100;
            // 
            // gcTienCK
            // 
            this.gcTienCK.Caption = "Tiền CK";
            this.gcTienCK.FieldName = "TIEN_CK";
            this.gcTienCK.Name = "gcTienCK";
            this.gcTienCK.DisplayFormat.FormatString = "n0";
            this.gcTienCK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTienCK.OptionsColumn.AllowEdit = false;
            this.gcTienCK.Visible = true;
            this.gcTienCK.VisibleIndex = 5;
            this.gcTienCK.Width = 90;
            // 
            // gcTien
            // 
            this.gcTien.Caption = "Thành tiền";
            this.gcTien.FieldName = "THANH_TIEN";
            this.gcTien.Name = "gcTien";
            this.gcTien.DisplayFormat.FormatString = "n0";
            this.gcTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTien.OptionsColumn.AllowEdit = false;
            this.gcTien.Visible = true;
            this.gcTien.VisibleIndex = 6;
            this.gcTien.Width = 110;
            // 
            // gcVAT
            // 
            this.gcVAT.Caption = "% Thuế";
            this.gcVAT.FieldName = "THUE_SUAT";
            this.gcVAT.Name = "gcVAT";
            this.gcVAT.DisplayFormat.FormatString = "n2";
            this.gcVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcVAT.OptionsColumn.AllowEdit = false;
            this.gcVAT.Visible = true;
            this.gcVAT.VisibleIndex = 7;
            this.gcVAT.Width = 55;
            // 
            // pnlNut
            // 
            this.pnlNut.Controls.Add(this.sbtnAdd);
            this.pnlNut.Controls.Add(this.sbtnChon);
            this.pnlNut.Controls.Add(this.sbtnThoat);
            this.pnlNut.Controls.Add(this.lblTongtien);
            this.pnlNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNut.Name = "pnlNut";
            this.pnlNut.Size = new System.Drawing.Size(900, 52);
            // 
            // sbtnAdd
            // 
            this.sbtnAdd.Location = new System.Drawing.Point(10, 8);
            this.sbtnAdd.Name = "sbtnAdd";
            this.sbtnAdd.Size = new System.Drawing.Size(100, 34);
            this.sbtnAdd.Text = "Chọn file";
            this.sbtnAdd.Click += new System.EventHandler(this.sbtnAdd_Click);
            // 
            // sbtnChon
            // 
            this.sbtnChon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnChon.Location = new System.Drawing.Point(680, 8);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 34);
            this.sbtnChon.Text = "Chọn";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(790, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 34);
            this.sbtnThoat.Text = "Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // lblTongtien
            // 
            this.lblTongtien.Location = new System.Drawing.Point(130, 18);
            this.lblTongtien.Name = "lblTongtien";
            this.lblTongtien.Size = new System.Drawing.Size(200, 16);
            this.lblTongtien.Text = "0";
            // 
            // frmImPortXML
            // 
            this.ClientSize = new System.Drawing.Size(900, 460);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnlNut);
            this.Name = "frmImPortXML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nạp chi tiết hàng hóa từ hóa đơn điện tử (XML)";
            this.Load += new System.EventHandler(this.frmImPortXML_Load);
            this.gcDM.ResumeLayout(false);
            this.pnlNut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcDM;
        private DevExpress.XtraGrid.GridControl gcImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwImport;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcDVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcTienCK;
        private DevExpress.XtraGrid.Columns.GridColumn gcTien;
        private DevExpress.XtraGrid.Columns.GridColumn gcVAT;
        private DevExpress.XtraEditors.PanelControl pnlNut;
        private DevExpress.XtraEditors.SimpleButton sbtnAdd;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.LabelControl lblTongtien;
    }
}
