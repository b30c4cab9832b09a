namespace MIVAVEL.View
{
    partial class frmMau5C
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
            this.gcDonGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTonDK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlNut = new DevExpress.XtraEditors.PanelControl();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.gcDM.SuspendLayout();
            this.pnlNut.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDM
            // 
            this.gcDM.Controls.Add(this.gcVT);
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.Name = "gcDM";
            this.gcDM.Text = "Danh mục vật tư, hàng hóa";
            // 
            // gcVT
            // 
            this.gcVT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcVT.MainView = this.gvwVT;
            this.gcVT.Name = "gcVT";
            this.gcVT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwVT});
            // 
            // gvwVT
            // 
            this.gvwVT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaVT,
            this.gcTenVT,
            this.gcDVT,
            this.gcDonGia,
            this.gcTonDK});
            this.gvwVT.GridControl = this.gcVT;
            this.gvwVT.Name = "gvwVT";
            this.gvwVT.OptionsView.ShowGroupPanel = false;
            this.gvwVT.OptionsView.ShowAutoFilterRow = true;
            this.gvwVT.DoubleClick += new System.EventHandler(this.gvwVT_DoubleClick);
            // 
            // gcMaVT
            // 
            this.gcMaVT.Caption = "Mã VT";
            this.gcMaVT.FieldName = "Ma_VT";
            this.gcMaVT.Name = "gcMaVT";
            this.gcMaVT.OptionsColumn.AllowEdit = false;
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
            this.gcTenVT.Width = 280;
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
            // gcDonGia
            // 
            this.gcDonGia.Caption = "Đơn giá";
            this.gcDonGia.FieldName = "Don_gia";
            this.gcDonGia.Name = "gcDonGia";
            this.gcDonGia.DisplayFormat.FormatString = "n0";
            this.gcDonGia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDonGia.OptionsColumn.AllowEdit = false;
            this.gcDonGia.Visible = true;
            this.gcDonGia.VisibleIndex = 3;
            this.gcDonGia.Width = 110;
            // 
            // gcTonDK
            // 
            this.gcTonDK.Caption = "Tồn đầu kỳ";
            this.gcTonDK.FieldName = "Ton_DK";
            this.gcTonDK.Name = "gcTonDK";
            this.gcTonDK.DisplayFormat.FormatString = "n2";
            this.gcTonDK.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTonDK.OptionsColumn.AllowEdit = false;
            this.gcTonDK.Visible = true;
            this.gcTonDK.VisibleIndex = 4;
            this.gcTonDK.Width = 90;
            // 
            // pnlNut
            // 
            this.pnlNut.Controls.Add(this.sbtnChon);
            this.pnlNut.Controls.Add(this.sbtnThoat);
            this.pnlNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNut.Name = "pnlNut";
            this.pnlNut.Size = new System.Drawing.Size(760, 52);
            // 
            // sbtnChon
            // 
            this.sbtnChon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnChon.Location = new System.Drawing.Point(540, 8);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 34);
            this.sbtnChon.Text = "Chọn";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(650, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 34);
            this.sbtnThoat.Text = "Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmMau5C
            // 
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnlNut);
            this.Name = "frmMau5C";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chọn vật tư, hàng hóa";
            this.Load += new System.EventHandler(this.frmMau5C_Load);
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
        private DevExpress.XtraGrid.Columns.GridColumn gcDonGia;
        private DevExpress.XtraGrid.Columns.GridColumn gcTonDK;
        private DevExpress.XtraEditors.PanelControl pnlNut;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
