namespace MIVAVEL.View
{
    partial class frmMau6B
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
            this.gcNT = new DevExpress.XtraGrid.GridControl();
            this.gvwNT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNgoaite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTygia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSoluong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lueNgoaite = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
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
            this.gcDM.Controls.Add(this.gcNT);
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.Name = "gcDM";
            this.gcDM.Text = "Ngoại tệ";
            // 
            // gcNT
            // 
            this.gcNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNT.MainView = this.gvwNT;
            this.gcNT.Name = "gcNT";
            this.gcNT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lueNgoaite});
            this.gcNT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwNT});
            // 
            // gvwNT
            // 
            this.gvwNT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNgoaite,
            this.gcTygia,
            this.gcSoluong,
            this.gcThanhTien});
            this.gvwNT.GridControl = this.gcNT;
            this.gvwNT.Name = "gvwNT";
            this.gvwNT.OptionsView.ShowGroupPanel = false;
            this.gvwNT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwNT_CellValueChanged);
            this.gvwNT.ShownEditor += new System.EventHandler(this.gvwNT_ShownEditor);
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
            // pnlNut
            // 
            this.pnlNut.Controls.Add(this.sbtnThem);
            this.pnlNut.Controls.Add(this.sbtnXoa);
            this.pnlNut.Controls.Add(this.sbtnChon);
            this.pnlNut.Controls.Add(this.chkKhoiphuc);
            this.pnlNut.Controls.Add(this.lblTongtien);
            this.pnlNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNut.Name = "pnlNut";
            this.pnlNut.Size = new System.Drawing.Size(700, 52);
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
            this.sbtnChon.Location = new System.Drawing.Point(590, 8);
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
            // frmMau6B
            // 
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnlNut);
            this.Name = "frmMau6B";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chi tiết ngoại tệ";
            this.Load += new System.EventHandler(this.frmMau6B_Load);
            this.gcDM.ResumeLayout(false);
            this.pnlNut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcDM;
        private DevExpress.XtraGrid.GridControl gcNT;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwNT;
        private DevExpress.XtraGrid.Columns.GridColumn gcNgoaite;
        private DevExpress.XtraGrid.Columns.GridColumn gcTygia;
        private DevExpress.XtraGrid.Columns.GridColumn gcSoluong;
        private DevExpress.XtraGrid.Columns.GridColumn gcThanhTien;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueNgoaite;
        private DevExpress.XtraEditors.PanelControl pnlNut;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.CheckEdit chkKhoiphuc;
        private DevExpress.XtraEditors.LabelControl lblTongtien;
    }
}
