namespace MIVAVEL.View
{
    partial class frmLocHD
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gcHoadon = new DevExpress.XtraGrid.GridControl();
            this.gvHoadon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSoHDon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKyHieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNgay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTen_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelNut = new System.Windows.Forms.Panel();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcHoadon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoadon)).BeginInit();
            this.panelNut.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcHoadon
            // 
            this.gcHoadon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHoadon.Location = new System.Drawing.Point(0, 0);
            this.gcHoadon.MainView = this.gvHoadon;
            this.gcHoadon.Name = "gcHoadon";
            this.gcHoadon.Size = new System.Drawing.Size(640, 360);
            this.gcHoadon.TabIndex = 0;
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
            this.colTen_dt});
            this.gvHoadon.GridControl = this.gcHoadon;
            this.gvHoadon.Name = "gvHoadon";
            this.gvHoadon.OptionsView.ShowGroupPanel = false;
            this.gvHoadon.DoubleClick += new System.EventHandler(this.sbtnChon_Click);
            // 
            // colSoHDon
            // 
            this.colSoHDon.Caption = "Số hóa đơn";
            this.colSoHDon.FieldName = "SoHDon";
            this.colSoHDon.Name = "colSoHDon";
            this.colSoHDon.Visible = true;
            this.colSoHDon.VisibleIndex = 0;
            this.colSoHDon.Width = 100;
            // 
            // colMau
            // 
            this.colMau.Caption = "Mẫu";
            this.colMau.FieldName = "Mau";
            this.colMau.Name = "colMau";
            this.colMau.Visible = true;
            this.colMau.VisibleIndex = 1;
            this.colMau.Width = 90;
            // 
            // colKyHieu
            // 
            this.colKyHieu.Caption = "Ký hiệu";
            this.colKyHieu.FieldName = "KyHieu";
            this.colKyHieu.Name = "colKyHieu";
            this.colKyHieu.Visible = true;
            this.colKyHieu.VisibleIndex = 2;
            this.colKyHieu.Width = 90;
            // 
            // colNgay
            // 
            this.colNgay.Caption = "Ngày";
            this.colNgay.FieldName = "Ngay";
            this.colNgay.Name = "colNgay";
            this.colNgay.Visible = true;
            this.colNgay.VisibleIndex = 3;
            this.colNgay.Width = 90;
            // 
            // colTen_dt
            // 
            this.colTen_dt.Caption = "Khách hàng";
            this.colTen_dt.FieldName = "Ten_dt";
            this.colTen_dt.Name = "colTen_dt";
            this.colTen_dt.Visible = true;
            this.colTen_dt.VisibleIndex = 4;
            this.colTen_dt.Width = 250;
            // 
            // panelNut
            // 
            this.panelNut.Controls.Add(this.sbtnChon);
            this.panelNut.Controls.Add(this.sbtnThoat);
            this.panelNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNut.Location = new System.Drawing.Point(0, 360);
            this.panelNut.Name = "panelNut";
            this.panelNut.Size = new System.Drawing.Size(640, 40);
            this.panelNut.TabIndex = 1;
            // 
            // sbtnChon
            // 
            this.sbtnChon.Location = new System.Drawing.Point(440, 8);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(90, 26);
            this.sbtnChon.TabIndex = 0;
            this.sbtnChon.Text = "Chọn";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(540, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(90, 26);
            this.sbtnThoat.TabIndex = 1;
            this.sbtnThoat.Text = "Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmLocHD
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.gcHoadon);
            this.Controls.Add(this.panelNut);
            this.Name = "frmLocHD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chọn hóa đơn gốc";
            this.Load += new System.EventHandler(this.frmLocHD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcHoadon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoadon)).EndInit();
            this.panelNut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcHoadon;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHoadon;
        private DevExpress.XtraGrid.Columns.GridColumn colSoHDon;
        private DevExpress.XtraGrid.Columns.GridColumn colMau;
        private DevExpress.XtraGrid.Columns.GridColumn colKyHieu;
        private DevExpress.XtraGrid.Columns.GridColumn colNgay;
        private DevExpress.XtraGrid.Columns.GridColumn colTen_dt;
        private System.Windows.Forms.Panel panelNut;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
