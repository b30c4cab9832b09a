namespace MIVAVEL.View
{
    partial class frmINV_HoadonCfg
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnNut;
        private DevExpress.XtraEditors.SimpleButton sbtnChonLoai;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraTab.XtraTabControl tcHoadon;
        private DevExpress.XtraTab.XtraTabPage tpMau;
        private DevExpress.XtraTab.XtraTabPage tpHDDT;
        private DevExpress.XtraGrid.GridControl gcMau;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwMau;
        private DevExpress.XtraGrid.GridControl gcHDDT;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwHDDT;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Loai;
        private DevExpress.XtraGrid.Columns.GridColumn colM_LoaiHD;
        private DevExpress.XtraGrid.Columns.GridColumn colM_MauHD;
        private DevExpress.XtraGrid.Columns.GridColumn colM_KHieu;
        private DevExpress.XtraGrid.Columns.GridColumn colM_SoHieu;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Tu;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Den;
        private DevExpress.XtraGrid.Columns.GridColumn colM_SoLien;
        private DevExpress.XtraGrid.Columns.GridColumn colM_TK;
        private DevExpress.XtraGrid.Columns.GridColumn colM_TK_DT;
        private DevExpress.XtraGrid.Columns.GridColumn colM_TuIN;
        private DevExpress.XtraGrid.Columns.GridColumn colM_DK;
        private DevExpress.XtraGrid.Columns.GridColumn colM_Noi_dung;
        private DevExpress.XtraGrid.Columns.GridColumn colE_eNCC;
        private DevExpress.XtraGrid.Columns.GridColumn colE_eServer;
        private DevExpress.XtraGrid.Columns.GridColumn colE_eUser;
        private DevExpress.XtraGrid.Columns.GridColumn colE_ePass;
        private DevExpress.XtraGrid.Columns.GridColumn colE_eMauHD;
        private DevExpress.XtraGrid.Columns.GridColumn colE_PartnerGUID;
        private DevExpress.XtraGrid.Columns.GridColumn colE_PartnerToken;
        private DevExpress.XtraGrid.Columns.GridColumn colE_eHD;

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
            this.pnNut = new DevExpress.XtraEditors.PanelControl();
            this.sbtnChonLoai = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.tcHoadon = new DevExpress.XtraTab.XtraTabControl();
            this.tpMau = new DevExpress.XtraTab.XtraTabPage();
            this.tpHDDT = new DevExpress.XtraTab.XtraTabPage();
            this.gcMau = new DevExpress.XtraGrid.GridControl();
            this.gvwMau = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHDDT = new DevExpress.XtraGrid.GridControl();
            this.gvwHDDT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colM_Loai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_LoaiHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_MauHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_KHieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_SoHieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Tu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Den = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_SoLien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_TK_DT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_TuIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_DK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colM_Noi_dung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE_eNCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE_eServer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE_eUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE_ePass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE_eMauHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE_PartnerGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE_PartnerToken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colE_eHD = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnNut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcHoadon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwMau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHDDT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwHDDT)).BeginInit();
            this.SuspendLayout();
            // 
            // pnNut
            // 
            this.pnNut.Controls.Add(this.sbtnChonLoai);
            this.pnNut.Controls.Add(this.sbtnThem);
            this.pnNut.Controls.Add(this.sbtnXoa);
            this.pnNut.Controls.Add(this.sbtnThoat);
            this.pnNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnNut.Name = "pnNut";
            this.pnNut.Size = new System.Drawing.Size(900, 44);
            // 
            // sbtnChonLoai
            // 
            this.sbtnChonLoai.Location = new System.Drawing.Point(10, 8);
            this.sbtnChonLoai.Name = "sbtnChonLoai";
            this.sbtnChonLoai.Size = new System.Drawing.Size(130, 28);
            this.sbtnChonLoai.Text = "Chọn loại sử dụng (F5)";
            this.sbtnChonLoai.Click += new System.EventHandler(this.sbtnChonLoai_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(150, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(130, 28);
            this.sbtnThem.Text = "&Thêm (F2)";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Location = new System.Drawing.Point(290, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(130, 28);
            this.sbtnXoa.Text = "&Xoá (F4)";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(430, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(130, 28);
            this.sbtnThoat.Text = "&Thoát (F6)";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // tcHoadon
            // 
            this.tcHoadon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcHoadon.Name = "tcHoadon";
            this.tcHoadon.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMau,
            this.tpHDDT});
            this.tpMau.Controls.Add(this.gcMau);
            this.tpMau.Name = "tpMau";
            this.tpMau.Text = "Mẫu hóa đơn";
            this.tpHDDT.Controls.Add(this.gcHDDT);
            this.tpHDDT.Name = "tpHDDT";
            this.tpHDDT.Text = "Hóa đơn điện tử";
            // 
            // gcMau
            // 
            this.gcMau.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMau.MainView = this.gvwMau;
            this.gcMau.Name = "gcMau";
            this.gcMau.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwMau});
            this.gvwMau.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colM_Loai, this.colM_LoaiHD, this.colM_MauHD, this.colM_KHieu, this.colM_SoHieu, this.colM_Tu, this.colM_Den, this.colM_SoLien, this.colM_TK, this.colM_TK_DT, this.colM_TuIN, this.colM_DK, this.colM_Noi_dung});
            this.gvwMau.GridControl = this.gcMau;
            this.gvwMau.Name = "gvwMau";
            this.gvwMau.OptionsView.ColumnAutoWidth = false;
            this.gvwMau.OptionsView.ShowGroupPanel = false;
            this.gvwMau.ShownEditor += new System.EventHandler(this.gvw_ShownEditor);
            this.gvwMau.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CellValueChanged);
            // 
            // gcHDDT
            // 
            this.gcHDDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcHDDT.MainView = this.gvwHDDT;
            this.gcHDDT.Name = "gcHDDT";
            this.gcHDDT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwHDDT});
            this.gvwHDDT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colE_eNCC, this.colE_eServer, this.colE_eUser, this.colE_ePass, this.colE_eMauHD, this.colE_PartnerGUID, this.colE_PartnerToken, this.colE_eHD});
            this.gvwHDDT.GridControl = this.gcHDDT;
            this.gvwHDDT.Name = "gvwHDDT";
            this.gvwHDDT.OptionsView.ColumnAutoWidth = false;
            this.gvwHDDT.OptionsView.ShowGroupPanel = false;
            this.gvwHDDT.ShownEditor += new System.EventHandler(this.gvw_ShownEditor);
            this.gvwHDDT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvw_CellValueChanged);
            this.colM_Loai.Caption = "Loại";
            this.colM_Loai.FieldName = "Loai";
            this.colM_Loai.Name = "colM_Loai";
            this.colM_Loai.Visible = true;
            this.colM_Loai.VisibleIndex = 0;
            this.colM_Loai.Width = 50;
            this.colM_LoaiHD.Caption = "Loại hóa đơn";
            this.colM_LoaiHD.FieldName = "LoaiHD";
            this.colM_LoaiHD.Name = "colM_LoaiHD";
            this.colM_LoaiHD.Visible = true;
            this.colM_LoaiHD.VisibleIndex = 1;
            this.colM_LoaiHD.Width = 150;
            this.colM_MauHD.Caption = "Mẫu số";
            this.colM_MauHD.FieldName = "MauHD";
            this.colM_MauHD.Name = "colM_MauHD";
            this.colM_MauHD.Visible = true;
            this.colM_MauHD.VisibleIndex = 2;
            this.colM_MauHD.Width = 80;
            this.colM_KHieu.Caption = "Ký hiệu";
            this.colM_KHieu.FieldName = "KHieu";
            this.colM_KHieu.Name = "colM_KHieu";
            this.colM_KHieu.Visible = true;
            this.colM_KHieu.VisibleIndex = 3;
            this.colM_KHieu.Width = 80;
            this.colM_SoHieu.Caption = "Số hiệu";
            this.colM_SoHieu.FieldName = "SoHieu";
            this.colM_SoHieu.Name = "colM_SoHieu";
            this.colM_SoHieu.Visible = true;
            this.colM_SoHieu.VisibleIndex = 4;
            this.colM_SoHieu.Width = 70;
            this.colM_Tu.Caption = "Từ số";
            this.colM_Tu.FieldName = "Tu";
            this.colM_Tu.Name = "colM_Tu";
            this.colM_Tu.Visible = true;
            this.colM_Tu.VisibleIndex = 5;
            this.colM_Tu.Width = 70;
            this.colM_Den.Caption = "Đến số";
            this.colM_Den.FieldName = "Den";
            this.colM_Den.Name = "colM_Den";
            this.colM_Den.Visible = true;
            this.colM_Den.VisibleIndex = 6;
            this.colM_Den.Width = 70;
            this.colM_SoLien.Caption = "Số liên";
            this.colM_SoLien.FieldName = "SoLien";
            this.colM_SoLien.Name = "colM_SoLien";
            this.colM_SoLien.Visible = true;
            this.colM_SoLien.VisibleIndex = 7;
            this.colM_SoLien.Width = 50;
            this.colM_TK.Caption = "TK thuế";
            this.colM_TK.FieldName = "TK";
            this.colM_TK.Name = "colM_TK";
            this.colM_TK.Visible = true;
            this.colM_TK.VisibleIndex = 8;
            this.colM_TK.Width = 60;
            this.colM_TK_DT.Caption = "TK doanh thu";
            this.colM_TK_DT.FieldName = "TK_DT";
            this.colM_TK_DT.Name = "colM_TK_DT";
            this.colM_TK_DT.Visible = true;
            this.colM_TK_DT.VisibleIndex = 9;
            this.colM_TK_DT.Width = 90;
            this.colM_TuIN.Caption = "Tự in";
            this.colM_TuIN.FieldName = "TuIN";
            this.colM_TuIN.Name = "colM_TuIN";
            this.colM_TuIN.Visible = true;
            this.colM_TuIN.VisibleIndex = 10;
            this.colM_TuIN.Width = 45;
            this.colM_DK.Caption = "Đang dùng";
            this.colM_DK.FieldName = "DK";
            this.colM_DK.Name = "colM_DK";
            this.colM_DK.OptionsColumn.AllowEdit = false;
            this.colM_DK.Visible = true;
            this.colM_DK.VisibleIndex = 11;
            this.colM_DK.Width = 60;
            this.colM_Noi_dung.Caption = "Ghi chú";
            this.colM_Noi_dung.FieldName = "Noi_dung";
            this.colM_Noi_dung.Name = "colM_Noi_dung";
            this.colM_Noi_dung.Visible = true;
            this.colM_Noi_dung.VisibleIndex = 12;
            this.colM_Noi_dung.Width = 150;
            this.colE_eNCC.Caption = "Nhà cung cấp";
            this.colE_eNCC.FieldName = "eNCC";
            this.colE_eNCC.Name = "colE_eNCC";
            this.colE_eNCC.Visible = true;
            this.colE_eNCC.VisibleIndex = 0;
            this.colE_eNCC.Width = 120;
            this.colE_eServer.Caption = "Địa chỉ dịch vụ";
            this.colE_eServer.FieldName = "eServer";
            this.colE_eServer.Name = "colE_eServer";
            this.colE_eServer.Visible = true;
            this.colE_eServer.VisibleIndex = 1;
            this.colE_eServer.Width = 180;
            this.colE_eUser.Caption = "Tài khoản";
            this.colE_eUser.FieldName = "eUser";
            this.colE_eUser.Name = "colE_eUser";
            this.colE_eUser.Visible = true;
            this.colE_eUser.VisibleIndex = 2;
            this.colE_eUser.Width = 100;
            this.colE_ePass.Caption = "Mật khẩu";
            this.colE_ePass.FieldName = "ePass";
            this.colE_ePass.Name = "colE_ePass";
            this.colE_ePass.Visible = true;
            this.colE_ePass.VisibleIndex = 3;
            this.colE_ePass.Width = 90;
            this.colE_eMauHD.Caption = "Mẫu hóa đơn";
            this.colE_eMauHD.FieldName = "eMauHD";
            this.colE_eMauHD.Name = "colE_eMauHD";
            this.colE_eMauHD.Visible = true;
            this.colE_eMauHD.VisibleIndex = 4;
            this.colE_eMauHD.Width = 100;
            this.colE_PartnerGUID.Caption = "Partner GUID";
            this.colE_PartnerGUID.FieldName = "PartnerGUID";
            this.colE_PartnerGUID.Name = "colE_PartnerGUID";
            this.colE_PartnerGUID.Visible = true;
            this.colE_PartnerGUID.VisibleIndex = 5;
            this.colE_PartnerGUID.Width = 150;
            this.colE_PartnerToken.Caption = "Partner token";
            this.colE_PartnerToken.FieldName = "PartnerToken";
            this.colE_PartnerToken.Name = "colE_PartnerToken";
            this.colE_PartnerToken.Visible = true;
            this.colE_PartnerToken.VisibleIndex = 6;
            this.colE_PartnerToken.Width = 150;
            this.colE_eHD.Caption = "Dùng";
            this.colE_eHD.FieldName = "eHD";
            this.colE_eHD.Name = "colE_eHD";
            this.colE_eHD.Visible = true;
            this.colE_eHD.VisibleIndex = 7;
            this.colE_eHD.Width = 45;
            // 
            // frmINV_HoadonCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.tcHoadon);
            this.Controls.Add(this.pnNut);
            this.Name = "frmINV_HoadonCfg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thiết lập mẫu hóa đơn";
            this.Load += new System.EventHandler(this.frmINV_HoadonCfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnNut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcHoadon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcMau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwMau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcHDDT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwHDDT)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
