using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// So cai (mnFRept_SOCAI): the ledger of the chosen account over a period, with its opening,
    /// running and closing balance (rptSoCaiTK). The period dialog with one account to choose
    /// (lueTK in gcLoc), which the other account books derive from: they list other accounts
    /// (dsTK), show another name column (cotTen), title (tieuDe) and report (baoCao).
    /// </summary>
    public class frmSOCAITK : frmSO_Ky
    {
        protected BangTK_BLL bangtk_bll = new BangTK_BLL();
        protected LookUpEdit lueTK = new LookUpEdit { Name = "lueTK", Location = new System.Drawing.Point(12, 29), Size = new System.Drawing.Size(393, 20) };
        protected string tieuDe = "mnFRept_SOCAI";
        protected string cotTen = "TenTK_TV";

        public frmSOCAITK(SqlConnection conn)
        {
            this.conn = conn;
            gcLoc.Controls.Add(lueTK);
            this.Name = GetType().Name;
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(tieuDe);
            gcLoc.Text = BienTc.rm.GetString("lblChonTK");
        }

        /// <summary>Cac tai khoan de chon.</summary>
        protected virtual DataTable dsTK()
        {
            return bangtk_bll.loadAll(true, conn);
        }

        protected override void napLoc()
        {
            lueTK.Properties.DataSource = dsTK();
            lueTK.Properties.DisplayMember = "SO_TK";
            lueTK.Properties.ValueMember = "SO_TK";
            lueTK.Properties.Columns.Add(new LookUpColumnInfo("SO_TK", BienTc.rm.GetString("lueTK_SOTK"), 30));
            lueTK.Properties.Columns.Add(new LookUpColumnInfo(cotTen, BienTc.rm.GetString("lueTK_TENTK"), 70));
        }

        protected override XtraReport lamBaoCao()
        {
            if (lueTK.EditValue == null || lueTK.EditValue.ToString() == "")
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_chonTK"), NOTIFY.LOI);
                return null;
            }
            return baoCao(lueTK.EditValue.ToString());
        }

        /// <summary>Bao cao cua tai khoan tk trong ky; null khi chua the lap.</summary>
        protected virtual XtraReport baoCao(string tk)
        {
            return new rptSoCaiTK(0, tk, tuNgay, denNgay, conn);
        }
    }
}
