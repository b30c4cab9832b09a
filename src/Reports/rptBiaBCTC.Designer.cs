namespace MIVAVEL.Reports {
    partial class rptBiaBCTC {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.lblTenso1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTaikhoan5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaikhoan3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaikhoan2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTieude = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaikhoan1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNam = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTaikhoan4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDiachi = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTenCty = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.HeightF = 1059.014F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(727F, 1059.014F);
            this.xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.lblTenso1});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // lblTenso1
            // 
            this.lblTenso1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTaikhoan5,
            this.lblTaikhoan3,
            this.lblTaikhoan2,
            this.lblTieude,
            this.lblTaikhoan1,
            this.lblNam,
            this.lblTaikhoan4,
            this.xrLabel5,
            this.lblMST,
            this.lblDiachi,
            this.lblTenCty});
            this.lblTenso1.Name = "lblTenso1";
            this.lblTenso1.Weight = 3D;
            // 
            // lblTaikhoan5
            // 
            this.lblTaikhoan5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTaikhoan5.Font = new System.Drawing.Font("Times New Roman", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTaikhoan5.LocationFloat = new DevExpress.Utils.PointFloat(47.91681F, 442.0552F);
            this.lblTaikhoan5.Name = "lblTaikhoan5";
            this.lblTaikhoan5.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 2, 0, 0, 100F);
            this.lblTaikhoan5.SizeF = new System.Drawing.SizeF(566.5833F, 23F);
            this.lblTaikhoan5.StylePriority.UseBorders = false;
            this.lblTaikhoan5.StylePriority.UseFont = false;
            this.lblTaikhoan5.StylePriority.UsePadding = false;
            this.lblTaikhoan5.StylePriority.UseTextAlignment = false;
            this.lblTaikhoan5.Text = "5. Bảng cân đối kế toán";
            this.lblTaikhoan5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTaikhoan3
            // 
            this.lblTaikhoan3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTaikhoan3.Font = new System.Drawing.Font("Times New Roman", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTaikhoan3.LocationFloat = new DevExpress.Utils.PointFloat(47.91671F, 396.0552F);
            this.lblTaikhoan3.Name = "lblTaikhoan3";
            this.lblTaikhoan3.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 2, 0, 0, 100F);
            this.lblTaikhoan3.SizeF = new System.Drawing.SizeF(566.5834F, 22.99997F);
            this.lblTaikhoan3.StylePriority.UseBorders = false;
            this.lblTaikhoan3.StylePriority.UseFont = false;
            this.lblTaikhoan3.StylePriority.UsePadding = false;
            this.lblTaikhoan3.StylePriority.UseTextAlignment = false;
            this.lblTaikhoan3.Text = "3. Báo cáo lưu chuyển tiền tệ";
            this.lblTaikhoan3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTaikhoan2
            // 
            this.lblTaikhoan2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTaikhoan2.Font = new System.Drawing.Font("Times New Roman", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTaikhoan2.LocationFloat = new DevExpress.Utils.PointFloat(47.91667F, 373.0552F);
            this.lblTaikhoan2.Name = "lblTaikhoan2";
            this.lblTaikhoan2.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 2, 0, 0, 100F);
            this.lblTaikhoan2.SizeF = new System.Drawing.SizeF(566.5833F, 23.00003F);
            this.lblTaikhoan2.StylePriority.UseBorders = false;
            this.lblTaikhoan2.StylePriority.UseFont = false;
            this.lblTaikhoan2.StylePriority.UsePadding = false;
            this.lblTaikhoan2.StylePriority.UseTextAlignment = false;
            this.lblTaikhoan2.Text = "2. Báo cáo kết quả kinh doanh";
            this.lblTaikhoan2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblTieude
            // 
            this.lblTieude.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTieude.Font = new System.Drawing.Font("Times New Roman", 28F, System.Drawing.FontStyle.Bold);
            this.lblTieude.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190.234F);
            this.lblTieude.Multiline = true;
            this.lblTieude.Name = "lblTieude";
            this.lblTieude.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTieude.SizeF = new System.Drawing.SizeF(726.9999F, 47.56261F);
            this.lblTieude.StylePriority.UseBorders = false;
            this.lblTieude.StylePriority.UseFont = false;
            this.lblTieude.StylePriority.UseTextAlignment = false;
            this.lblTieude.Text = "BÁO CÁO TÀI CHÍNH";
            this.lblTieude.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lblTaikhoan1
            // 
            this.lblTaikhoan1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTaikhoan1.Font = new System.Drawing.Font("Times New Roman", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTaikhoan1.LocationFloat = new DevExpress.Utils.PointFloat(47.91667F, 350.0552F);
            this.lblTaikhoan1.Name = "lblTaikhoan1";
            this.lblTaikhoan1.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 2, 0, 0, 100F);
            this.lblTaikhoan1.SizeF = new System.Drawing.SizeF(566.5833F, 23F);
            this.lblTaikhoan1.StylePriority.UseBorders = false;
            this.lblTaikhoan1.StylePriority.UseFont = false;
            this.lblTaikhoan1.StylePriority.UsePadding = false;
            this.lblTaikhoan1.StylePriority.UseTextAlignment = false;
            this.lblTaikhoan1.Text = "1. Bảng cân đối kế toán";
            this.lblTaikhoan1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblNam
            // 
            this.lblNam.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblNam.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.lblNam.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 249.7054F);
            this.lblNam.Name = "lblNam";
            this.lblNam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblNam.SizeF = new System.Drawing.SizeF(726.9999F, 23F);
            this.lblNam.StylePriority.UseBorders = false;
            this.lblNam.StylePriority.UseFont = false;
            this.lblNam.StylePriority.UseTextAlignment = false;
            this.lblNam.Text = "Năm: ..................";
            this.lblNam.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblTaikhoan4
            // 
            this.lblTaikhoan4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTaikhoan4.Font = new System.Drawing.Font("Times New Roman", 14F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblTaikhoan4.LocationFloat = new DevExpress.Utils.PointFloat(47.91679F, 419.0552F);
            this.lblTaikhoan4.Name = "lblTaikhoan4";
            this.lblTaikhoan4.Padding = new DevExpress.XtraPrinting.PaddingInfo(30, 2, 0, 0, 100F);
            this.lblTaikhoan4.SizeF = new System.Drawing.SizeF(566.5833F, 23F);
            this.lblTaikhoan4.StylePriority.UseBorders = false;
            this.lblTaikhoan4.StylePriority.UseFont = false;
            this.lblTaikhoan4.StylePriority.UsePadding = false;
            this.lblTaikhoan4.StylePriority.UseTextAlignment = false;
            this.lblTaikhoan4.Text = "4. Thuyết minh báo cáo tài chính";
            this.lblTaikhoan4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 14F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 78.99993F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(726.9999F, 23F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "------***------";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblMST
            // 
            this.lblMST.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblMST.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.lblMST.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55.99998F);
            this.lblMST.Name = "lblMST";
            this.lblMST.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblMST.SizeF = new System.Drawing.SizeF(726.9999F, 23F);
            this.lblMST.StylePriority.UseBorders = false;
            this.lblMST.StylePriority.UseFont = false;
            this.lblMST.StylePriority.UseTextAlignment = false;
            this.lblMST.Text = "MST: 0000000000";
            this.lblMST.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblDiachi
            // 
            this.lblDiachi.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDiachi.Font = new System.Drawing.Font("Times New Roman", 14F);
            this.lblDiachi.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.99996F);
            this.lblDiachi.Name = "lblDiachi";
            this.lblDiachi.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblDiachi.SizeF = new System.Drawing.SizeF(726.9999F, 23F);
            this.lblDiachi.StylePriority.UseBorders = false;
            this.lblDiachi.StylePriority.UseFont = false;
            this.lblDiachi.StylePriority.UseTextAlignment = false;
            this.lblDiachi.Text = "Số 1, Đường Mẫu, Quận Mẫu, Thành phố Mẫu";
            this.lblDiachi.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // lblTenCty
            // 
            this.lblTenCty.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblTenCty.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.lblTenCty.LocationFloat = new DevExpress.Utils.PointFloat(0F, 9.999974F);
            this.lblTenCty.Name = "lblTenCty";
            this.lblTenCty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblTenCty.SizeF = new System.Drawing.SizeF(726.9999F, 23F);
            this.lblTenCty.StylePriority.UseBorders = false;
            this.lblTenCty.StylePriority.UseFont = false;
            this.lblTenCty.StylePriority.UseTextAlignment = false;
            this.lblTenCty.Text = "CÔNG TY TNHH MẪU";
            this.lblTenCty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 42F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 41F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // rptBiaBCTC
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(56, 44, 42, 41);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell lblTenso1;
        private DevExpress.XtraReports.UI.XRLabel lblMST;
        private DevExpress.XtraReports.UI.XRLabel lblDiachi;
        private DevExpress.XtraReports.UI.XRLabel lblTenCty;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblNam;
        private DevExpress.XtraReports.UI.XRLabel lblTaikhoan4;
        private DevExpress.XtraReports.UI.XRLabel lblTaikhoan1;
        private DevExpress.XtraReports.UI.XRLabel lblTieude;
        private DevExpress.XtraReports.UI.XRLabel lblTaikhoan3;
        private DevExpress.XtraReports.UI.XRLabel lblTaikhoan2;
        private DevExpress.XtraReports.UI.XRLabel lblTaikhoan5;
    }
}
