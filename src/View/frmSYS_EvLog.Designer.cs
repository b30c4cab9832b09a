namespace MIVAVEL.View
{
    partial class frmSYS_EvLog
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
            this.sbtnNap = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.gcLog = new DevExpress.XtraGrid.GridControl();
            this.gvLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNgay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPCName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNoidung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChitiet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiatriCu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiatriMoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNguon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhanhe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThaotac = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.deTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLog)).BeginInit();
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
            // sbtnNap
            // 
            this.sbtnNap.Location = new System.Drawing.Point(388, 8);
            this.sbtnNap.Name = "sbtnNap";
            this.sbtnNap.Size = new System.Drawing.Size(100, 28);
            this.sbtnNap.TabIndex = 4;
            this.sbtnNap.Text = "&Nạp";
            this.sbtnNap.Click += new System.EventHandler(this.sbtnNap_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(848, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.TabIndex = 5;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // gcLog
            // 
            this.gcLog.Location = new System.Drawing.Point(12, 44);
            this.gcLog.Name = "gcLog";
            this.gcLog.Size = new System.Drawing.Size(936, 464);
            this.gcLog.TabIndex = 6;
            this.gcLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gcLog.MainView = this.gvLog;
            this.gcLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvLog });
            // 
            // gvLog
            // 
            this.gvLog.GridControl = this.gcLog;
            this.gvLog.Name = "gvLog";
            this.gvLog.OptionsView.ShowGroupPanel = false;
            this.gvLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNgay, this.colUname, this.colPCName, this.colNoidung, this.colChitiet, this.colGiatriCu, this.colGiatriMoi, this.colNguon, this.colPhanhe, this.colThaotac });
            // 
            // colNgay
            // 
            this.colNgay.Caption = "Thời gian";
            this.colNgay.FieldName = "Ngay";
            this.colNgay.Name = "colNgay";
            this.colNgay.Visible = true;
            this.colNgay.VisibleIndex = 0;
            this.colNgay.Width = 120;
            this.colNgay.OptionsColumn.AllowEdit = false;
            this.colNgay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colNgay.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            // 
            // colUname
            // 
            this.colUname.Caption = "Người dùng";
            this.colUname.FieldName = "Uname";
            this.colUname.Name = "colUname";
            this.colUname.Visible = true;
            this.colUname.VisibleIndex = 1;
            this.colUname.Width = 80;
            this.colUname.OptionsColumn.AllowEdit = false;
            // 
            // colPCName
            // 
            this.colPCName.Caption = "Máy";
            this.colPCName.FieldName = "PCName";
            this.colPCName.Name = "colPCName";
            this.colPCName.Visible = true;
            this.colPCName.VisibleIndex = 2;
            this.colPCName.Width = 80;
            this.colPCName.OptionsColumn.AllowEdit = false;
            // 
            // colNoidung
            // 
            this.colNoidung.Caption = "Nội dung";
            this.colNoidung.FieldName = "Noidung";
            this.colNoidung.Name = "colNoidung";
            this.colNoidung.Visible = true;
            this.colNoidung.VisibleIndex = 3;
            this.colNoidung.Width = 160;
            this.colNoidung.OptionsColumn.AllowEdit = false;
            // 
            // colChitiet
            // 
            this.colChitiet.Caption = "Chi tiết";
            this.colChitiet.FieldName = "Chitiet";
            this.colChitiet.Name = "colChitiet";
            this.colChitiet.Visible = true;
            this.colChitiet.VisibleIndex = 4;
            this.colChitiet.Width = 220;
            this.colChitiet.OptionsColumn.AllowEdit = false;
            // 
            // colGiatriCu
            // 
            this.colGiatriCu.Caption = "Giá trị cũ";
            this.colGiatriCu.FieldName = "GiatriCu";
            this.colGiatriCu.Name = "colGiatriCu";
            this.colGiatriCu.Visible = true;
            this.colGiatriCu.VisibleIndex = 5;
            this.colGiatriCu.Width = 80;
            this.colGiatriCu.OptionsColumn.AllowEdit = false;
            // 
            // colGiatriMoi
            // 
            this.colGiatriMoi.Caption = "Giá trị mới";
            this.colGiatriMoi.FieldName = "GiatriMoi";
            this.colGiatriMoi.Name = "colGiatriMoi";
            this.colGiatriMoi.Visible = true;
            this.colGiatriMoi.VisibleIndex = 6;
            this.colGiatriMoi.Width = 80;
            this.colGiatriMoi.OptionsColumn.AllowEdit = false;
            // 
            // colNguon
            // 
            this.colNguon.Caption = "Nguồn";
            this.colNguon.FieldName = "Nguon";
            this.colNguon.Name = "colNguon";
            this.colNguon.Visible = true;
            this.colNguon.VisibleIndex = 7;
            this.colNguon.Width = 80;
            this.colNguon.OptionsColumn.AllowEdit = false;
            // 
            // colPhanhe
            // 
            this.colPhanhe.Caption = "Phân hệ";
            this.colPhanhe.FieldName = "Phanhe";
            this.colPhanhe.Name = "colPhanhe";
            this.colPhanhe.Visible = true;
            this.colPhanhe.VisibleIndex = 8;
            this.colPhanhe.Width = 80;
            this.colPhanhe.OptionsColumn.AllowEdit = false;
            // 
            // colThaotac
            // 
            this.colThaotac.Caption = "Thao tác";
            this.colThaotac.FieldName = "Thaotac";
            this.colThaotac.Name = "colThaotac";
            this.colThaotac.Visible = true;
            this.colThaotac.VisibleIndex = 9;
            this.colThaotac.Width = 60;
            this.colThaotac.OptionsColumn.AllowEdit = false;
            // 
            // frmSYS_EvLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 520);
            this.Controls.Add(this.gcLog);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnNap);
            this.Controls.Add(this.deDen);
            this.Controls.Add(this.lblDen);
            this.Controls.Add(this.deTu);
            this.Controls.Add(this.lblTu);
            this.Name = "frmEvLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhật ký làm việc";
            this.Load += new System.EventHandler(this.frmSYS_EvLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTu.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTu;
        private DevExpress.XtraEditors.DateEdit deTu;
        private DevExpress.XtraEditors.LabelControl lblDen;
        private DevExpress.XtraEditors.DateEdit deDen;
        private DevExpress.XtraEditors.SimpleButton sbtnNap;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraGrid.GridControl gcLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLog;
        private DevExpress.XtraGrid.Columns.GridColumn colNgay;
        private DevExpress.XtraGrid.Columns.GridColumn colUname;
        private DevExpress.XtraGrid.Columns.GridColumn colPCName;
        private DevExpress.XtraGrid.Columns.GridColumn colNoidung;
        private DevExpress.XtraGrid.Columns.GridColumn colChitiet;
        private DevExpress.XtraGrid.Columns.GridColumn colGiatriCu;
        private DevExpress.XtraGrid.Columns.GridColumn colGiatriMoi;
        private DevExpress.XtraGrid.Columns.GridColumn colNguon;
        private DevExpress.XtraGrid.Columns.GridColumn colPhanhe;
        private DevExpress.XtraGrid.Columns.GridColumn colThaotac;
    }
}
