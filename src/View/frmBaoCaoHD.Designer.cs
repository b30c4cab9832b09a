namespace MIVAVEL.View
{
    partial class frmBaoCaoHD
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
            this.lblTu = new DevExpress.XtraEditors.LabelControl();
            this.deTu = new DevExpress.XtraEditors.DateEdit();
            this.lblDen = new DevExpress.XtraEditors.LabelControl();
            this.deDen = new DevExpress.XtraEditors.DateEdit();
            this.sbtnXem = new DevExpress.XtraEditors.SimpleButton();
            this.gcBC = new DevExpress.XtraGrid.GridControl();
            this.gvBC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoaiHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKyHieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTuSo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDenSo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuDung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHuy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.deTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBC)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTu
            // 
            this.lblTu.Location = new System.Drawing.Point(12, 14);
            this.lblTu.Name = "lblTu";
            this.lblTu.Size = new System.Drawing.Size(60, 20);
            this.lblTu.TabIndex = 0;
            this.lblTu.Text = "Từ ngày:";
            // 
            // deTu
            // 
            this.deTu.Location = new System.Drawing.Point(76, 12);
            this.deTu.Name = "deTu";
            this.deTu.Size = new System.Drawing.Size(110, 20);
            this.deTu.TabIndex = 1;
            this.deTu.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deTu.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // lblDen
            // 
            this.lblDen.Location = new System.Drawing.Point(200, 14);
            this.lblDen.Name = "lblDen";
            this.lblDen.Size = new System.Drawing.Size(60, 20);
            this.lblDen.TabIndex = 2;
            this.lblDen.Text = "Đến ngày:";
            // 
            // deDen
            // 
            this.deDen.Location = new System.Drawing.Point(264, 12);
            this.deDen.Name = "deDen";
            this.deDen.Size = new System.Drawing.Size(110, 20);
            this.deDen.TabIndex = 3;
            this.deDen.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deDen.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // sbtnXem
            // 
            this.sbtnXem.Location = new System.Drawing.Point(388, 8);
            this.sbtnXem.Name = "sbtnXem";
            this.sbtnXem.Size = new System.Drawing.Size(100, 28);
            this.sbtnXem.TabIndex = 4;
            this.sbtnXem.Text = "&Nạp";
            this.sbtnXem.Click += new System.EventHandler(this.sbtnXem_Click);
            // 
            // gcBC
            // 
            this.gcBC.Location = new System.Drawing.Point(12, 44);
            this.gcBC.Name = "gcBC";
            this.gcBC.Size = new System.Drawing.Size(836, 344);
            this.gcBC.TabIndex = 5;
            this.gcBC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gcBC.MainView = this.gvBC;
            this.gcBC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvBC });
            // 
            // gvBC
            // 
            this.gvBC.GridControl = this.gcBC;
            this.gvBC.Name = "gvBC";
            this.gvBC.OptionsView.ShowGroupPanel = false;
            this.gvBC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colLoaiHD, this.colMau, this.colKyHieu, this.colTuSo, this.colDenSo, this.colSuDung, this.colHuy });
            // 
            // colLoaiHD
            // 
            this.colLoaiHD.Caption = "Loại hóa đơn";
            this.colLoaiHD.FieldName = "LoaiHD";
            this.colLoaiHD.Name = "colLoaiHD";
            this.colLoaiHD.Visible = true;
            this.colLoaiHD.VisibleIndex = 0;
            this.colLoaiHD.Width = 200;
            this.colLoaiHD.OptionsColumn.AllowEdit = false;
            // 
            // colMau
            // 
            this.colMau.Caption = "Mẫu số";
            this.colMau.FieldName = "Mau";
            this.colMau.Name = "colMau";
            this.colMau.Visible = true;
            this.colMau.VisibleIndex = 1;
            this.colMau.Width = 110;
            this.colMau.OptionsColumn.AllowEdit = false;
            // 
            // colKyHieu
            // 
            this.colKyHieu.Caption = "Ký hiệu";
            this.colKyHieu.FieldName = "KyHieu";
            this.colKyHieu.Name = "colKyHieu";
            this.colKyHieu.Visible = true;
            this.colKyHieu.VisibleIndex = 2;
            this.colKyHieu.Width = 90;
            this.colKyHieu.OptionsColumn.AllowEdit = false;
            // 
            // colTuSo
            // 
            this.colTuSo.Caption = "Từ số";
            this.colTuSo.FieldName = "TuSo";
            this.colTuSo.Name = "colTuSo";
            this.colTuSo.Visible = true;
            this.colTuSo.VisibleIndex = 3;
            this.colTuSo.Width = 90;
            this.colTuSo.OptionsColumn.AllowEdit = false;
            // 
            // colDenSo
            // 
            this.colDenSo.Caption = "Đến số";
            this.colDenSo.FieldName = "DenSo";
            this.colDenSo.Name = "colDenSo";
            this.colDenSo.Visible = true;
            this.colDenSo.VisibleIndex = 4;
            this.colDenSo.Width = 90;
            this.colDenSo.OptionsColumn.AllowEdit = false;
            // 
            // colSuDung
            // 
            this.colSuDung.Caption = "Đã sử dụng";
            this.colSuDung.FieldName = "SuDung";
            this.colSuDung.Name = "colSuDung";
            this.colSuDung.Visible = true;
            this.colSuDung.VisibleIndex = 5;
            this.colSuDung.Width = 90;
            this.colSuDung.OptionsColumn.AllowEdit = false;
            // 
            // colHuy
            // 
            this.colHuy.Caption = "Xóa bỏ, hủy";
            this.colHuy.FieldName = "Huy";
            this.colHuy.Name = "colHuy";
            this.colHuy.Visible = true;
            this.colHuy.VisibleIndex = 6;
            this.colHuy.Width = 90;
            this.colHuy.OptionsColumn.AllowEdit = false;
            // 
            // sbtnIn
            // 
            this.sbtnIn.Location = new System.Drawing.Point(628, 398);
            this.sbtnIn.Name = "sbtnIn";
            this.sbtnIn.Size = new System.Drawing.Size(110, 30);
            this.sbtnIn.TabIndex = 6;
            this.sbtnIn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnIn.Text = "&In";
            this.sbtnIn.Click += new System.EventHandler(this.sbtnIn_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(738, 398);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 7;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmBaoCaoHD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 440);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnIn);
            this.Controls.Add(this.gcBC);
            this.Controls.Add(this.sbtnXem);
            this.Controls.Add(this.deDen);
            this.Controls.Add(this.lblDen);
            this.Controls.Add(this.deTu);
            this.Controls.Add(this.lblTu);
            this.Name = "frmBaoCaoHD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Báo cáo tình hình sử dụng hóa đơn";
            this.Load += new System.EventHandler(this.frmBaoCaoHD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTu.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTu;
        private DevExpress.XtraEditors.DateEdit deTu;
        private DevExpress.XtraEditors.LabelControl lblDen;
        private DevExpress.XtraEditors.DateEdit deDen;
        private DevExpress.XtraEditors.SimpleButton sbtnXem;
        private DevExpress.XtraGrid.GridControl gcBC;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBC;
        private DevExpress.XtraGrid.Columns.GridColumn colLoaiHD;
        private DevExpress.XtraGrid.Columns.GridColumn colMau;
        private DevExpress.XtraGrid.Columns.GridColumn colKyHieu;
        private DevExpress.XtraGrid.Columns.GridColumn colTuSo;
        private DevExpress.XtraGrid.Columns.GridColumn colDenSo;
        private DevExpress.XtraGrid.Columns.GridColumn colSuDung;
        private DevExpress.XtraGrid.Columns.GridColumn colHuy;
        private DevExpress.XtraEditors.SimpleButton sbtnIn;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
