namespace MIVAVEL.View
{
    partial class frmMau5XB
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
            this.gcVT = new DevExpress.XtraGrid.GridControl();
            this.gvwVT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMaVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDonGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbMaVT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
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
            this.gcDM.Controls.Add(this.gcVT);
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.Name = "gcDM";
            this.gcDM.Text = "Vật tư, hàng hóa xuất kho";
            // 
            // gcVT
            // 
            this.gcVT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVT.MainView = this.gvwVT;
            this.gcVT.Name = "gcVT";
            this.gcVT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbbMaVT});
            this.gcVT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwVT});
            // 
            // gvwVT
            // 
            this.gvwVT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaVT,
            this.gcTenVT,
            this.gcDVT,
            this.gcSL,
            this.gcDonGia,
            this.gcThanhTien});
            this.gvwVT.GridControl = this.gcVT;
            this.gvwVT.Name = "gvwVT";
            this.gvwVT.OptionsView.ShowGroupPanel = false;
            this.gvwVT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwVT_CellValueChanged);
            this.gvwVT.ShownEditor += new System.EventHandler(this.gvwVT_ShownEditor);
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
            // frmMau5XB
            // 
            this.ClientSize = new System.Drawing.Size(860, 460);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnlNut);
            this.Name = "frmMau5XB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Xuất vật tư, hàng hóa";
            this.Load += new System.EventHandler(this.frmMau5XB_Load);
            this.gcDM.ResumeLayout(false);
            this.pnlNut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcDM;
        private DevExpress.XtraGrid.GridControl gcVT;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcDVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcDonGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanhTien;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit cbbMaVT;
        private DevExpress.XtraEditors.PanelControl pnlNut;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.CheckEdit chkKhoiphuc;
        private DevExpress.XtraEditors.LabelControl lblTongtien;
    }
}
