namespace MIVAVEL.Reports
{
    partial class rptTokhai_PRIRITIX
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

        #region Designer generated code

        /// <summary>
        /// Tax return of a household business (VAT and personal income tax on revenue): the
        /// period, first or supplementary filing, the taxpayer (rptDonVi) with its tax code in
        /// boxes, then one row per business category [28]-[31] and the total [32], each with the
        /// VAT revenue and tax and the income-tax revenue and tax that the constructor fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLandau = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblLanBS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV01 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV02 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV03 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV04 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV05 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV06 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV07 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV08 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV09 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV10 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblMST_DV13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu28DT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitieu28b = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitiet28cDT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu28d = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu29DT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitieu29b = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitiet29cDT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu29d = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu30DT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitieu30b = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitiet30cDT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu30d = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu31DT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitieu31b = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitiet31cDT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu31d = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu32DT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitieu32b = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblchitieu32cDT = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblChitieu32d = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dsReport1 = new MIVAVEL.Reports.dsReport();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.lblKy,
            this.xrLabel6,
            this.lblLandau,
            this.xrLabel7,
            this.lblLanBS,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.lblMST_DV01,
            this.lblMST_DV02,
            this.lblMST_DV03,
            this.lblMST_DV04,
            this.lblMST_DV05,
            this.lblMST_DV06,
            this.lblMST_DV07,
            this.lblMST_DV08,
            this.lblMST_DV09,
            this.lblMST_DV10,
            this.lblMST_DV11,
            this.lblMST_DV12,
            this.lblMST_DV13,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrTable1,
            this.xrLabel14,
            this.xrLabel15,
            this.xrLabel16,
            this.xrLabel17});
            this.Detail.HeightF = 587F;
            this.Detail.Name = "Detail";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(727F, 18F);
            this.xrLabel1.Text = "CỘNG HÒA XÃ HỘI CHỦ NGHĨA VIỆT NAM";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(727F, 18F);
            this.xrLabel2.Text = "Độc lập - Tự do - Hạnh phúc";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(547F, 40F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(180F, 18F);
            this.xrLabel3.Text = "Mẫu số: 01/CNKD";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(727F, 25F);
            this.xrLabel4.Text = "TỜ KHAI THUẾ ĐỐI VỚI HỘ KINH DOANH, CÁ NHÂN KINH DOANH";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(150F, 90F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(140F, 20F);
            this.xrLabel5.Text = "[01] Kỳ tính thuế:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblKy
            // 
            this.lblKy.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblKy.LocationFloat = new DevExpress.Utils.PointFloat(290F, 90F);
            this.lblKy.Name = "lblKy";
            this.lblKy.SizeF = new System.Drawing.SizeF(287F, 20F);
            this.lblKy.Text = "";
            this.lblKy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(150F, 112F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(90F, 20F);
            this.xrLabel6.Text = "[02] Lần đầu:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblLandau
            // 
            this.lblLandau.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblLandau.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.lblLandau.LocationFloat = new DevExpress.Utils.PointFloat(240F, 112F);
            this.lblLandau.Name = "lblLandau";
            this.lblLandau.SizeF = new System.Drawing.SizeF(20F, 20F);
            this.lblLandau.Text = "";
            this.lblLandau.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(300F, 112F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(160F, 20F);
            this.xrLabel7.Text = "[03] Bổ sung lần thứ:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblLanBS
            // 
            this.lblLanBS.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblLanBS.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.lblLanBS.LocationFloat = new DevExpress.Utils.PointFloat(460F, 112F);
            this.lblLanBS.Name = "lblLanBS";
            this.lblLanBS.SizeF = new System.Drawing.SizeF(30F, 20F);
            this.lblLanBS.Text = "";
            this.lblLanBS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 142F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.xrLabel8.Text = "[04] Người nộp thuế:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(170F, 142F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(557F, 20F);
            this.xrLabel9.Text = "";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptDonVi.Ten_dv")});
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 164F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.xrLabel10.Text = "[05] Mã số thuế:";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblMST_DV01
            // 
            this.lblMST_DV01.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV01.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV01.LocationFloat = new DevExpress.Utils.PointFloat(170F, 164F);
            this.lblMST_DV01.Name = "lblMST_DV01";
            this.lblMST_DV01.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV01.Text = "";
            this.lblMST_DV01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV02
            // 
            this.lblMST_DV02.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV02.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV02.LocationFloat = new DevExpress.Utils.PointFloat(192F, 164F);
            this.lblMST_DV02.Name = "lblMST_DV02";
            this.lblMST_DV02.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV02.Text = "";
            this.lblMST_DV02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV03
            // 
            this.lblMST_DV03.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV03.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV03.LocationFloat = new DevExpress.Utils.PointFloat(214F, 164F);
            this.lblMST_DV03.Name = "lblMST_DV03";
            this.lblMST_DV03.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV03.Text = "";
            this.lblMST_DV03.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV04
            // 
            this.lblMST_DV04.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV04.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV04.LocationFloat = new DevExpress.Utils.PointFloat(236F, 164F);
            this.lblMST_DV04.Name = "lblMST_DV04";
            this.lblMST_DV04.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV04.Text = "";
            this.lblMST_DV04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV05
            // 
            this.lblMST_DV05.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV05.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV05.LocationFloat = new DevExpress.Utils.PointFloat(258F, 164F);
            this.lblMST_DV05.Name = "lblMST_DV05";
            this.lblMST_DV05.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV05.Text = "";
            this.lblMST_DV05.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV06
            // 
            this.lblMST_DV06.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV06.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV06.LocationFloat = new DevExpress.Utils.PointFloat(280F, 164F);
            this.lblMST_DV06.Name = "lblMST_DV06";
            this.lblMST_DV06.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV06.Text = "";
            this.lblMST_DV06.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV07
            // 
            this.lblMST_DV07.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV07.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV07.LocationFloat = new DevExpress.Utils.PointFloat(302F, 164F);
            this.lblMST_DV07.Name = "lblMST_DV07";
            this.lblMST_DV07.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV07.Text = "";
            this.lblMST_DV07.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV08
            // 
            this.lblMST_DV08.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV08.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV08.LocationFloat = new DevExpress.Utils.PointFloat(324F, 164F);
            this.lblMST_DV08.Name = "lblMST_DV08";
            this.lblMST_DV08.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV08.Text = "";
            this.lblMST_DV08.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV09
            // 
            this.lblMST_DV09.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV09.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV09.LocationFloat = new DevExpress.Utils.PointFloat(346F, 164F);
            this.lblMST_DV09.Name = "lblMST_DV09";
            this.lblMST_DV09.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV09.Text = "";
            this.lblMST_DV09.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV10
            // 
            this.lblMST_DV10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV10.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV10.LocationFloat = new DevExpress.Utils.PointFloat(368F, 164F);
            this.lblMST_DV10.Name = "lblMST_DV10";
            this.lblMST_DV10.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV10.Text = "";
            this.lblMST_DV10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV11
            // 
            this.lblMST_DV11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV11.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV11.LocationFloat = new DevExpress.Utils.PointFloat(400F, 164F);
            this.lblMST_DV11.Name = "lblMST_DV11";
            this.lblMST_DV11.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV11.Text = "";
            this.lblMST_DV11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV12
            // 
            this.lblMST_DV12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV12.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV12.LocationFloat = new DevExpress.Utils.PointFloat(422F, 164F);
            this.lblMST_DV12.Name = "lblMST_DV12";
            this.lblMST_DV12.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV12.Text = "";
            this.lblMST_DV12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblMST_DV13
            // 
            this.lblMST_DV13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.lblMST_DV13.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.lblMST_DV13.LocationFloat = new DevExpress.Utils.PointFloat(444F, 164F);
            this.lblMST_DV13.Name = "lblMST_DV13";
            this.lblMST_DV13.SizeF = new System.Drawing.SizeF(22F, 20F);
            this.lblMST_DV13.Text = "";
            this.lblMST_DV13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 186F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.SizeF = new System.Drawing.SizeF(170F, 20F);
            this.xrLabel11.Text = "[06] Địa chỉ:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(170F, 186F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.SizeF = new System.Drawing.SizeF(557F, 20F);
            this.xrLabel12.Text = "";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptDonVi.Dia_Chi")});
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(527F, 212F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.SizeF = new System.Drawing.SizeF(200F, 18F);
            this.xrLabel13.Text = "Đơn vị tiền: đồng Việt Nam";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell7});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 36D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell8,
            this.xrTableCell9,
            this.xrTableCell10,
            this.lblChitieu28DT,
            this.lblchitieu28b,
            this.lblchitiet28cDT,
            this.lblChitieu28d});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 22D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell12,
            this.xrTableCell13,
            this.lblChitieu29DT,
            this.lblchitieu29b,
            this.lblchitiet29cDT,
            this.lblChitieu29d});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 22D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.lblChitieu30DT,
            this.lblchitieu30b,
            this.lblchitiet30cDT,
            this.lblChitieu30d});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 36D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.lblChitieu31DT,
            this.lblchitieu31b,
            this.lblchitiet31cDT,
            this.lblChitieu31d});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 22D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.lblChitieu32DT,
            this.lblchitieu32b,
            this.lblchitieu32cDT,
            this.lblChitieu32d});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 22D;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 232F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable1.SizeF = new System.Drawing.SizeF(727F, 160F);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell1.Text = "STT";
            this.xrTableCell1.Weight = 30D;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell2.Text = "Nhóm ngành nghề";
            this.xrTableCell2.Weight = 237D;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell3.Text = "Mã chỉ tiêu";
            this.xrTableCell3.Weight = 50D;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell4.Text = "Thuế GTGT: doanh thu (a)";
            this.xrTableCell4.Weight = 105D;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell5.Text = "Thuế GTGT: số thuế (b)";
            this.xrTableCell5.Weight = 100D;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell6.Text = "Thuế TNCN: doanh thu (c)";
            this.xrTableCell6.Weight = 105D;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell7.Text = "Thuế TNCN: số thuế (d)";
            this.xrTableCell7.Weight = 100D;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "1";
            this.xrTableCell8.Weight = 30D;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell9.Text = "Phân phối, cung cấp hàng hóa";
            this.xrTableCell9.Weight = 237D;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "[28]";
            this.xrTableCell10.Weight = 50D;
            this.lblChitieu28DT.Name = "lblChitieu28DT";
            this.lblChitieu28DT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu28DT.Text = "0";
            this.lblChitieu28DT.Weight = 105D;
            this.lblchitieu28b.Name = "lblchitieu28b";
            this.lblchitieu28b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitieu28b.Text = "0";
            this.lblchitieu28b.Weight = 100D;
            this.lblchitiet28cDT.Name = "lblchitiet28cDT";
            this.lblchitiet28cDT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitiet28cDT.Text = "0";
            this.lblchitiet28cDT.Weight = 105D;
            this.lblChitieu28d.Name = "lblChitieu28d";
            this.lblChitieu28d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu28d.Text = "0";
            this.lblChitieu28d.Weight = 100D;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "2";
            this.xrTableCell11.Weight = 30D;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell12.Text = "Dịch vụ, xây dựng không bao thầu nguyên vật liệu";
            this.xrTableCell12.Weight = 237D;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "[29]";
            this.xrTableCell13.Weight = 50D;
            this.lblChitieu29DT.Name = "lblChitieu29DT";
            this.lblChitieu29DT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu29DT.Text = "0";
            this.lblChitieu29DT.Weight = 105D;
            this.lblchitieu29b.Name = "lblchitieu29b";
            this.lblchitieu29b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitieu29b.Text = "0";
            this.lblchitieu29b.Weight = 100D;
            this.lblchitiet29cDT.Name = "lblchitiet29cDT";
            this.lblchitiet29cDT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitiet29cDT.Text = "0";
            this.lblchitiet29cDT.Weight = 105D;
            this.lblChitieu29d.Name = "lblChitieu29d";
            this.lblChitieu29d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu29d.Text = "0";
            this.lblChitieu29d.Weight = 100D;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "3";
            this.xrTableCell14.Weight = 30D;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell15.Text = "Sản xuất, vận tải, dịch vụ có gắn với hàng hóa, xây dựng có bao thầu nguyên vật liệu";
            this.xrTableCell15.Weight = 237D;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "[30]";
            this.xrTableCell16.Weight = 50D;
            this.lblChitieu30DT.Name = "lblChitieu30DT";
            this.lblChitieu30DT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu30DT.Text = "0";
            this.lblChitieu30DT.Weight = 105D;
            this.lblchitieu30b.Name = "lblchitieu30b";
            this.lblchitieu30b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitieu30b.Text = "0";
            this.lblchitieu30b.Weight = 100D;
            this.lblchitiet30cDT.Name = "lblchitiet30cDT";
            this.lblchitiet30cDT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitiet30cDT.Text = "0";
            this.lblchitiet30cDT.Weight = 105D;
            this.lblChitieu30d.Name = "lblChitieu30d";
            this.lblChitieu30d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu30d.Text = "0";
            this.lblChitieu30d.Weight = 100D;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "4";
            this.xrTableCell17.Weight = 30D;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell18.Text = "Hoạt động kinh doanh khác";
            this.xrTableCell18.Weight = 237D;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "[31]";
            this.xrTableCell19.Weight = 50D;
            this.lblChitieu31DT.Name = "lblChitieu31DT";
            this.lblChitieu31DT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu31DT.Text = "0";
            this.lblChitieu31DT.Weight = 105D;
            this.lblchitieu31b.Name = "lblchitieu31b";
            this.lblchitieu31b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitieu31b.Text = "0";
            this.lblchitieu31b.Weight = 100D;
            this.lblchitiet31cDT.Name = "lblchitiet31cDT";
            this.lblchitiet31cDT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitiet31cDT.Text = "0";
            this.lblchitiet31cDT.Weight = 105D;
            this.lblChitieu31d.Name = "lblChitieu31d";
            this.lblChitieu31d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu31d.Text = "0";
            this.lblChitieu31d.Weight = 100D;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.Text = "";
            this.xrTableCell20.Weight = 30D;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell21.Text = "Tổng cộng";
            this.xrTableCell21.Weight = 237D;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell22.Text = "[32]";
            this.xrTableCell22.Weight = 50D;
            this.lblChitieu32DT.Name = "lblChitieu32DT";
            this.lblChitieu32DT.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.lblChitieu32DT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu32DT.Text = "0";
            this.lblChitieu32DT.Weight = 105D;
            this.lblchitieu32b.Name = "lblchitieu32b";
            this.lblchitieu32b.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.lblchitieu32b.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitieu32b.Text = "0";
            this.lblchitieu32b.Weight = 100D;
            this.lblchitieu32cDT.Name = "lblchitieu32cDT";
            this.lblchitieu32cDT.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.lblchitieu32cDT.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblchitieu32cDT.Text = "0";
            this.lblchitieu32cDT.Weight = 105D;
            this.lblChitieu32d.Name = "lblChitieu32d";
            this.lblChitieu32d.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.lblChitieu32d.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.lblChitieu32d.Text = "0";
            this.lblChitieu32d.Weight = 100D;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 407F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.SizeF = new System.Drawing.SizeF(727F, 36F);
            this.xrLabel14.Text = "Tôi cam đoan số liệu khai trên là đúng và chịu trách nhiệm trước pháp luật về những số liệu đã khai.";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(347F, 452F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.SizeF = new System.Drawing.SizeF(380F, 34F);
            this.xrLabel15.Text = "NGƯỜI NỘP THUẾ hoặc ĐẠI DIỆN HỢP PHÁP CỦA NGƯỜI NỘP THUẾ";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Italic);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(347F, 487F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.SizeF = new System.Drawing.SizeF(380F, 18F);
            this.xrLabel16.Text = "(Ký, ghi rõ họ tên; chức vụ và đóng dấu (nếu có))";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(347F, 557F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.SizeF = new System.Drawing.SizeF(380F, 20F);
            this.xrLabel17.Text = "";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptDonVi.GiamDoc")});
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // dsReport1
            // 
            this.dsReport1.DataSetName = "dsReport";
            // 
            // rptTokhai_PRIRITIX
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataMember = "rptDonVi";
            this.DataSource = this.dsReport1;
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 40, 40);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblKy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblLandau;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel lblLanBS;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV01;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV02;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV03;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV04;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV05;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV06;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV07;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV08;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV09;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV10;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV11;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV12;
        private DevExpress.XtraReports.UI.XRLabel lblMST_DV13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu28DT;
        private DevExpress.XtraReports.UI.XRTableCell lblchitieu28b;
        private DevExpress.XtraReports.UI.XRTableCell lblchitiet28cDT;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu28d;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu29DT;
        private DevExpress.XtraReports.UI.XRTableCell lblchitieu29b;
        private DevExpress.XtraReports.UI.XRTableCell lblchitiet29cDT;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu29d;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu30DT;
        private DevExpress.XtraReports.UI.XRTableCell lblchitieu30b;
        private DevExpress.XtraReports.UI.XRTableCell lblchitiet30cDT;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu30d;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu31DT;
        private DevExpress.XtraReports.UI.XRTableCell lblchitieu31b;
        private DevExpress.XtraReports.UI.XRTableCell lblchitiet31cDT;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu31d;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu32DT;
        private DevExpress.XtraReports.UI.XRTableCell lblchitieu32b;
        private DevExpress.XtraReports.UI.XRTableCell lblchitieu32cDT;
        private DevExpress.XtraReports.UI.XRTableCell lblChitieu32d;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private MIVAVEL.Reports.dsReport dsReport1;
        // Amounts of the categories: a revenue and b VAT, c revenue and d personal income tax;
        // a and b hold the two taxes of a category while they are worked out.
        private decimal chitieu28a, chitieu28b, chitieu28c, chitieu28d, a28, b28;
        private decimal chitieu29a, chitieu29b, chitieu29c, chitieu29d, a29, b29;
        private decimal chitieu30a, chitieu30b, chitieu30c, chitieu30d, a30, b30;
        private decimal chitieu31a, chitieu31b, chitieu31c, chitieu31d, a31, b31;
    }
}
