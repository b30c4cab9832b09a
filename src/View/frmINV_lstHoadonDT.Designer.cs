namespace MIVAVEL.View
{
    partial class frmINV_lstHoadonDT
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
            this.lblNCC = new DevExpress.XtraEditors.LabelControl();
            this.gcHD = new DevExpress.XtraGrid.GridControl();
            this.gvHD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repTT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSoHDon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKyHieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNgay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTen_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colisTThaiHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuidHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnTT = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcHD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHD)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNCC
            // 
            this.lblNCC.Location = new System.Drawing.Point(12, 14);
            this.lblNCC.Name = "lblNCC";
            this.lblNCC.Size = new System.Drawing.Size(836, 20);
            this.lblNCC.TabIndex = 0;
            this.lblNCC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblNCC.Text = "";
            // 
            // gcHD
            // 
            this.gcHD.Location = new System.Drawing.Point(12, 40);
            this.gcHD.Name = "gcHD";
            this.gcHD.Size = new System.Drawing.Size(836, 368);
            this.gcHD.TabIndex = 1;
            this.gcHD.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gcHD.MainView = this.gvHD;
            this.gcHD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvHD });
            this.gcHD.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repTT });
            this.repTT.Name = "repTT";
            this.repTT.DisplayMember = "Ten";
            this.repTT.ValueMember = "ID";
            this.repTT.NullText = "";
            // 
            // gvHD
            // 
            this.gvHD.GridControl = this.gcHD;
            this.gvHD.Name = "gvHD";
            this.gvHD.OptionsView.ShowGroupPanel = false;
            this.gvHD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSoHDon, this.colMau, this.colKyHieu, this.colNgay, this.colTen_dt, this.colisTThaiHD, this.colGuidHD });
            // 
            // colSoHDon
            // 
            this.colSoHDon.Caption = "Số hóa đơn";
            this.colSoHDon.FieldName = "SoHDon";
            this.colSoHDon.Name = "colSoHDon";
            this.colSoHDon.Visible = true;
            this.colSoHDon.VisibleIndex = 0;
            this.colSoHDon.Width = 90;
            this.colSoHDon.OptionsColumn.AllowEdit = false;
            // 
            // colMau
            // 
            this.colMau.Caption = "Mẫu số";
            this.colMau.FieldName = "Mau";
            this.colMau.Name = "colMau";
            this.colMau.Visible = true;
            this.colMau.VisibleIndex = 1;
            this.colMau.Width = 70;
            this.colMau.OptionsColumn.AllowEdit = false;
            // 
            // colKyHieu
            // 
            this.colKyHieu.Caption = "Ký hiệu";
            this.colKyHieu.FieldName = "KyHieu";
            this.colKyHieu.Name = "colKyHieu";
            this.colKyHieu.Visible = true;
            this.colKyHieu.VisibleIndex = 2;
            this.colKyHieu.Width = 80;
            this.colKyHieu.OptionsColumn.AllowEdit = false;
            // 
            // colNgay
            // 
            this.colNgay.Caption = "Ngày";
            this.colNgay.FieldName = "Ngay";
            this.colNgay.Name = "colNgay";
            this.colNgay.Visible = true;
            this.colNgay.VisibleIndex = 3;
            this.colNgay.Width = 90;
            this.colNgay.OptionsColumn.AllowEdit = false;
            this.colNgay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colNgay.DisplayFormat.FormatString = "dd/MM/yyyy";
            // 
            // colTen_dt
            // 
            this.colTen_dt.Caption = "Khách hàng";
            this.colTen_dt.FieldName = "Ten_dt";
            this.colTen_dt.Name = "colTen_dt";
            this.colTen_dt.Visible = true;
            this.colTen_dt.VisibleIndex = 4;
            this.colTen_dt.Width = 250;
            this.colTen_dt.OptionsColumn.AllowEdit = false;
            // 
            // colisTThaiHD
            // 
            this.colisTThaiHD.Caption = "Trạng thái";
            this.colisTThaiHD.FieldName = "isTThaiHD";
            this.colisTThaiHD.Name = "colisTThaiHD";
            this.colisTThaiHD.Visible = true;
            this.colisTThaiHD.VisibleIndex = 5;
            this.colisTThaiHD.Width = 150;
            this.colisTThaiHD.OptionsColumn.AllowEdit = false;
            this.colisTThaiHD.ColumnEdit = this.repTT;
            // 
            // colGuidHD
            // 
            this.colGuidHD.Caption = "GUID";
            this.colGuidHD.FieldName = "GuidHD";
            this.colGuidHD.Name = "colGuidHD";
            this.colGuidHD.Visible = true;
            this.colGuidHD.VisibleIndex = 6;
            this.colGuidHD.Width = 200;
            this.colGuidHD.OptionsColumn.AllowEdit = false;
            // 
            // sbtnTT
            // 
            this.sbtnTT.Location = new System.Drawing.Point(628, 418);
            this.sbtnTT.Name = "sbtnTT";
            this.sbtnTT.Size = new System.Drawing.Size(110, 30);
            this.sbtnTT.TabIndex = 2;
            this.sbtnTT.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnTT.Text = "&Lấy trạng thái";
            this.sbtnTT.Click += new System.EventHandler(this.sbtnTT_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(738, 418);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 3;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmINV_lstHoadonDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 460);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnTT);
            this.Controls.Add(this.gcHD);
            this.Controls.Add(this.lblNCC);
            this.Name = "frmINV_lstHoadonDT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quản lý hóa đơn điện tử";
            this.Load += new System.EventHandler(this.frmINV_lstHoadonDT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvHD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHD)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblNCC;
        private DevExpress.XtraGrid.GridControl gcHD;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHD;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repTT;
        private DevExpress.XtraGrid.Columns.GridColumn colSoHDon;
        private DevExpress.XtraGrid.Columns.GridColumn colMau;
        private DevExpress.XtraGrid.Columns.GridColumn colKyHieu;
        private DevExpress.XtraGrid.Columns.GridColumn colNgay;
        private DevExpress.XtraGrid.Columns.GridColumn colTen_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colisTThaiHD;
        private DevExpress.XtraGrid.Columns.GridColumn colGuidHD;
        private DevExpress.XtraEditors.SimpleButton sbtnTT;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
