using System;
using DevExpress.XtraReports.UI;
using MIVAVEL.utilities;

namespace MIVAVEL.Reports
{
    public partial class rptBiaBCTC : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the cover page: designer defaults, then any saved .repx layout, then localized
        /// captions and company and year data last so a loaded layout cannot replace them.
        /// </summary>
        public rptBiaBCTC()
        {
            InitializeComponent();
            // Must precede RefreshNgonNgu so the resource lookups use the chosen culture; this
            // changes the UI culture of the whole calling thread.
            System.Threading.Thread.CurrentThread.CurrentUICulture = BienTc.ci;

            String reset = "rptBiaBCTC.repx";
            // Loading a layout replaces the captions, so the localized captions, company name,
            // address, tax code and year are set after it.
            if (Config.rep_exits(reset))
                this.LoadLayout(BienTc.layout_dir + "\\" + reset);
            RefreshNgonNgu();

            lblNam.Text = BienTc.rm.GetString("tl_nam") + ": " + BienTc.namLamViec;
            lblTenCty.Text = BienTc.TEN_DV;
            lblDiachi.Text = BienTc.Dia_chi;
            lblMST.Text = BienTc.rm.GetString("lblMST") + " " + BienTc.MST_DV;
        }

        private void RefreshNgonNgu()
        {
            lblTieude.Text = BienTc.rm.GetString("rep_biaBCTC");
            lblTaikhoan1.Text = BienTc.rm.GetString("rep_biaBCTC_cdkt");
            lblTaikhoan2.Text = BienTc.rm.GetString("rep_biaBCTC_kqkd");
            lblTaikhoan3.Text = BienTc.rm.GetString("rep_biaBCTC_lctt");
            lblTaikhoan4.Text = BienTc.rm.GetString("rep_biaBCTC_tmbctc");
            lblTaikhoan5.Text = BienTc.rm.GetString("rep_biaBCTC_cdtk");
           
        }

    }
}
