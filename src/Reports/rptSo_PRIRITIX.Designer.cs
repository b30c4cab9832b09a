namespace MIVAVEL.Reports
{
    partial class rptSo_PRIRITIX
    {
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel lblTenCty;
        private DevExpress.XtraReports.UI.XRLabel lblDiachi;
        private DevExpress.XtraReports.UI.XRLabel lblMST;
        private DevExpress.XtraReports.UI.XRLabel lblMau;
        private DevExpress.XtraReports.UI.XRLabel lblTieude;
        private DevExpress.XtraReports.UI.XRLabel lblKy;
        private DevExpress.XtraReports.UI.XRLabel lblNhom;
        private DevExpress.XtraReports.UI.XRTable tblTieude;
        private DevExpress.XtraReports.UI.XRTableRow rowTieude;
        private DevExpress.XtraReports.UI.XRTable tblChitiet;
        private DevExpress.XtraReports.UI.XRTableRow rowChitiet;
        private DevExpress.XtraReports.UI.XRTable tblNhom;
        private DevExpress.XtraReports.UI.XRTableRow rowNhom;
        private DevExpress.XtraReports.UI.XRTable tblTong;
        private DevExpress.XtraReports.UI.XRTableRow rowTong;
        private DevExpress.XtraReports.UI.XRTable tblCuoi;
        private DevExpress.XtraReports.UI.XRLabel lblNgay;
        private DevExpress.XtraReports.UI.XRLabel lblNguoiLap;
        private DevExpress.XtraReports.UI.XRLabel lblChuHo;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

        private void InitializeComponent()
        {
            System.Drawing.Font thuong = new System.Drawing.Font("Times New Roman", 10F);
            System.Drawing.Font dam = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.lblTenCty = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDiachi = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMau = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTieude = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKy = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNhom = new DevExpress.XtraReports.UI.XRLabel();
            this.tblTieude = new DevExpress.XtraReports.UI.XRTable();
            this.rowTieude = new DevExpress.XtraReports.UI.XRTableRow();
            this.tblChitiet = new DevExpress.XtraReports.UI.XRTable();
            this.rowChitiet = new DevExpress.XtraReports.UI.XRTableRow();
            this.tblNhom = new DevExpress.XtraReports.UI.XRTable();
            this.rowNhom = new DevExpress.XtraReports.UI.XRTableRow();
            this.tblTong = new DevExpress.XtraReports.UI.XRTable();
            this.rowTong = new DevExpress.XtraReports.UI.XRTableRow();
            this.tblCuoi = new DevExpress.XtraReports.UI.XRTable();
            this.lblNgay = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNguoiLap = new DevExpress.XtraReports.UI.XRLabel();
            this.lblChuHo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            // 
            // TopMargin / BottomMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Controls.Add(this.xrPageInfo1);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.xrPageInfo1.Font = thuong;
            this.xrPageInfo1.Format = "Trang {0}/{1}";
            this.xrPageInfo1.Name = "xrPageInfo1";
            // 
            // ReportHeader: don vi, mau so, tieu de, ky
            // 
            this.lblTenCty.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblTenCty.SizeF = new System.Drawing.SizeF(500F, 20F);
            this.lblTenCty.Font = dam;
            this.lblTenCty.Name = "lblTenCty";
            this.lblDiachi.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.lblDiachi.SizeF = new System.Drawing.SizeF(500F, 20F);
            this.lblDiachi.Font = thuong;
            this.lblDiachi.Name = "lblDiachi";
            this.lblMST.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.lblMST.SizeF = new System.Drawing.SizeF(500F, 20F);
            this.lblMST.Font = thuong;
            this.lblMST.Name = "lblMST";
            this.lblMau.LocationFloat = new DevExpress.Utils.PointFloat(500F, 0F);
            this.lblMau.SizeF = new System.Drawing.SizeF(227F, 20F);
            this.lblMau.Font = dam;
            this.lblMau.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblMau.Name = "lblMau";
            this.lblTieude.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.lblTieude.SizeF = new System.Drawing.SizeF(727F, 28F);
            this.lblTieude.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.lblTieude.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblTieude.Name = "lblTieude";
            this.lblKy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 98F);
            this.lblKy.SizeF = new System.Drawing.SizeF(727F, 20F);
            this.lblKy.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Italic);
            this.lblKy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblKy.Name = "lblKy";
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTenCty, this.lblDiachi, this.lblMST, this.lblMau, this.lblTieude, this.lblKy});
            this.ReportHeader.HeightF = 128F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // PageHeader: tieu de cac cot
            // 
            this.tblTieude.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblTieude.SizeF = new System.Drawing.SizeF(727F, 40F);
            this.tblTieude.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tblTieude.Font = dam;
            this.tblTieude.Name = "tblTieude";
            this.tblTieude.Rows.Add(this.rowTieude);
            this.PageHeader.Controls.Add(this.tblTieude);
            this.PageHeader.HeightF = 40F;
            this.PageHeader.Name = "PageHeader";
            // 
            // GroupHeader1 / GroupFooter1 (hien khi so nhom theo mot truong)
            // 
            this.lblNhom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblNhom.SizeF = new System.Drawing.SizeF(727F, 22F);
            this.lblNhom.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.lblNhom.Font = dam;
            this.lblNhom.Name = "lblNhom";
            this.GroupHeader1.Controls.Add(this.lblNhom);
            this.GroupHeader1.HeightF = 22F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            this.tblNhom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblNhom.SizeF = new System.Drawing.SizeF(727F, 22F);
            this.tblNhom.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblNhom.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Italic);
            this.tblNhom.Name = "tblNhom";
            this.tblNhom.Rows.Add(this.rowNhom);
            this.GroupFooter1.Controls.Add(this.tblNhom);
            this.GroupFooter1.HeightF = 22F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // Detail: mot dong cho moi dong du lieu
            // 
            this.tblChitiet.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblChitiet.SizeF = new System.Drawing.SizeF(727F, 22F);
            this.tblChitiet.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblChitiet.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.tblChitiet.Name = "tblChitiet";
            this.tblChitiet.Rows.Add(this.rowChitiet);
            this.Detail.Controls.Add(this.tblChitiet);
            this.Detail.HeightF = 22F;
            this.Detail.Name = "Detail";
            // 
            // ReportFooter: tong cong, cac dong tinh them, ngay va cho ky
            // 
            this.tblTong.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblTong.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.tblTong.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblTong.Font = dam;
            this.tblTong.Name = "tblTong";
            this.tblTong.Rows.Add(this.rowTong);
            this.tblCuoi.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.tblCuoi.SizeF = new System.Drawing.SizeF(400F, 0F);
            this.tblCuoi.Font = thuong;
            this.tblCuoi.Name = "tblCuoi";
            this.tblCuoi.Visible = false;
            this.lblNgay.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.lblNgay.SizeF = new System.Drawing.SizeF(260F, 20F);
            this.lblNgay.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Italic);
            this.lblNgay.Text = "Ngày ..... tháng ..... năm .......";
            this.lblNgay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblNgay.Name = "lblNgay";
            this.lblNguoiLap.LocationFloat = new DevExpress.Utils.PointFloat(100F, 160F);
            this.lblNguoiLap.SizeF = new System.Drawing.SizeF(260F, 40F);
            this.lblNguoiLap.Font = dam;
            this.lblNguoiLap.Multiline = true;
            this.lblNguoiLap.Text = "NGƯỜI LẬP BIỂU\r\n(Ký, họ tên)";
            this.lblNguoiLap.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.lblNguoiLap.Name = "lblNguoiLap";
            this.lblChuHo.LocationFloat = new DevExpress.Utils.PointFloat(467F, 160F);
            this.lblChuHo.SizeF = new System.Drawing.SizeF(260F, 40F);
            this.lblChuHo.Font = dam;
            this.lblChuHo.Multiline = true;
            this.lblChuHo.Text = "NGƯỜI ĐẠI DIỆN HỘ KINH DOANH\r\n(Ký, họ tên, đóng dấu)";
            this.lblChuHo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.lblChuHo.Name = "lblChuHo";
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblTong, this.tblCuoi, this.lblNgay, this.lblNguoiLap, this.lblChuHo});
            this.ReportFooter.HeightF = 230F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // rptSo_PRIRITIX
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin, this.ReportHeader, this.PageHeader, this.GroupHeader1, this.Detail, this.GroupFooter1, this.ReportFooter, this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Font = thuong;
        }
    }
}
