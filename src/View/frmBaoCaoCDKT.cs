using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bang can doi ke toan (mnFRept_CandoiKT): table BangCDKT rebuilt from the chart (waiting_form job 9, or 11 under circular 133) and filled with the balances of the period (job 8, or job 12 keeping both sides of the partner and tax accounts); the account balances in the grid, the balance sheet from them (rptCDKT), shown or written for the tax declaration software (ModHTKK_v4.Ghi_200v4_01_CDKT_xml from a worksheet of its items).
    /// The dialog of frmBaoCaoKQHDSX with the circular, the two-sided balances and the grid.
    /// </summary>
    public class frmBaoCaoCDKT : frmBaoCaoKQHDSX
    {
        private RadioGroup rgCheDo = new RadioGroup { Name = "rgCheDo", Location = new System.Drawing.Point(12, 26), Size = new System.Drawing.Size(393, 26) };
        private CheckEdit chkLuongtinh = new CheckEdit { Name = "chkLuongtinh", Location = new System.Drawing.Point(12, 58), Size = new System.Drawing.Size(393, 19) };
        private GridControl gcCDKT = new GridControl { Name = "gcCDKT", Location = new System.Drawing.Point(6, 194), Size = new System.Drawing.Size(542, 250) };

        public frmBaoCaoCDKT(SqlConnection conn) : base(conn)
        {
            tieuDe = "mnFRept_CandoiKT";
            foreach (Control c in gcLoc.Controls) c.Top += 56;
            gcLoc.Height += 56;
            rgCheDo.Properties.Items.AddRange(new[] { new RadioGroupItem(0, "Thông tư 200"), new RadioGroupItem(1, "Thông tư 133") });
            rgCheDo.SelectedIndexChanged += (s, e) => sbtnHTKK.Enabled = rgCheDo.SelectedIndex == 0; // the balance sheet written for HTKK is the circular 200 one
            gcLoc.Controls.AddRange(new Control[] { rgCheDo, chkLuongtinh });
            GridView gvwCDKT = new GridView { Name = "gvwCDKT", GridControl = gcCDKT };
            gvwCDKT.OptionsView.ShowGroupPanel = false;
            gcCDKT.MainView = gvwCDKT;
            gcCDKT.ViewCollection.Add(gvwCDKT);
            Controls.Add(gcCDKT);
            ClientSize = new System.Drawing.Size(ClientSize.Width, 452);
        }

        protected override void napLoc()
        {
            base.napLoc();
            deTungay.DateTime = new System.DateTime(BienTc.namLamViec, 1, 1);
            rgCheDo.SelectedIndex = BienTc.loaiQD == "133" ? 1 : 0;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            chkLuongtinh.Text = BienTc.rm.GetString("chkLuongtinh");
        }

        protected override XtraReport lamBaoCao()
        {
            DataTable bang = lapBang();
            return bang == null ? null : new rptCDKT(bang, tuNgay, denNgay);
        }

        /// <summary>
        /// BangCDKT of the period: rebuilt (job 9, or 11 under circular 133), then filled (job 8,
        /// or job 12 with both sides of the partner and tax accounts); null when a job failed.
        /// </summary>
        private DataTable lapBang()
        {
            string tieude = BienTc.rm.GetString("mnFRept_CandoiKT") + " ...";
            waiting_form lamMoi = new waiting_form(tieude, tuNgay, denNgay, rgCheDo.SelectedIndex == 1 ? 11 : 9, conn);
            lamMoi.ShowDialog();
            waiting_form tinh = new waiting_form(tieude, tuNgay, denNgay, chkLuongtinh.Checked ? 12 : 8, conn);
            tinh.isLuongtinh = chkLuongtinh.Checked;
            tinh.ShowDialog();
            if (!lamMoi.isOK || !tinh.isOK)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_cdkt_loi"), NOTIFY.LOI);
                return null;
            }
            DataTable bang = chkLuongtinh.Checked ? CommonFunctions.loadDataTable("SELECT * FROM BangCDKT WHERE isPublic = 1 ORDER BY STT", conn) : tinh.dt;
            gcCDKT.DataSource = bang;
            return bang;
        }

        protected override bool ghiHTKK()
        {
            DataTable bang = lapBang();
            if (bang == null) return false;
            rptCDKT.ghiHTKK(rptCDKT.lamBang(bang), tuNgay, denNgay, txtThumuc.Text.Trim(), conn);
            return true;
        }
    }
}
