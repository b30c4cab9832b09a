/*
 * Builds a report from one layout file: it loads that layout if present, fills a dataset through
 * two business-layer calls, then writes computed amounts and identity details into labels. For
 * each row of the rptTOKHAI table it reads Chitieu28 to Chitieu31, derives a "b" and a "d" amount
 * from each by fixed percentages, and totals the b, c and d columns into the Chitieu32 labels. The
 * report's own fields carry these values between steps. After the loop it loads the DONVI record
 * for BienTc.namLamViec, spreads its MST over one label per character and marks the LanKK box.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using MIVAVEL.Dal;
using DevExpress.XtraReports.Serialization;
using MIVAVEL.Bean;

namespace MIVAVEL.Reports
{
    public partial class rptTokhai_PRIRITIX : DevExpress.XtraReports.UI.XtraReport
    {
        private MIVAVEL.Bean.Report_BLL report_bll = new MIVAVEL.Bean.Report_BLL();
        public rptTokhai_PRIRITIX(int LanKK, DateTime tungay, DateTime denngay,
            decimal HoanKynay, decimal ThueVL, int LoaiBC, string KyBC, System.Data.SqlClient.SqlConnection conn)
        {
            InitializeComponent();
            // The UI culture is set before the layout is loaded and any label text is formatted,
            // so everything that follows runs under BienTc.ci.
            System.Threading.Thread.CurrentThread.CurrentUICulture = BienTc.ci;
            string tenreport = "rptVAT_Tokhai.repx";
            // The layout is replaced only when rep_exits reports the file; otherwise the layout
            // built by InitializeComponent stays.
            if (MIVAVEL.utilities.Config.rep_exits(tenreport))
            {
                this.LoadLayout(BienTc.layout_dir + "\\" + tenreport);
            }
            dsReport1 = report_bll.reportDungChung(dsReport1, "proc_baocao_Company_get_congchuoi", "rptDonVi", conn);
            // dsReport1 is replaced by the result of lamToKhai, and rptTOKHAI is read from that
            // dataset.
            dsReport1 = report_bll.lamToKhai(tungay, denngay, ThueVL, HoanKynay, conn);

            System.Data.DataTable data = dsReport1.rptTOKHAI;

            // Every row writes to the same labels, so with several rows the labels keep only the
            // last row's values; with no rows they keep their layout text.
            foreach (System.Data.DataRow row in data.Rows)
            {
                // Each cell goes through ToString, then Parse as decimalType, then
                // Convert.ToDecimal. Example: Chitieu28 = 1,000,000 gives b = 10,000 (1%), c =
                // 1,000,000 and d = 5,000 (half of b).
                chitieu28a = Convert.ToDecimal(CommonFunctions.Parse(row["Chitieu28"].ToString(), DataType.decimalType));
                a28 = chitieu28a * 1 / 100;
                chitieu28b = a28;
                lblchitieu28b.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu28b.ToString(), DataType.decimalType)), "###,##0");
                chitieu28c = chitieu28a;
                b28 = a28 / 2;
                chitieu28d = b28;
                lblchitiet28cDT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu28c.ToString(), DataType.decimalType)), "###,##0");
                lblChitieu28d.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu28d.ToString(), DataType.decimalType)), "###,##0");
                lblChitieu28DT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(row["Chitieu28"].ToString(), DataType.decimalType)), "###,##0");

                chitieu29a = Convert.ToDecimal(CommonFunctions.Parse(row["Chitieu29"].ToString(), DataType.decimalType));
                // Example: Chitieu29 = 1,000,000 gives b = 50,000 (5%).
                a29 = chitieu29a * 5 / 100;
                chitieu29b = a29;
                lblchitieu29b.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu29b.ToString(), DataType.decimalType)), "###,##0");
                chitieu29c = chitieu29a;
                // Unlike the other groups, d is taken from the base amount rather than from half
                // of b. Example: 1,000,000 gives d = 20,000.
                b29 = chitieu29a * 2 / 100;
                chitieu29d = b29;
                lblchitiet29cDT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu29c.ToString(), DataType.decimalType)), "###,##0");
                lblChitieu29d.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu29d.ToString(), DataType.decimalType)), "###,##0");
                lblChitieu29DT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(row["Chitieu29"].ToString(), DataType.decimalType)), "###,##0");

                chitieu30a = Convert.ToDecimal(CommonFunctions.Parse(row["Chitieu30"].ToString(), DataType.decimalType));
                // Example: Chitieu30 = 1,000,000 gives b = 30,000 (3%) and d = 15,000.
                a30 = chitieu30a * 3 / 100;
                chitieu30b = a30;
                lblchitieu30b.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu30b.ToString(), DataType.decimalType)), "###,##0");
                chitieu30c = chitieu30a;
                b30 = a30 / 2;
                chitieu30d = b30;
                lblchitiet30cDT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu30c.ToString(), DataType.decimalType)), "###,##0");
                lblChitieu30d.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu30d.ToString(), DataType.decimalType)), "###,##0");
                lblChitieu30DT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(row["Chitieu30"].ToString(), DataType.decimalType)), "###,##0");

                chitieu31a = Convert.ToDecimal(CommonFunctions.Parse(row["Chitieu31"].ToString(), DataType.decimalType));
                // Example: Chitieu31 = 1,000,000 gives b = 20,000 (2%) and d = 10,000.
                a31 = chitieu31a * 2 / 100;
                chitieu31b = a31;
                lblchitieu31b.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu31b.ToString(), DataType.decimalType)), "###,##0");
                chitieu31c = chitieu31a;
                b31 = a31 / 2;
                chitieu31d = b31;
                lblchitiet31cDT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu31c.ToString(), DataType.decimalType)), "###,##0");
                lblChitieu31d.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu31d.ToString(), DataType.decimalType)), "###,##0");
                lblChitieu31DT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(row["Chitieu31"].ToString(), DataType.decimalType)), "###,##0");


                decimal chitieu32b = 0;
                // Adds the four b amounts from this row. With the examples above, 10,000 + 50,000
                // + 30,000 + 20,000 = 110,000.
                chitieu32b = chitieu28b + chitieu29b + chitieu30b + chitieu31b;
                lblchitieu32b.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu32b.ToString(), DataType.decimalType)), "###,##0");

                decimal chietu32c = 0;
                // Adds the four base amounts, which equal the c values, and writes the sum to
                // lblchitieu32cDT.
                chietu32c = chitieu28c + chitieu29c + chitieu30c + chitieu31c;
                lblchitieu32cDT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chietu32c.ToString(), DataType.decimalType)), "###,##0");

                decimal chitieu32d = 0;
                // With the examples above, the d total is 5,000 + 20,000 + 15,000 + 10,000 =
                // 50,000.
                chitieu32d = chitieu28d + chitieu29d + chitieu30d + chitieu31d;
                lblChitieu32d.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(chitieu32d.ToString(), DataType.decimalType)), "###,##0");
                // lblChitieu32DT shows the row's own Chitieu32 column, not the sum computed just
                // above.
                lblChitieu32DT.Text = CommonFunctions.formatNumber(Convert.ToDecimal(CommonFunctions.Parse(row["Chitieu32"].ToString(), DataType.decimalType)), "###,##0");
            }

            // Reads the DONVI record for BienTc.namLamViec, whose MST fills the per-character
            // labels below.
            MIVAVEL.Bean.DonVi_BLL donVi_BLL = new Bean.DonVi_BLL(); MIVAVEL.Bean.DONVI donvi = donVi_BLL.loadAll2(BienTc.namLamViec, conn);
            MIVAVEL.Dal.DLY_ThueDAL DlyThueDAL = new MIVAVEL.Dal.DLY_ThueDAL();
            DlyThueDAL.layTTDly(conn);
            lblKy.Text = KyBC;

            // The length is measured on the trimmed MST, but the characters are taken from the
            // untrimmed value.
            int dodaidv = donvi.MST.Trim().Length;
            // When the length is under 10, no MST label is set, and the ten labels keep their
            // layout text.
            if (dodaidv >= 10)
            {
                lblMST_DV01.Text = donvi.MST.Substring(0, 1);
                lblMST_DV02.Text = donvi.MST.Substring(1, 1);
                lblMST_DV03.Text = donvi.MST.Substring(2, 1);
                lblMST_DV04.Text = donvi.MST.Substring(3, 1);
                lblMST_DV05.Text = donvi.MST.Substring(4, 1);
                lblMST_DV06.Text = donvi.MST.Substring(5, 1);
                lblMST_DV07.Text = donvi.MST.Substring(6, 1);
                lblMST_DV08.Text = donvi.MST.Substring(7, 1);
                lblMST_DV09.Text = donvi.MST.Substring(8, 1);
                lblMST_DV10.Text = donvi.MST.Substring(9, 1);
            }
            // Characters 11 to 13 are written only when the trimmed length is at least 13. A
            // length of 10 to 12 fills just the first ten labels.
            if (dodaidv >= 13)
            {
                lblMST_DV11.Text = donvi.MST.Substring(10, 1);
                lblMST_DV12.Text = donvi.MST.Substring(11, 1);
                lblMST_DV13.Text = donvi.MST.Substring(12, 1);
            }
            // LanKK 0 puts "x" in lblLandau and clears lblLanBS. Any other value clears lblLandau
            // and shows the number, so LanKK = 2 shows "2" in lblLanBS.
            if (LanKK == 0)
            {
                lblLandau.Text = "x";
                lblLanBS.Text = "";
            }
            else
            {
                lblLandau.Text = "";
                lblLanBS.Text = LanKK.ToString();
            }
        }
    }
}
