namespace MIVAVEL.View
{
    partial class frmHoadonVAT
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
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.btnTaoHD = new DevExpress.XtraBars.BarButtonItem();
            this.btnDuyetHD = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateHD = new DevExpress.XtraBars.BarButtonItem();
            this.btnDieuChinhHD = new DevExpress.XtraBars.BarButtonItem();
            this.btnThayTheHD = new DevExpress.XtraBars.BarButtonItem();
            this.btnHuyHD = new DevExpress.XtraBars.BarButtonItem();
            this.btnXoaHD = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrangThaiHD = new DevExpress.XtraBars.BarButtonItem();
            this.btnLichSuHD = new DevExpress.XtraBars.BarButtonItem();
            this.btnLinkFileHD = new DevExpress.XtraBars.BarButtonItem();
            this.txtHoTen = new DevExpress.XtraEditors.TextEdit();
            this.lblHoTen = new System.Windows.Forms.Label();
            this.txtDonVi = new DevExpress.XtraEditors.TextEdit();
            this.lblDonVi = new System.Windows.Forms.Label();
            this.txtDiaChi = new DevExpress.XtraEditors.TextEdit();
            this.lblDiaChi = new System.Windows.Forms.Label();
            this.txtMST = new DevExpress.XtraEditors.TextEdit();
            this.lblMST = new System.Windows.Forms.Label();
            this.txtSDT = new DevExpress.XtraEditors.TextEdit();
            this.lblSDT = new System.Windows.Forms.Label();
            this.txtSoTK = new DevExpress.XtraEditors.TextEdit();
            this.lblSoTK = new System.Windows.Forms.Label();
            this.txtNganhang = new DevExpress.XtraEditors.TextEdit();
            this.lblNganhang = new System.Windows.Forms.Label();
            this.txtSoDonDH = new DevExpress.XtraEditors.TextEdit();
            this.lblSoDonDH = new System.Windows.Forms.Label();
            this.txtTiGia = new DevExpress.XtraEditors.TextEdit();
            this.lblTiGia = new System.Windows.Forms.Label();
            this.txtKyhieu = new DevExpress.XtraEditors.TextEdit();
            this.lblKyhieu = new System.Windows.Forms.Label();
            this.txtSo = new DevExpress.XtraEditors.TextEdit();
            this.lblSo = new System.Windows.Forms.Label();
            this.txtThue_Suat = new DevExpress.XtraEditors.TextEdit();
            this.lblThue_Suat = new System.Windows.Forms.Label();
            this.txtTienHang = new DevExpress.XtraEditors.TextEdit();
            this.lblTienHang = new System.Windows.Forms.Label();
            this.txtTienThueGTGT = new DevExpress.XtraEditors.TextEdit();
            this.lblTienThueGTGT = new System.Windows.Forms.Label();
            this.txtTienThanhToan = new DevExpress.XtraEditors.TextEdit();
            this.lblTienThanhToan = new System.Windows.Forms.Label();
            this.ckAutoSoHD = new DevExpress.XtraEditors.CheckEdit();
            this.chkHuyHoaDon = new DevExpress.XtraEditors.CheckEdit();
            this.rgLuachon = new DevExpress.XtraEditors.RadioGroup();
            this.sbtnGhi = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnTaoHD,
            this.btnDuyetHD,
            this.btnUpdateHD,
            this.btnDieuChinhHD,
            this.btnThayTheHD,
            this.btnHuyHD,
            this.btnXoaHD,
            this.btnTrangThaiHD,
            this.btnLichSuHD,
            this.btnLinkFileHD});
            this.barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "HDDT";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTaoHD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDuyetHD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdateHD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDieuChinhHD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnThayTheHD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnHuyHD, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnXoaHD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTrangThaiHD, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLichSuHD),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLinkFileHD)});
            this.bar1.Text = "Hóa đơn điện tử";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(760, 26);
            // 
            // btnTaoHD
            // 
            this.btnTaoHD.Caption = "Tạo hóa đơn";
            this.btnTaoHD.Id = 0;
            this.btnTaoHD.Name = "btnTaoHD";
            this.btnTaoHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTaoHD_ItemClick);
            // 
            // btnDuyetHD
            // 
            this.btnDuyetHD.Caption = "Phát hành";
            this.btnDuyetHD.Id = 1;
            this.btnDuyetHD.Name = "btnDuyetHD";
            this.btnDuyetHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDuyetHD_ItemClick);
            // 
            // btnUpdateHD
            // 
            this.btnUpdateHD.Caption = "Cập nhật";
            this.btnUpdateHD.Id = 2;
            this.btnUpdateHD.Name = "btnUpdateHD";
            this.btnUpdateHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateHD_ItemClick);
            // 
            // btnDieuChinhHD
            // 
            this.btnDieuChinhHD.Caption = "Điều chỉnh";
            this.btnDieuChinhHD.Id = 3;
            this.btnDieuChinhHD.Name = "btnDieuChinhHD";
            this.btnDieuChinhHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDieuChinhHD_ItemClick);
            // 
            // btnThayTheHD
            // 
            this.btnThayTheHD.Caption = "Thay thế";
            this.btnThayTheHD.Id = 4;
            this.btnThayTheHD.Name = "btnThayTheHD";
            this.btnThayTheHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnThayTheHD_ItemClick);
            // 
            // btnHuyHD
            // 
            this.btnHuyHD.Caption = "Hủy";
            this.btnHuyHD.Id = 5;
            this.btnHuyHD.Name = "btnHuyHD";
            this.btnHuyHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHuyHD_ItemClick);
            // 
            // btnXoaHD
            // 
            this.btnXoaHD.Caption = "Xóa";
            this.btnXoaHD.Id = 6;
            this.btnXoaHD.Name = "btnXoaHD";
            this.btnXoaHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXoaHD_ItemClick);
            // 
            // btnTrangThaiHD
            // 
            this.btnTrangThaiHD.Caption = "Trạng thái";
            this.btnTrangThaiHD.Id = 7;
            this.btnTrangThaiHD.Name = "btnTrangThaiHD";
            this.btnTrangThaiHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrangThaiHD_ItemClick);
            // 
            // btnLichSuHD
            // 
            this.btnLichSuHD.Caption = "Lịch sử";
            this.btnLichSuHD.Id = 8;
            this.btnLichSuHD.Name = "btnLichSuHD";
            this.btnLichSuHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLichSuHD_ItemClick);
            // 
            // btnLinkFileHD
            // 
            this.btnLinkFileHD.Caption = "Tệp hóa đơn";
            this.btnLinkFileHD.Id = 9;
            this.btnLinkFileHD.Name = "btnLinkFileHD";
            this.btnLinkFileHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLinkFileHD_ItemClick);
            // 
            // lblHoTen
            // 
            this.lblHoTen.Location = new System.Drawing.Point(12, 43);
            this.lblHoTen.Name = "lblHoTen";
            this.lblHoTen.Size = new System.Drawing.Size(110, 20);
            this.lblHoTen.Text = "Người mua";
            // 
            // txtHoTen
            // 
            this.txtHoTen.Location = new System.Drawing.Point(127, 40);
            this.txtHoTen.Name = "txtHoTen";
            this.txtHoTen.Size = new System.Drawing.Size(250, 22);
            this.txtHoTen.TabIndex = 0;
            // 
            // lblDonVi
            // 
            this.lblDonVi.Location = new System.Drawing.Point(12, 75);
            this.lblDonVi.Name = "lblDonVi";
            this.lblDonVi.Size = new System.Drawing.Size(110, 20);
            this.lblDonVi.Text = "Đơn vị";
            // 
            // txtDonVi
            // 
            this.txtDonVi.Location = new System.Drawing.Point(127, 72);
            this.txtDonVi.Name = "txtDonVi";
            this.txtDonVi.Size = new System.Drawing.Size(250, 22);
            this.txtDonVi.TabIndex = 1;
            // 
            // lblDiaChi
            // 
            this.lblDiaChi.Location = new System.Drawing.Point(12, 107);
            this.lblDiaChi.Name = "lblDiaChi";
            this.lblDiaChi.Size = new System.Drawing.Size(110, 20);
            this.lblDiaChi.Text = "Địa chỉ";
            // 
            // txtDiaChi
            // 
            this.txtDiaChi.Location = new System.Drawing.Point(127, 104);
            this.txtDiaChi.Name = "txtDiaChi";
            this.txtDiaChi.Size = new System.Drawing.Size(250, 22);
            this.txtDiaChi.TabIndex = 2;
            // 
            // lblMST
            // 
            this.lblMST.Location = new System.Drawing.Point(12, 139);
            this.lblMST.Name = "lblMST";
            this.lblMST.Size = new System.Drawing.Size(110, 20);
            this.lblMST.Text = "Mã số thuế";
            // 
            // txtMST
            // 
            this.txtMST.Location = new System.Drawing.Point(127, 136);
            this.txtMST.Name = "txtMST";
            this.txtMST.Size = new System.Drawing.Size(250, 22);
            this.txtMST.TabIndex = 3;
            // 
            // lblSDT
            // 
            this.lblSDT.Location = new System.Drawing.Point(12, 171);
            this.lblSDT.Name = "lblSDT";
            this.lblSDT.Size = new System.Drawing.Size(110, 20);
            this.lblSDT.Text = "Điện thoại";
            // 
            // txtSDT
            // 
            this.txtSDT.Location = new System.Drawing.Point(127, 168);
            this.txtSDT.Name = "txtSDT";
            this.txtSDT.Size = new System.Drawing.Size(250, 22);
            this.txtSDT.TabIndex = 4;
            // 
            // lblSoTK
            // 
            this.lblSoTK.Location = new System.Drawing.Point(12, 203);
            this.lblSoTK.Name = "lblSoTK";
            this.lblSoTK.Size = new System.Drawing.Size(110, 20);
            this.lblSoTK.Text = "Số tài khoản";
            // 
            // txtSoTK
            // 
            this.txtSoTK.Location = new System.Drawing.Point(127, 200);
            this.txtSoTK.Name = "txtSoTK";
            this.txtSoTK.Size = new System.Drawing.Size(250, 22);
            this.txtSoTK.TabIndex = 5;
            // 
            // lblNganhang
            // 
            this.lblNganhang.Location = new System.Drawing.Point(12, 235);
            this.lblNganhang.Name = "lblNganhang";
            this.lblNganhang.Size = new System.Drawing.Size(110, 20);
            this.lblNganhang.Text = "Ngân hàng";
            // 
            // txtNganhang
            // 
            this.txtNganhang.Location = new System.Drawing.Point(127, 232);
            this.txtNganhang.Name = "txtNganhang";
            this.txtNganhang.Size = new System.Drawing.Size(250, 22);
            this.txtNganhang.TabIndex = 6;
            // 
            // lblSoDonDH
            // 
            this.lblSoDonDH.Location = new System.Drawing.Point(12, 267);
            this.lblSoDonDH.Name = "lblSoDonDH";
            this.lblSoDonDH.Size = new System.Drawing.Size(110, 20);
            this.lblSoDonDH.Text = "Số đơn hàng";
            // 
            // txtSoDonDH
            // 
            this.txtSoDonDH.Location = new System.Drawing.Point(127, 264);
            this.txtSoDonDH.Name = "txtSoDonDH";
            this.txtSoDonDH.Size = new System.Drawing.Size(250, 22);
            this.txtSoDonDH.TabIndex = 7;
            // 
            // lblTiGia
            // 
            this.lblTiGia.Location = new System.Drawing.Point(392, 43);
            this.lblTiGia.Name = "lblTiGia";
            this.lblTiGia.Size = new System.Drawing.Size(110, 20);
            this.lblTiGia.Text = "Tỷ giá";
            // 
            // txtTiGia
            // 
            this.txtTiGia.Location = new System.Drawing.Point(507, 40);
            this.txtTiGia.Name = "txtTiGia";
            this.txtTiGia.Size = new System.Drawing.Size(250, 22);
            this.txtTiGia.TabIndex = 8;
            // 
            // lblKyhieu
            // 
            this.lblKyhieu.Location = new System.Drawing.Point(392, 75);
            this.lblKyhieu.Name = "lblKyhieu";
            this.lblKyhieu.Size = new System.Drawing.Size(110, 20);
            this.lblKyhieu.Text = "Ký hiệu";
            // 
            // txtKyhieu
            // 
            this.txtKyhieu.Location = new System.Drawing.Point(507, 72);
            this.txtKyhieu.Name = "txtKyhieu";
            this.txtKyhieu.Size = new System.Drawing.Size(250, 22);
            this.txtKyhieu.TabIndex = 9;
            // 
            // lblSo
            // 
            this.lblSo.Location = new System.Drawing.Point(392, 107);
            this.lblSo.Name = "lblSo";
            this.lblSo.Size = new System.Drawing.Size(110, 20);
            this.lblSo.Text = "Số hóa đơn";
            // 
            // txtSo
            // 
            this.txtSo.Location = new System.Drawing.Point(507, 104);
            this.txtSo.Name = "txtSo";
            this.txtSo.Size = new System.Drawing.Size(250, 22);
            this.txtSo.TabIndex = 10;
            // 
            // lblThue_Suat
            // 
            this.lblThue_Suat.Location = new System.Drawing.Point(392, 139);
            this.lblThue_Suat.Name = "lblThue_Suat";
            this.lblThue_Suat.Size = new System.Drawing.Size(110, 20);
            this.lblThue_Suat.Text = "Thuế suất (%)";
            // 
            // txtThue_Suat
            // 
            this.txtThue_Suat.Location = new System.Drawing.Point(507, 136);
            this.txtThue_Suat.Name = "txtThue_Suat";
            this.txtThue_Suat.Size = new System.Drawing.Size(250, 22);
            this.txtThue_Suat.TabIndex = 11;
            // 
            // lblTienHang
            // 
            this.lblTienHang.Location = new System.Drawing.Point(392, 171);
            this.lblTienHang.Name = "lblTienHang";
            this.lblTienHang.Size = new System.Drawing.Size(110, 20);
            this.lblTienHang.Text = "Tiền hàng";
            // 
            // txtTienHang
            // 
            this.txtTienHang.Location = new System.Drawing.Point(507, 168);
            this.txtTienHang.Name = "txtTienHang";
            this.txtTienHang.Size = new System.Drawing.Size(250, 22);
            this.txtTienHang.TabIndex = 12;
            this.txtTienHang.Properties.ReadOnly = true;
            // 
            // lblTienThueGTGT
            // 
            this.lblTienThueGTGT.Location = new System.Drawing.Point(392, 203);
            this.lblTienThueGTGT.Name = "lblTienThueGTGT";
            this.lblTienThueGTGT.Size = new System.Drawing.Size(110, 20);
            this.lblTienThueGTGT.Text = "Tiền thuế GTGT";
            // 
            // txtTienThueGTGT
            // 
            this.txtTienThueGTGT.Location = new System.Drawing.Point(507, 200);
            this.txtTienThueGTGT.Name = "txtTienThueGTGT";
            this.txtTienThueGTGT.Size = new System.Drawing.Size(250, 22);
            this.txtTienThueGTGT.TabIndex = 13;
            this.txtTienThueGTGT.Properties.ReadOnly = true;
            // 
            // lblTienThanhToan
            // 
            this.lblTienThanhToan.Location = new System.Drawing.Point(392, 235);
            this.lblTienThanhToan.Name = "lblTienThanhToan";
            this.lblTienThanhToan.Size = new System.Drawing.Size(110, 20);
            this.lblTienThanhToan.Text = "Tổng thanh toán";
            // 
            // txtTienThanhToan
            // 
            this.txtTienThanhToan.Location = new System.Drawing.Point(507, 232);
            this.txtTienThanhToan.Name = "txtTienThanhToan";
            this.txtTienThanhToan.Size = new System.Drawing.Size(250, 22);
            this.txtTienThanhToan.TabIndex = 14;
            this.txtTienThanhToan.Properties.ReadOnly = true;
            // 
            // rgLuachon
            // 
            this.rgLuachon.Location = new System.Drawing.Point(392, 264);
            this.rgLuachon.Name = "rgLuachon";
            this.rgLuachon.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Theo chứng từ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Theo dòng thuế"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Theo hàng hóa")});
            this.rgLuachon.Size = new System.Drawing.Size(365, 30);
            this.rgLuachon.TabIndex = 20;
            // 
            // ckAutoSoHD
            // 
            this.ckAutoSoHD.Location = new System.Drawing.Point(392, 300);
            this.ckAutoSoHD.Name = "ckAutoSoHD";
            this.ckAutoSoHD.Properties.Caption = "Tự động cấp số";
            this.ckAutoSoHD.Size = new System.Drawing.Size(200, 22);
            // 
            // chkHuyHoaDon
            // 
            this.chkHuyHoaDon.Location = new System.Drawing.Point(392, 326);
            this.chkHuyHoaDon.Name = "chkHuyHoaDon";
            this.chkHuyHoaDon.Properties.Caption = "Hóa đơn đã hủy";
            this.chkHuyHoaDon.Size = new System.Drawing.Size(200, 22);
            this.chkHuyHoaDon.Properties.ReadOnly = true;
            // 
            // sbtnGhi
            // 
            this.sbtnGhi.Location = new System.Drawing.Point(560, 330);
            this.sbtnGhi.Name = "sbtnGhi";
            this.sbtnGhi.Size = new System.Drawing.Size(90, 26);
            this.sbtnGhi.Text = "Ghi";
            this.sbtnGhi.Click += new System.EventHandler(this.sbtnGhi_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(660, 330);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(90, 26);
            this.sbtnThoat.Text = "Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmHoadonVAT
            // 
            this.ClientSize = new System.Drawing.Size(770, 370);
            this.Controls.Add(this.txtHoTen);
            this.Controls.Add(this.lblHoTen);
            this.Controls.Add(this.txtDonVi);
            this.Controls.Add(this.lblDonVi);
            this.Controls.Add(this.txtDiaChi);
            this.Controls.Add(this.lblDiaChi);
            this.Controls.Add(this.txtMST);
            this.Controls.Add(this.lblMST);
            this.Controls.Add(this.txtSDT);
            this.Controls.Add(this.lblSDT);
            this.Controls.Add(this.txtSoTK);
            this.Controls.Add(this.lblSoTK);
            this.Controls.Add(this.txtNganhang);
            this.Controls.Add(this.lblNganhang);
            this.Controls.Add(this.txtSoDonDH);
            this.Controls.Add(this.lblSoDonDH);
            this.Controls.Add(this.txtTiGia);
            this.Controls.Add(this.lblTiGia);
            this.Controls.Add(this.txtKyhieu);
            this.Controls.Add(this.lblKyhieu);
            this.Controls.Add(this.txtSo);
            this.Controls.Add(this.lblSo);
            this.Controls.Add(this.txtThue_Suat);
            this.Controls.Add(this.lblThue_Suat);
            this.Controls.Add(this.txtTienHang);
            this.Controls.Add(this.lblTienHang);
            this.Controls.Add(this.txtTienThueGTGT);
            this.Controls.Add(this.lblTienThueGTGT);
            this.Controls.Add(this.txtTienThanhToan);
            this.Controls.Add(this.lblTienThanhToan);
            this.Controls.Add(this.rgLuachon);
            this.Controls.Add(this.ckAutoSoHD);
            this.Controls.Add(this.chkHuyHoaDon);
            this.Controls.Add(this.sbtnGhi);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmHoadonVAT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hóa đơn bán hàng";
            this.Load += new System.EventHandler(this.frmHoadonVAT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarButtonItem btnTaoHD;
        private DevExpress.XtraBars.BarButtonItem btnDuyetHD;
        private DevExpress.XtraBars.BarButtonItem btnUpdateHD;
        private DevExpress.XtraBars.BarButtonItem btnDieuChinhHD;
        private DevExpress.XtraBars.BarButtonItem btnThayTheHD;
        private DevExpress.XtraBars.BarButtonItem btnHuyHD;
        private DevExpress.XtraBars.BarButtonItem btnXoaHD;
        private DevExpress.XtraBars.BarButtonItem btnTrangThaiHD;
        private DevExpress.XtraBars.BarButtonItem btnLichSuHD;
        private DevExpress.XtraBars.BarButtonItem btnLinkFileHD;
        private DevExpress.XtraEditors.TextEdit txtHoTen;
        private System.Windows.Forms.Label lblHoTen;
        private DevExpress.XtraEditors.TextEdit txtDonVi;
        private System.Windows.Forms.Label lblDonVi;
        private DevExpress.XtraEditors.TextEdit txtDiaChi;
        private System.Windows.Forms.Label lblDiaChi;
        private DevExpress.XtraEditors.TextEdit txtMST;
        private System.Windows.Forms.Label lblMST;
        private DevExpress.XtraEditors.TextEdit txtSDT;
        private System.Windows.Forms.Label lblSDT;
        private DevExpress.XtraEditors.TextEdit txtSoTK;
        private System.Windows.Forms.Label lblSoTK;
        private DevExpress.XtraEditors.TextEdit txtNganhang;
        private System.Windows.Forms.Label lblNganhang;
        private DevExpress.XtraEditors.TextEdit txtSoDonDH;
        private System.Windows.Forms.Label lblSoDonDH;
        private DevExpress.XtraEditors.TextEdit txtTiGia;
        private System.Windows.Forms.Label lblTiGia;
        private DevExpress.XtraEditors.TextEdit txtKyhieu;
        private System.Windows.Forms.Label lblKyhieu;
        private DevExpress.XtraEditors.TextEdit txtSo;
        private System.Windows.Forms.Label lblSo;
        private DevExpress.XtraEditors.TextEdit txtThue_Suat;
        private System.Windows.Forms.Label lblThue_Suat;
        private DevExpress.XtraEditors.TextEdit txtTienHang;
        private System.Windows.Forms.Label lblTienHang;
        private DevExpress.XtraEditors.TextEdit txtTienThueGTGT;
        private System.Windows.Forms.Label lblTienThueGTGT;
        private DevExpress.XtraEditors.TextEdit txtTienThanhToan;
        private System.Windows.Forms.Label lblTienThanhToan;
        private DevExpress.XtraEditors.CheckEdit ckAutoSoHD;
        private DevExpress.XtraEditors.CheckEdit chkHuyHoaDon;
        private DevExpress.XtraEditors.RadioGroup rgLuachon;
        private DevExpress.XtraEditors.SimpleButton sbtnGhi;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
