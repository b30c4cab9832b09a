namespace MIVAVEL.Reports
{
    partial class rptSONKC_MAU3
    {
        #region Designer generated code

        /// <summary>
        /// General journal, form 3: the company and the form number, title and period in the
        /// report header; the column headings (posting date, voucher number and date, description,
        /// debit/credit of the entry and one column per account, tk1..tk50, whose codes the
        /// constructor fills) on every page; one row of rptSONKC_Mau3 per detail band; the totals
        /// (debit/credit filled by the constructor, one sum per account column) and the signatures
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.gcLoaiQD1 = new DevExpress.XtraReports.UI.XRLabel();
            this.gcLoaiQD2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTieude = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNgayBC = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNgaythang = new DevExpress.XtraReports.UI.XRLabel();
            this.lblNguoilap = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKy_hoten2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblThu_Truong = new DevExpress.XtraReports.UI.XRLabel();
            this.lblKy_hotendau = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable10 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable11 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTable12 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.gcNgayGS = new DevExpress.XtraReports.UI.XRTableCell();
            this.gcChungtu = new DevExpress.XtraReports.UI.XRTableCell();
            this.gcSoCT = new DevExpress.XtraReports.UI.XRTableCell();
            this.gcNgayCT = new DevExpress.XtraReports.UI.XRTableCell();
            this.gcDesc = new DevExpress.XtraReports.UI.XRTableCell();
            this.gcTonghop = new DevExpress.XtraReports.UI.XRTableCell();
            this.gcChitiet = new DevExpress.XtraReports.UI.XRTableCell();
            this.gcNO = new DevExpress.XtraReports.UI.XRTableCell();
            this.gcCO = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tk50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtTien1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtTien2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblTongcong = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtNoT = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtCoT = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell131 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell130 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell129 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell135 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell134 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell133 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell132 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell136 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell137 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell138 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell139 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell144 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell140 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell143 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell142 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell141 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell145 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell146 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell147 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell148 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell150 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell149 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell152 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell151 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell154 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell153 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell155 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell156 = new DevExpress.XtraReports.UI.XRTableCell();
            this.dsReport1 = new MIVAVEL.Reports.dsReport();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.gcLoaiQD1,
            this.gcLoaiQD2,
            this.lblTieude,
            this.lblNgayBC});
            this.ReportHeader.HeightF = 125F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(600F, 20F);
            this.xrLabel1.Text = "";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptDonVi.Ten_dv")});
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(600F, 20F);
            this.xrLabel2.Text = "";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptDonVi.Dia_Chi")});
            // 
            // gcLoaiQD1
            // 
            this.gcLoaiQD1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.gcLoaiQD1.LocationFloat = new DevExpress.Utils.PointFloat(1100F, 0F);
            this.gcLoaiQD1.Name = "gcLoaiQD1";
            this.gcLoaiQD1.SizeF = new System.Drawing.SizeF(495F, 20F);
            this.gcLoaiQD1.Text = "";
            this.gcLoaiQD1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // gcLoaiQD2
            // 
            this.gcLoaiQD2.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Italic);
            this.gcLoaiQD2.LocationFloat = new DevExpress.Utils.PointFloat(1100F, 20F);
            this.gcLoaiQD2.Name = "gcLoaiQD2";
            this.gcLoaiQD2.SizeF = new System.Drawing.SizeF(495F, 36F);
            this.gcLoaiQD2.Text = "";
            this.gcLoaiQD2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.gcLoaiQD2.Multiline = true;
            // 
            // lblTieude
            // 
            this.lblTieude.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.lblTieude.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65F);
            this.lblTieude.Name = "lblTieude";
            this.lblTieude.SizeF = new System.Drawing.SizeF(1595F, 30F);
            this.lblTieude.Text = "";
            this.lblTieude.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNgayBC
            // 
            this.lblNgayBC.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Italic);
            this.lblNgayBC.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95F);
            this.lblNgayBC.Name = "lblNgayBC";
            this.lblNgayBC.SizeF = new System.Drawing.SizeF(1595F, 22F);
            this.lblNgayBC.Text = "";
            this.lblNgayBC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3,
            this.xrTable1,
            this.xrTable2,
            this.xrTable4,
            this.xrTable9,
            this.xrTable10});
            this.PageHeader.HeightF = 75F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(60F, 75F);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.gcNgayGS});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            this.gcNgayGS.Name = "gcNgayGS";
            this.gcNgayGS.Text = "";
            this.gcNgayGS.Weight = 1D;
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable1.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(60F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(115F, 25F);
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.gcChungtu});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            this.gcChungtu.Name = "gcChungtu";
            this.gcChungtu.Text = "";
            this.gcChungtu.Weight = 1D;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(60F, 25F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(115F, 50F);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.gcSoCT,
            this.gcNgayCT});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            this.gcSoCT.Name = "gcSoCT";
            this.gcSoCT.Text = "";
            this.gcSoCT.Weight = 55D;
            this.gcNgayCT.Name = "gcNgayCT";
            this.gcNgayCT.Text = "";
            this.gcNgayCT.Weight = 60D;
            // 
            // xrTable4
            // 
            this.xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable4.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(175F, 0F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable4.SizeF = new System.Drawing.SizeF(200F, 75F);
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.gcDesc});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            this.gcDesc.Name = "gcDesc";
            this.gcDesc.Text = "";
            this.gcDesc.Weight = 1D;
            // 
            // xrTable9
            // 
            this.xrTable9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable9.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Bold);
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(375F, 0F);
            this.xrTable9.Name = "xrTable9";
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow9});
            this.xrTable9.SizeF = new System.Drawing.SizeF(1220F, 25F);
            this.xrTable9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.gcTonghop,
            this.gcChitiet});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            this.gcTonghop.Name = "gcTonghop";
            this.gcTonghop.Text = "";
            this.gcTonghop.Weight = 170D;
            this.gcChitiet.Name = "gcChitiet";
            this.gcChitiet.Text = "";
            this.gcChitiet.Weight = 1050D;
            // 
            // xrTable10
            // 
            this.xrTable10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable10.Font = new System.Drawing.Font("Times New Roman", 7F, System.Drawing.FontStyle.Bold);
            this.xrTable10.LocationFloat = new DevExpress.Utils.PointFloat(375F, 25F);
            this.xrTable10.Name = "xrTable10";
            this.xrTable10.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10});
            this.xrTable10.SizeF = new System.Drawing.SizeF(1220F, 50F);
            this.xrTable10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.gcNO,
            this.gcCO,
            this.tk1,
            this.tk2,
            this.tk3,
            this.tk4,
            this.tk5,
            this.tk6,
            this.tk7,
            this.tk8,
            this.tk9,
            this.tk10,
            this.tk11,
            this.tk12,
            this.tk13,
            this.tk14,
            this.tk15,
            this.tk16,
            this.tk17,
            this.tk18,
            this.tk19,
            this.tk20,
            this.tk21,
            this.tk22,
            this.tk23,
            this.tk24,
            this.tk25,
            this.tk26,
            this.tk27,
            this.tk28,
            this.tk29,
            this.tk30,
            this.tk31,
            this.tk32,
            this.tk33,
            this.tk34,
            this.tk35,
            this.tk36,
            this.tk37,
            this.tk38,
            this.tk39,
            this.tk40,
            this.tk41,
            this.tk42,
            this.tk43,
            this.tk44,
            this.tk45,
            this.tk46,
            this.tk47,
            this.tk48,
            this.tk49,
            this.tk50});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            this.gcNO.Name = "gcNO";
            this.gcNO.Text = "";
            this.gcNO.Weight = 85D;
            this.gcCO.Name = "gcCO";
            this.gcCO.Text = "";
            this.gcCO.Weight = 85D;
            this.tk1.Name = "tk1";
            this.tk1.Text = "";
            this.tk1.Weight = 21D;
            this.tk2.Name = "tk2";
            this.tk2.Text = "";
            this.tk2.Weight = 21D;
            this.tk3.Name = "tk3";
            this.tk3.Text = "";
            this.tk3.Weight = 21D;
            this.tk4.Name = "tk4";
            this.tk4.Text = "";
            this.tk4.Weight = 21D;
            this.tk5.Name = "tk5";
            this.tk5.Text = "";
            this.tk5.Weight = 21D;
            this.tk6.Name = "tk6";
            this.tk6.Text = "";
            this.tk6.Weight = 21D;
            this.tk7.Name = "tk7";
            this.tk7.Text = "";
            this.tk7.Weight = 21D;
            this.tk8.Name = "tk8";
            this.tk8.Text = "";
            this.tk8.Weight = 21D;
            this.tk9.Name = "tk9";
            this.tk9.Text = "";
            this.tk9.Weight = 21D;
            this.tk10.Name = "tk10";
            this.tk10.Text = "";
            this.tk10.Weight = 21D;
            this.tk11.Name = "tk11";
            this.tk11.Text = "";
            this.tk11.Weight = 21D;
            this.tk12.Name = "tk12";
            this.tk12.Text = "";
            this.tk12.Weight = 21D;
            this.tk13.Name = "tk13";
            this.tk13.Text = "";
            this.tk13.Weight = 21D;
            this.tk14.Name = "tk14";
            this.tk14.Text = "";
            this.tk14.Weight = 21D;
            this.tk15.Name = "tk15";
            this.tk15.Text = "";
            this.tk15.Weight = 21D;
            this.tk16.Name = "tk16";
            this.tk16.Text = "";
            this.tk16.Weight = 21D;
            this.tk17.Name = "tk17";
            this.tk17.Text = "";
            this.tk17.Weight = 21D;
            this.tk18.Name = "tk18";
            this.tk18.Text = "";
            this.tk18.Weight = 21D;
            this.tk19.Name = "tk19";
            this.tk19.Text = "";
            this.tk19.Weight = 21D;
            this.tk20.Name = "tk20";
            this.tk20.Text = "";
            this.tk20.Weight = 21D;
            this.tk21.Name = "tk21";
            this.tk21.Text = "";
            this.tk21.Weight = 21D;
            this.tk22.Name = "tk22";
            this.tk22.Text = "";
            this.tk22.Weight = 21D;
            this.tk23.Name = "tk23";
            this.tk23.Text = "";
            this.tk23.Weight = 21D;
            this.tk24.Name = "tk24";
            this.tk24.Text = "";
            this.tk24.Weight = 21D;
            this.tk25.Name = "tk25";
            this.tk25.Text = "";
            this.tk25.Weight = 21D;
            this.tk26.Name = "tk26";
            this.tk26.Text = "";
            this.tk26.Weight = 21D;
            this.tk27.Name = "tk27";
            this.tk27.Text = "";
            this.tk27.Weight = 21D;
            this.tk28.Name = "tk28";
            this.tk28.Text = "";
            this.tk28.Weight = 21D;
            this.tk29.Name = "tk29";
            this.tk29.Text = "";
            this.tk29.Weight = 21D;
            this.tk30.Name = "tk30";
            this.tk30.Text = "";
            this.tk30.Weight = 21D;
            this.tk31.Name = "tk31";
            this.tk31.Text = "";
            this.tk31.Weight = 21D;
            this.tk32.Name = "tk32";
            this.tk32.Text = "";
            this.tk32.Weight = 21D;
            this.tk33.Name = "tk33";
            this.tk33.Text = "";
            this.tk33.Weight = 21D;
            this.tk34.Name = "tk34";
            this.tk34.Text = "";
            this.tk34.Weight = 21D;
            this.tk35.Name = "tk35";
            this.tk35.Text = "";
            this.tk35.Weight = 21D;
            this.tk36.Name = "tk36";
            this.tk36.Text = "";
            this.tk36.Weight = 21D;
            this.tk37.Name = "tk37";
            this.tk37.Text = "";
            this.tk37.Weight = 21D;
            this.tk38.Name = "tk38";
            this.tk38.Text = "";
            this.tk38.Weight = 21D;
            this.tk39.Name = "tk39";
            this.tk39.Text = "";
            this.tk39.Weight = 21D;
            this.tk40.Name = "tk40";
            this.tk40.Text = "";
            this.tk40.Weight = 21D;
            this.tk41.Name = "tk41";
            this.tk41.Text = "";
            this.tk41.Weight = 21D;
            this.tk42.Name = "tk42";
            this.tk42.Text = "";
            this.tk42.Weight = 21D;
            this.tk43.Name = "tk43";
            this.tk43.Text = "";
            this.tk43.Weight = 21D;
            this.tk44.Name = "tk44";
            this.tk44.Text = "";
            this.tk44.Weight = 21D;
            this.tk45.Name = "tk45";
            this.tk45.Text = "";
            this.tk45.Weight = 21D;
            this.tk46.Name = "tk46";
            this.tk46.Text = "";
            this.tk46.Weight = 21D;
            this.tk47.Name = "tk47";
            this.tk47.Text = "";
            this.tk47.Weight = 21D;
            this.tk48.Name = "tk48";
            this.tk48.Text = "";
            this.tk48.Weight = 21D;
            this.tk49.Name = "tk49";
            this.tk49.Text = "";
            this.tk49.Weight = 21D;
            this.tk50.Name = "tk50";
            this.tk50.Text = "";
            this.tk50.Weight = 21D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable11});
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            // 
            // xrTable11
            // 
            this.xrTable11.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTable11.Font = new System.Drawing.Font("Times New Roman", 7F);
            this.xrTable11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable11.Name = "xrTable11";
            this.xrTable11.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow11});
            this.xrTable11.SizeF = new System.Drawing.SizeF(1595F, 20F);
            this.xrTable11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell17,
            this.xrTableCell18,
            this.txtTien1,
            this.txtTien2,
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell26,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell7,
            this.xrTableCell13,
            this.xrTableCell4,
            this.xrTableCell1,
            this.xrTableCell16,
            this.xrTableCell25,
            this.xrTableCell24,
            this.xrTableCell23,
            this.xrTableCell27,
            this.xrTableCell32,
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell3,
            this.xrTableCell9,
            this.xrTableCell91,
            this.xrTableCell87,
            this.xrTableCell90,
            this.xrTableCell88,
            this.xrTableCell89,
            this.xrTableCell57,
            this.xrTableCell85,
            this.xrTableCell86,
            this.xrTableCell60,
            this.xrTableCell61,
            this.xrTableCell62,
            this.xrTableCell58,
            this.xrTableCell71,
            this.xrTableCell74,
            this.xrTableCell75,
            this.xrTableCell72,
            this.xrTableCell76,
            this.xrTableCell73,
            this.xrTableCell77,
            this.xrTableCell59,
            this.xrTableCell78,
            this.xrTableCell70,
            this.xrTableCell79,
            this.xrTableCell67,
            this.xrTableCell80,
            this.xrTableCell68,
            this.xrTableCell81});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.NGAYGS", "{0:dd/MM/yyyy}")});
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell14.Text = "";
            this.xrTableCell14.Weight = 60D;
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.SOCT", "")});
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Text = "";
            this.xrTableCell15.Weight = 55D;
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.NGAYCT", "{0:dd/MM/yyyy}")});
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell17.Text = "";
            this.xrTableCell17.Weight = 60D;
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.NOI_DUNG", "")});
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell18.Text = "";
            this.xrTableCell18.Weight = 200D;
            this.txtTien1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.TIEN_NO", "{0:#,#}")});
            this.txtTien1.Name = "txtTien1";
            this.txtTien1.Text = "";
            this.txtTien1.Weight = 85D;
            this.txtTien2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.TIEN_CO", "{0:#,#}")});
            this.txtTien2.Name = "txtTien2";
            this.txtTien2.Text = "";
            this.txtTien2.Weight = 85D;
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien1", "{0:#,#}")});
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "";
            this.xrTableCell19.Weight = 21D;
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien2", "{0:#,#}")});
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "";
            this.xrTableCell20.Weight = 21D;
            this.xrTableCell21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien3", "{0:#,#}")});
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "";
            this.xrTableCell21.Weight = 21D;
            this.xrTableCell22.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien4", "{0:#,#}")});
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "";
            this.xrTableCell22.Weight = 21D;
            this.xrTableCell26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien5", "{0:#,#}")});
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Text = "";
            this.xrTableCell26.Weight = 21D;
            this.xrTableCell28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien6", "{0:#,#}")});
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "";
            this.xrTableCell28.Weight = 21D;
            this.xrTableCell29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien7", "{0:#,#}")});
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Text = "";
            this.xrTableCell29.Weight = 21D;
            this.xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien8", "{0:#,#}")});
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Text = "";
            this.xrTableCell30.Weight = 21D;
            this.xrTableCell31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien9", "{0:#,#}")});
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Text = "";
            this.xrTableCell31.Weight = 21D;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien10", "{0:#,#}")});
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "";
            this.xrTableCell7.Weight = 21D;
            this.xrTableCell13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien11", "{0:#,#}")});
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "";
            this.xrTableCell13.Weight = 21D;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien12", "{0:#,#}")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "";
            this.xrTableCell4.Weight = 21D;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien13", "{0:#,#}")});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "";
            this.xrTableCell1.Weight = 21D;
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien14", "{0:#,#}")});
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "";
            this.xrTableCell16.Weight = 21D;
            this.xrTableCell25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien15", "{0:#,#}")});
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "";
            this.xrTableCell25.Weight = 21D;
            this.xrTableCell24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien16", "{0:#,#}")});
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "";
            this.xrTableCell24.Weight = 21D;
            this.xrTableCell23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien17", "{0:#,#}")});
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "";
            this.xrTableCell23.Weight = 21D;
            this.xrTableCell27.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien18", "{0:#,#}")});
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "";
            this.xrTableCell27.Weight = 21D;
            this.xrTableCell32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien19", "{0:#,#}")});
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "";
            this.xrTableCell32.Weight = 21D;
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien20", "{0:#,#}")});
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Text = "";
            this.xrTableCell33.Weight = 21D;
            this.xrTableCell34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien21", "{0:#,#}")});
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Text = "";
            this.xrTableCell34.Weight = 21D;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien22", "{0:#,#}")});
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "";
            this.xrTableCell3.Weight = 21D;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien23", "{0:#,#}")});
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "";
            this.xrTableCell9.Weight = 21D;
            this.xrTableCell91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien24", "{0:#,#}")});
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Text = "";
            this.xrTableCell91.Weight = 21D;
            this.xrTableCell87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien25", "{0:#,#}")});
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Text = "";
            this.xrTableCell87.Weight = 21D;
            this.xrTableCell90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien26", "{0:#,#}")});
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Text = "";
            this.xrTableCell90.Weight = 21D;
            this.xrTableCell88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien27", "{0:#,#}")});
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Text = "";
            this.xrTableCell88.Weight = 21D;
            this.xrTableCell89.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien28", "{0:#,#}")});
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Text = "";
            this.xrTableCell89.Weight = 21D;
            this.xrTableCell57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien29", "{0:#,#}")});
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Text = "";
            this.xrTableCell57.Weight = 21D;
            this.xrTableCell85.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien30", "{0:#,#}")});
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Text = "";
            this.xrTableCell85.Weight = 21D;
            this.xrTableCell86.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien31", "{0:#,#}")});
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Text = "";
            this.xrTableCell86.Weight = 21D;
            this.xrTableCell60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien32", "{0:#,#}")});
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Text = "";
            this.xrTableCell60.Weight = 21D;
            this.xrTableCell61.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien33", "{0:#,#}")});
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Text = "";
            this.xrTableCell61.Weight = 21D;
            this.xrTableCell62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien34", "{0:#,#}")});
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Text = "";
            this.xrTableCell62.Weight = 21D;
            this.xrTableCell58.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien35", "{0:#,#}")});
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Text = "";
            this.xrTableCell58.Weight = 21D;
            this.xrTableCell71.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien36", "{0:#,#}")});
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Text = "";
            this.xrTableCell71.Weight = 21D;
            this.xrTableCell74.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien37", "{0:#,#}")});
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Text = "";
            this.xrTableCell74.Weight = 21D;
            this.xrTableCell75.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien38", "{0:#,#}")});
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Text = "";
            this.xrTableCell75.Weight = 21D;
            this.xrTableCell72.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien39", "{0:#,#}")});
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Text = "";
            this.xrTableCell72.Weight = 21D;
            this.xrTableCell76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien40", "{0:#,#}")});
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Text = "";
            this.xrTableCell76.Weight = 21D;
            this.xrTableCell73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien41", "{0:#,#}")});
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Text = "";
            this.xrTableCell73.Weight = 21D;
            this.xrTableCell77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien42", "{0:#,#}")});
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Text = "";
            this.xrTableCell77.Weight = 21D;
            this.xrTableCell59.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien43", "{0:#,#}")});
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Text = "";
            this.xrTableCell59.Weight = 21D;
            this.xrTableCell78.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien44", "{0:#,#}")});
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Text = "";
            this.xrTableCell78.Weight = 21D;
            this.xrTableCell70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien45", "{0:#,#}")});
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Text = "";
            this.xrTableCell70.Weight = 21D;
            this.xrTableCell79.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien46", "{0:#,#}")});
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Text = "";
            this.xrTableCell79.Weight = 21D;
            this.xrTableCell67.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien47", "{0:#,#}")});
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Text = "";
            this.xrTableCell67.Weight = 21D;
            this.xrTableCell80.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien48", "{0:#,#}")});
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Text = "";
            this.xrTableCell80.Weight = 21D;
            this.xrTableCell68.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien49", "{0:#,#}")});
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Text = "";
            this.xrTableCell68.Weight = 21D;
            this.xrTableCell81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien50", "{0:#,#}")});
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Text = "";
            this.xrTableCell81.Weight = 21D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable12,
            this.lblNgaythang,
            this.lblNguoilap,
            this.lblKy_hoten2,
            this.xrLabel4,
            this.lblThu_Truong,
            this.lblKy_hotendau,
            this.xrLabel9});
            this.ReportFooter.HeightF = 180F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrTable12
            // 
            this.xrTable12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable12.Font = new System.Drawing.Font("Times New Roman", 7F, System.Drawing.FontStyle.Bold);
            this.xrTable12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable12.Name = "xrTable12";
            this.xrTable12.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow12});
            this.xrTable12.SizeF = new System.Drawing.SizeF(1595F, 20F);
            this.xrTable12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell63,
            this.lblTongcong,
            this.txtNoT,
            this.txtCoT,
            this.xrTableCell82,
            this.xrTableCell69,
            this.xrTableCell83,
            this.xrTableCell64,
            this.xrTableCell84,
            this.xrTableCell65,
            this.xrTableCell66,
            this.xrTableCell92,
            this.xrTableCell98,
            this.xrTableCell99,
            this.xrTableCell100,
            this.xrTableCell101,
            this.xrTableCell103,
            this.xrTableCell104,
            this.xrTableCell93,
            this.xrTableCell94,
            this.xrTableCell97,
            this.xrTableCell102,
            this.xrTableCell108,
            this.xrTableCell107,
            this.xrTableCell106,
            this.xrTableCell105,
            this.xrTableCell131,
            this.xrTableCell130,
            this.xrTableCell129,
            this.xrTableCell135,
            this.xrTableCell134,
            this.xrTableCell133,
            this.xrTableCell132,
            this.xrTableCell136,
            this.xrTableCell137,
            this.xrTableCell138,
            this.xrTableCell139,
            this.xrTableCell144,
            this.xrTableCell140,
            this.xrTableCell143,
            this.xrTableCell142,
            this.xrTableCell141,
            this.xrTableCell145,
            this.xrTableCell146,
            this.xrTableCell147,
            this.xrTableCell148,
            this.xrTableCell150,
            this.xrTableCell149,
            this.xrTableCell152,
            this.xrTableCell151,
            this.xrTableCell154,
            this.xrTableCell153,
            this.xrTableCell155,
            this.xrTableCell156});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Text = "";
            this.xrTableCell63.Weight = 60D;
            this.lblTongcong.Name = "lblTongcong";
            this.lblTongcong.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.lblTongcong.Text = "";
            this.lblTongcong.Weight = 315D;
            this.txtNoT.Name = "txtNoT";
            this.txtNoT.Text = "";
            this.txtNoT.Weight = 85D;
            this.txtCoT.Name = "txtCoT";
            this.txtCoT.Text = "";
            this.txtCoT.Weight = 85D;
            this.xrTableCell82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien1", "")});
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell82.Text = "";
            this.xrTableCell82.Weight = 21D;
            this.xrTableCell69.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien2", "")});
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell69.Text = "";
            this.xrTableCell69.Weight = 21D;
            this.xrTableCell83.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien3", "")});
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell83.Text = "";
            this.xrTableCell83.Weight = 21D;
            this.xrTableCell64.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien4", "")});
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell64.Text = "";
            this.xrTableCell64.Weight = 21D;
            this.xrTableCell84.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien5", "")});
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell84.Text = "";
            this.xrTableCell84.Weight = 21D;
            this.xrTableCell65.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien6", "")});
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell65.Text = "";
            this.xrTableCell65.Weight = 21D;
            this.xrTableCell66.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien7", "")});
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell66.Text = "";
            this.xrTableCell66.Weight = 21D;
            this.xrTableCell92.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien8", "")});
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell92.Text = "";
            this.xrTableCell92.Weight = 21D;
            this.xrTableCell98.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien9", "")});
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell98.Text = "";
            this.xrTableCell98.Weight = 21D;
            this.xrTableCell99.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien10", "")});
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell99.Text = "";
            this.xrTableCell99.Weight = 21D;
            this.xrTableCell100.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien11", "")});
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell100.Text = "";
            this.xrTableCell100.Weight = 21D;
            this.xrTableCell101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien12", "")});
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell101.Text = "";
            this.xrTableCell101.Weight = 21D;
            this.xrTableCell103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien13", "")});
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell103.Text = "";
            this.xrTableCell103.Weight = 21D;
            this.xrTableCell104.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien14", "")});
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell104.Text = "";
            this.xrTableCell104.Weight = 21D;
            this.xrTableCell93.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien15", "")});
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell93.Text = "";
            this.xrTableCell93.Weight = 21D;
            this.xrTableCell94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien16", "")});
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell94.Text = "";
            this.xrTableCell94.Weight = 21D;
            this.xrTableCell97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien17", "")});
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell97.Text = "";
            this.xrTableCell97.Weight = 21D;
            this.xrTableCell102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien18", "")});
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell102.Text = "";
            this.xrTableCell102.Weight = 21D;
            this.xrTableCell108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien19", "")});
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell108.Text = "";
            this.xrTableCell108.Weight = 21D;
            this.xrTableCell107.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien20", "")});
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell107.Text = "";
            this.xrTableCell107.Weight = 21D;
            this.xrTableCell106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien21", "")});
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell106.Text = "";
            this.xrTableCell106.Weight = 21D;
            this.xrTableCell105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien22", "")});
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell105.Text = "";
            this.xrTableCell105.Weight = 21D;
            this.xrTableCell131.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien23", "")});
            this.xrTableCell131.Name = "xrTableCell131";
            this.xrTableCell131.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell131.Text = "";
            this.xrTableCell131.Weight = 21D;
            this.xrTableCell130.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien24", "")});
            this.xrTableCell130.Name = "xrTableCell130";
            this.xrTableCell130.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell130.Text = "";
            this.xrTableCell130.Weight = 21D;
            this.xrTableCell129.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien25", "")});
            this.xrTableCell129.Name = "xrTableCell129";
            this.xrTableCell129.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell129.Text = "";
            this.xrTableCell129.Weight = 21D;
            this.xrTableCell135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien26", "")});
            this.xrTableCell135.Name = "xrTableCell135";
            this.xrTableCell135.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell135.Text = "";
            this.xrTableCell135.Weight = 21D;
            this.xrTableCell134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien27", "")});
            this.xrTableCell134.Name = "xrTableCell134";
            this.xrTableCell134.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell134.Text = "";
            this.xrTableCell134.Weight = 21D;
            this.xrTableCell133.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien28", "")});
            this.xrTableCell133.Name = "xrTableCell133";
            this.xrTableCell133.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell133.Text = "";
            this.xrTableCell133.Weight = 21D;
            this.xrTableCell132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien29", "")});
            this.xrTableCell132.Name = "xrTableCell132";
            this.xrTableCell132.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell132.Text = "";
            this.xrTableCell132.Weight = 21D;
            this.xrTableCell136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien30", "")});
            this.xrTableCell136.Name = "xrTableCell136";
            this.xrTableCell136.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell136.Text = "";
            this.xrTableCell136.Weight = 21D;
            this.xrTableCell137.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien31", "")});
            this.xrTableCell137.Name = "xrTableCell137";
            this.xrTableCell137.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell137.Text = "";
            this.xrTableCell137.Weight = 21D;
            this.xrTableCell138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien32", "")});
            this.xrTableCell138.Name = "xrTableCell138";
            this.xrTableCell138.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell138.Text = "";
            this.xrTableCell138.Weight = 21D;
            this.xrTableCell139.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien33", "")});
            this.xrTableCell139.Name = "xrTableCell139";
            this.xrTableCell139.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell139.Text = "";
            this.xrTableCell139.Weight = 21D;
            this.xrTableCell144.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien34", "")});
            this.xrTableCell144.Name = "xrTableCell144";
            this.xrTableCell144.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell144.Text = "";
            this.xrTableCell144.Weight = 21D;
            this.xrTableCell140.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien35", "")});
            this.xrTableCell140.Name = "xrTableCell140";
            this.xrTableCell140.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell140.Text = "";
            this.xrTableCell140.Weight = 21D;
            this.xrTableCell143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien36", "")});
            this.xrTableCell143.Name = "xrTableCell143";
            this.xrTableCell143.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell143.Text = "";
            this.xrTableCell143.Weight = 21D;
            this.xrTableCell142.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien37", "")});
            this.xrTableCell142.Name = "xrTableCell142";
            this.xrTableCell142.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell142.Text = "";
            this.xrTableCell142.Weight = 21D;
            this.xrTableCell141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien38", "")});
            this.xrTableCell141.Name = "xrTableCell141";
            this.xrTableCell141.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell141.Text = "";
            this.xrTableCell141.Weight = 21D;
            this.xrTableCell145.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien39", "")});
            this.xrTableCell145.Name = "xrTableCell145";
            this.xrTableCell145.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell145.Text = "";
            this.xrTableCell145.Weight = 21D;
            this.xrTableCell146.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien40", "")});
            this.xrTableCell146.Name = "xrTableCell146";
            this.xrTableCell146.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell146.Text = "";
            this.xrTableCell146.Weight = 21D;
            this.xrTableCell147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien41", "")});
            this.xrTableCell147.Name = "xrTableCell147";
            this.xrTableCell147.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell147.Text = "";
            this.xrTableCell147.Weight = 21D;
            this.xrTableCell148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien42", "")});
            this.xrTableCell148.Name = "xrTableCell148";
            this.xrTableCell148.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell148.Text = "";
            this.xrTableCell148.Weight = 21D;
            this.xrTableCell150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien43", "")});
            this.xrTableCell150.Name = "xrTableCell150";
            this.xrTableCell150.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell150.Text = "";
            this.xrTableCell150.Weight = 21D;
            this.xrTableCell149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien44", "")});
            this.xrTableCell149.Name = "xrTableCell149";
            this.xrTableCell149.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell149.Text = "";
            this.xrTableCell149.Weight = 21D;
            this.xrTableCell152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien45", "")});
            this.xrTableCell152.Name = "xrTableCell152";
            this.xrTableCell152.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell152.Text = "";
            this.xrTableCell152.Weight = 21D;
            this.xrTableCell151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien46", "")});
            this.xrTableCell151.Name = "xrTableCell151";
            this.xrTableCell151.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell151.Text = "";
            this.xrTableCell151.Weight = 21D;
            this.xrTableCell154.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien47", "")});
            this.xrTableCell154.Name = "xrTableCell154";
            this.xrTableCell154.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell154.Text = "";
            this.xrTableCell154.Weight = 21D;
            this.xrTableCell153.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien48", "")});
            this.xrTableCell153.Name = "xrTableCell153";
            this.xrTableCell153.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell153.Text = "";
            this.xrTableCell153.Weight = 21D;
            this.xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien49", "")});
            this.xrTableCell155.Name = "xrTableCell155";
            this.xrTableCell155.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell155.Text = "";
            this.xrTableCell155.Weight = 21D;
            this.xrTableCell156.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptSONKC_Mau3.Tien50", "")});
            this.xrTableCell156.Name = "xrTableCell156";
            this.xrTableCell156.Summary = new DevExpress.XtraReports.UI.XRSummary(DevExpress.XtraReports.UI.SummaryRunning.Report, DevExpress.XtraReports.UI.SummaryFunc.Sum, "{0:#,#}");
            this.xrTableCell156.Text = "";
            this.xrTableCell156.Weight = 21D;
            // 
            // lblNgaythang
            // 
            this.lblNgaythang.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic);
            this.lblNgaythang.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 30F);
            this.lblNgaythang.Name = "lblNgaythang";
            this.lblNgaythang.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.lblNgaythang.Text = "";
            this.lblNgaythang.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblNguoilap
            // 
            this.lblNguoilap.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.lblNguoilap.LocationFloat = new DevExpress.Utils.PointFloat(100F, 52F);
            this.lblNguoilap.Name = "lblNguoilap";
            this.lblNguoilap.SizeF = new System.Drawing.SizeF(300F, 20F);
            this.lblNguoilap.Text = "";
            this.lblNguoilap.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblKy_hoten2
            // 
            this.lblKy_hoten2.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Italic);
            this.lblKy_hoten2.LocationFloat = new DevExpress.Utils.PointFloat(100F, 72F);
            this.lblKy_hoten2.Name = "lblKy_hoten2";
            this.lblKy_hoten2.SizeF = new System.Drawing.SizeF(300F, 20F);
            this.lblKy_hoten2.Text = "";
            this.lblKy_hoten2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(100F, 150F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(300F, 20F);
            this.xrLabel4.Text = "";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptDonVi.Nguoi_Lap")});
            // 
            // lblThu_Truong
            // 
            this.lblThu_Truong.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.lblThu_Truong.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 52F);
            this.lblThu_Truong.Name = "lblThu_Truong";
            this.lblThu_Truong.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.lblThu_Truong.Text = "";
            this.lblThu_Truong.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblKy_hotendau
            // 
            this.lblKy_hotendau.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Italic);
            this.lblKy_hotendau.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 72F);
            this.lblKy_hotendau.Name = "lblKy_hotendau";
            this.lblKy_hotendau.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.lblKy_hotendau.Text = "";
            this.lblKy_hotendau.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1195F, 150F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.xrLabel9.Text = "";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "rptDonVi.GiamDoc")});
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 30F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1395F, 5F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // dsReport1
            // 
            this.dsReport1.DataSetName = "dsReport";
            // 
            // rptSONKC_MAU3
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageHeader,
            this.ReportFooter});
            this.DataMember = "rptSONKC_Mau3";
            this.DataSource = this.dsReport1;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(30, 29, 30, 30);
            this.PageHeight = 1169;
            this.PageWidth = 1654;
            this.PaperKind = System.Drawing.Printing.PaperKind.A3;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
