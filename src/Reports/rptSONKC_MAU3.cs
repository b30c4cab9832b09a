/*
 * Declares the private controls and the dispose step of a DevExpress XtraReport subclass. Its
 * fields hold the report's bands: detail, top and bottom margin, report header, page header and
 * report footer. They also hold labels, a page-info control, a dsReport instance, one bool flag
 * and one int counter. Each table is an XRTable holding XRTableRow objects that hold XRTableCell
 * objects, so one cell field belongs to exactly one row of one table. Dispose releases the
 * components container and then hands off to the base report.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;

namespace MIVAVEL.Reports
{
    public partial class rptSONKC_MAU3 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Container whose contents are released in Dispose. It can be null, which is why Dispose
        /// checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// In XtraReports the detail band is printed once for each row of the report's data source,
        /// so controls placed in it repeat per record.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// Margin bands fill the space above and below each page's printable area.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// The report header band prints once, at the start of the whole report, not on every page.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblTieude;
        /// <summary>
        /// The page header band prints at the top of each page, so controls here repeat on every
        /// printed page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Each XRTable below is followed by its XRTableRow and then that row's XRTableCell fields.
        /// A cell only shows on the report once its row has been added to the table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell gcNgayGS;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell gcChungtu;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell gcSoCT;
        private DevExpress.XtraReports.UI.XRTableCell gcNgayCT;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell gcDesc;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell gcNO;
        private DevExpress.XtraReports.UI.XRTableCell gcCO;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell gcTonghop;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        /// <summary>
        /// txtTien2 and txtTien1 are table cells, not text boxes, so they carry the XRTableCell
        /// properties of their row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell txtTien2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell txtTien1;
        /// <summary>
        /// The report footer band prints once, after the last detail row. Controls here appear a
        /// single time at the end of the report.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Field of type dsReport. Dispose does not release it directly; it only disposes what
        /// components holds and then calls the base class.
        /// </summary>
        private dsReport dsReport1;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        /// <summary>
        /// lblTongcong is declared as a table cell, not as an XRLabel, despite its prefix.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell lblTongcong;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell txtNoT;
        private DevExpress.XtraReports.UI.XRTableCell txtCoT;
        private DevExpress.XtraReports.UI.XRLabel lblNgayBC;
        /// <summary>
        /// XRPageInfo renders page-related information such as the page number, computed by the
        /// report engine when it builds each page.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblKy_hotendau;
        private DevExpress.XtraReports.UI.XRLabel lblThu_Truong;
        private DevExpress.XtraReports.UI.XRLabel lblNgaythang;
        private DevExpress.XtraReports.UI.XRLabel lblKy_hoten2;
        private DevExpress.XtraReports.UI.XRLabel lblNguoilap;
        /// <summary>
        /// gcLoaiQD2 and gcLoaiQD1 are XRLabel controls, unlike the other gc-prefixed fields, which
        /// are XRTableCell. Code that treats all gc fields as cells would not apply to these two.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel gcLoaiQD2;
        private DevExpress.XtraReports.UI.XRLabel gcLoaiQD1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell gcChitiet;
        /// <summary>
        /// The tk-numbered cells cover every number from tk1 to tk50 exactly once, but are declared
        /// out of numeric order. Field order in C# has no effect on layout, so a cell's place on
        /// the page comes from the row that holds it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell tk20;
        private DevExpress.XtraReports.UI.XRTableCell tk36;
        private DevExpress.XtraReports.UI.XRTableCell tk44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell tk1;
        private DevExpress.XtraReports.UI.XRTableCell tk4;
        private DevExpress.XtraReports.UI.XRTableCell tk5;
        private DevExpress.XtraReports.UI.XRTableCell tk6;
        private DevExpress.XtraReports.UI.XRTableCell tk7;
        private DevExpress.XtraReports.UI.XRTableCell tk8;
        private DevExpress.XtraReports.UI.XRTableCell tk9;
        private DevExpress.XtraReports.UI.XRTableCell tk10;
        private DevExpress.XtraReports.UI.XRTableCell tk11;
        private DevExpress.XtraReports.UI.XRTableCell tk12;
        private DevExpress.XtraReports.UI.XRTableCell tk13;
        private DevExpress.XtraReports.UI.XRTableCell tk14;
        private DevExpress.XtraReports.UI.XRTableCell tk15;
        private DevExpress.XtraReports.UI.XRTableCell tk16;
        private DevExpress.XtraReports.UI.XRTableCell tk17;
        private DevExpress.XtraReports.UI.XRTableCell tk18;
        private DevExpress.XtraReports.UI.XRTableCell tk19;
        private DevExpress.XtraReports.UI.XRTableCell tk21;
        private DevExpress.XtraReports.UI.XRTableCell tk22;
        private DevExpress.XtraReports.UI.XRTableCell tk37;
        private DevExpress.XtraReports.UI.XRTableCell tk43;
        private DevExpress.XtraReports.UI.XRTableCell tk45;
        private DevExpress.XtraReports.UI.XRTableCell tk46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        private DevExpress.XtraReports.UI.XRTableCell tk47;
        private DevExpress.XtraReports.UI.XRTableCell tk50;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell70;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell79;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell67;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell81;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell65;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell66;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell tk2;
        private DevExpress.XtraReports.UI.XRTableCell tk3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTableCell tk23;
        private DevExpress.XtraReports.UI.XRTableCell tk24;
        private DevExpress.XtraReports.UI.XRTableCell tk25;
        private DevExpress.XtraReports.UI.XRTableCell tk26;
        private DevExpress.XtraReports.UI.XRTableCell tk27;
        private DevExpress.XtraReports.UI.XRTableCell tk28;
        private DevExpress.XtraReports.UI.XRTableCell tk29;
        private DevExpress.XtraReports.UI.XRTableCell tk30;
        private DevExpress.XtraReports.UI.XRTableCell tk31;
        private DevExpress.XtraReports.UI.XRTableCell tk32;
        private DevExpress.XtraReports.UI.XRTableCell tk33;
        private DevExpress.XtraReports.UI.XRTableCell tk34;
        private DevExpress.XtraReports.UI.XRTableCell tk35;
        private DevExpress.XtraReports.UI.XRTableCell tk38;
        private DevExpress.XtraReports.UI.XRTableCell tk39;
        private DevExpress.XtraReports.UI.XRTableCell tk40;
        private DevExpress.XtraReports.UI.XRTableCell tk41;
        private DevExpress.XtraReports.UI.XRTableCell tk42;
        private DevExpress.XtraReports.UI.XRTableCell tk48;
        private DevExpress.XtraReports.UI.XRTableCell tk49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell131;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell130;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell129;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell135;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell134;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell133;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell132;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell136;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell137;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell138;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell139;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell144;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell140;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell143;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell142;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell141;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell145;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell146;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell147;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell148;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell150;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell149;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell152;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell151;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell154;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell153;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell155;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell156;
        /// <summary>
        /// C# gives an unassigned bool field the value false, so isNonKTT reads false until some
        /// code in this class sets it.
        /// </summary>
        private bool isNonKTT;
        /// <summary>
        /// sotrang is an int field and starts at 0 until assigned.
        /// </summary>
        private int sotrang;

        /// <summary>
        /// Standard dispose pattern. disposing is true for an explicit Dispose call and false when
        /// reached from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only when disposing is true, since a finalizer must not
            // touch other managed objects. The null test avoids a NullReferenceException when no
            // container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so XtraReport frees its own resources even when
            // components is null. It comes after the container is released, so derived resources
            // go first.
            base.Dispose(disposing);
        }

    }
}
