namespace MIVAVEL.View
{
    partial class frmINV_lstHoadon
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
            this.gcHoadon = new DevExpress.XtraGrid.GridControl();
            this.gvHoadon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSoHDon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKyHieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNgay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTen_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisTThaiHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGhi_chu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuidHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelNut = new System.Windows.Forms.Panel();
            this.sbtnMo = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNap = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcHoadon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoadon)).BeginInit();
            this.panelNut.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcHoadon
            // 
            this.gcHoadon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHoadon.MainView = this.gvHoadon;
            this.gcHoadon.Name = "gcHoadon";
            this.gcHoadon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHoadon});
            // 
            // gvHoadon
            // 
            this.gvHoadon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSoHDon,
            this.colMau,
            this.colKyHieu,
            this.colNgay,
            this.colTen_dt,
            this.colMST,
            this.colisTThaiHD,
            this.colGhi_chu,
            this.colGuidHD});
            this.gvHoadon.GridControl = this.gcHoadon;
            this.gvHoadon.Name = "gvHoadon";
            this.gvHoadon.OptionsView.ShowGroupPanel = false;
            this.gvHoadon.DoubleClick += new System.EventHandler(this.sbtnMo_Click);
            // 
            // colSoHDon
            // 
            this.colSoHDon.Caption = "Số hóa đơn";
            this.colSoHDon.FieldName = "SoHDon";
            this.colSoHDon.Name = "colSoHDon";
            this.colSoHDon.OptionsColumn.AllowEdit = false;
            this.colSoHDon.Visible = true;
            this.colSoHDon.VisibleIndex = 0;
            this.colSoHDon.Width = 90;
            // 
            // colMau
            // 
            this.colMau.Caption = "Mẫu";
            this.colMau.FieldName = "Mau";
            this.colMau.Name = "colMau";
            this.colMau.OptionsColumn.AllowEdit = false;
            this.colMau.Visible = true;
            this.colMau.VisibleIndex = 1;
            this.colMau.Width = 70;
            // 
            // colKyHieu
            // 
            this.colKyHieu.Caption = "Ký hiệu";
            this.colKyHieu.FieldName = "KyHieu";
            this.colKyHieu.Name = "colKyHieu";
            this.colKyHieu.OptionsColumn.AllowEdit = false;
            this.colKyHieu.Visible = true;
            this.colKyHieu.VisibleIndex = 2;
            this.colKyHieu.Width = 80;
            // 
            // colNgay
            // 
            this.colNgay.Caption = "Ngày";
            this.colNgay.FieldName = "Ngay";
            this.colNgay.Name = "colNgay";
            this.colNgay.OptionsColumn.AllowEdit = false;
            this.colNgay.Visible = true;
            this.colNgay.VisibleIndex = 3;
            this.colNgay.Width = 90;
            // 
            // colTen_dt
            // 
            this.colTen_dt.Caption = "Khách hàng";
            this.colTen_dt.FieldName = "Ten_dt";
            this.colTen_dt.Name = "colTen_dt";
            this.colTen_dt.OptionsColumn.AllowEdit = false;
            this.colTen_dt.Visible = true;
            this.colTen_dt.VisibleIndex = 4;
            this.colTen_dt.Width = 220;
            // 
            // colMST
            // 
            this.colMST.Caption = "Mã số thuế";
            this.colMST.FieldName = "MST";
            this.colMST.Name = "colMST";
            this.colMST.OptionsColumn.AllowEdit = false;
            this.colMST.Visible = true;
            this.colMST.VisibleIndex = 5;
            this.colMST.Width = 100;
            // 
            // colisTThaiHD
            // 
            this.colisTThaiHD.Caption = "Trạng thái";
            this.colisTThaiHD.FieldName = "isTThaiHD";
            this.colisTThaiHD.Name = "colisTThaiHD";
            this.colisTThaiHD.OptionsColumn.AllowEdit = false;
            this.colisTThaiHD.Visible = true;
            this.colisTThaiHD.VisibleIndex = 6;
            this.colisTThaiHD.Width = 70;
            // 
            // colGhi_chu
            // 
            this.colGhi_chu.Caption = "Ghi chú";
            this.colGhi_chu.FieldName = "Ghi_chu";
            this.colGhi_chu.Name = "colGhi_chu";
            this.colGhi_chu.OptionsColumn.AllowEdit = false;
            this.colGhi_chu.Visible = true;
            this.colGhi_chu.VisibleIndex = 7;
            this.colGhi_chu.Width = 160;
            // 
            // colGuidHD
            // 
            this.colGuidHD.Caption = "GUID";
            this.colGuidHD.FieldName = "GuidHD";
            this.colGuidHD.Name = "colGuidHD";
            this.colGuidHD.OptionsColumn.AllowEdit = false;
            this.colGuidHD.Visible = true;
            this.colGuidHD.VisibleIndex = 8;
            this.colGuidHD.Width = 150;
            // 
            // panelNut
            // 
            this.panelNut.Controls.Add(this.sbtnMo);
            this.panelNut.Controls.Add(this.sbtnNap);
            this.panelNut.Controls.Add(this.sbtnThoat);
            this.panelNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNut.Name = "panelNut";
            this.panelNut.Size = new System.Drawing.Size(900, 40);
            // 
            // sbtnMo
            // 
            this.sbtnMo.Location = new System.Drawing.Point(12, 8);
            this.sbtnMo.Name = "sbtnMo";
            this.sbtnMo.Size = new System.Drawing.Size(90, 26);
            this.sbtnMo.Text = "Mở";
            this.sbtnMo.Click += new System.EventHandler(this.sbtnMo_Click);
            // 
            // sbtnNap
            // 
            this.sbtnNap.Location = new System.Drawing.Point(112, 8);
            this.sbtnNap.Name = "sbtnNap";
            this.sbtnNap.Size = new System.Drawing.Size(90, 26);
            this.sbtnNap.Text = "Nạp lại";
            this.sbtnNap.Click += new System.EventHandler(this.sbtnNap_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(212, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(90, 26);
            this.sbtnThoat.Text = "Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmINV_lstHoadon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gcHoadon);
            this.Controls.Add(this.panelNut);
            this.Name = "frmINV_lstHoadon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách hóa đơn";
            this.Load += new System.EventHandler(this.frmINV_lstHoadon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcHoadon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoadon)).EndInit();
            this.panelNut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcHoadon;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHoadon;
        private DevExpress.XtraGrid.Columns.GridColumn colSoHDon;
        private DevExpress.XtraGrid.Columns.GridColumn colMau;
        private DevExpress.XtraGrid.Columns.GridColumn colKyHieu;
        private DevExpress.XtraGrid.Columns.GridColumn colNgay;
        private DevExpress.XtraGrid.Columns.GridColumn colTen_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colMST;
        private DevExpress.XtraGrid.Columns.GridColumn colisTThaiHD;
        private DevExpress.XtraGrid.Columns.GridColumn colGhi_chu;
        private DevExpress.XtraGrid.Columns.GridColumn colGuidHD;
        private System.Windows.Forms.Panel panelNut;
        private DevExpress.XtraEditors.SimpleButton sbtnMo;
        private DevExpress.XtraEditors.SimpleButton sbtnNap;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
