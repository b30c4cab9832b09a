using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MIVAVEL.Bean;
using MIVAVEL.Reports;

namespace MIVAVEL.View
{
    /// <summary>
    /// Bao cao ket qua hoat dong kinh doanh (mnFRept_KQSXKD): the income statement of a period (rptKQHDKD), shown or written for the tax declaration software (ModHTKK_v4.Ghi_TT200_02_SXKD_xml from a worksheet of its items).
    /// The period dialog with the folder of the tax declaration software, which frmBaoCaoCDKT derives from.
    /// </summary>
    public class frmBaoCaoKQHDSX : frmSO_Ky
    {
        protected LabelControl lblThumuc = new LabelControl { Name = "lblThumuc", Location = new System.Drawing.Point(12, 32), Size = new System.Drawing.Size(95, 13) };
        protected TextEdit txtThumuc = new TextEdit { Name = "txtThumuc", Location = new System.Drawing.Point(110, 29), Size = new System.Drawing.Size(260, 20) };
        protected SimpleButton sbtnThumuc = new SimpleButton { Name = "sbtnThumuc", Text = "...", Location = new System.Drawing.Point(376, 28), Size = new System.Drawing.Size(30, 22) };
        protected SimpleButton sbtnHTKK = new SimpleButton { Name = "sbtnHTKK", Location = new System.Drawing.Point(438, 96), Size = new System.Drawing.Size(110, 36) };
        protected string tieuDe = "mnFRept_KQSXKD";

        public frmBaoCaoKQHDSX(SqlConnection conn)
        {
            this.conn = conn;
            this.Name = GetType().Name;
            gcLoc.Controls.AddRange(new Control[] { lblThumuc, txtThumuc, sbtnThumuc });
            Controls.Add(sbtnHTKK);
            sbtnThumuc.Click += sbtnThumuc_Click;
            sbtnHTKK.Click += sbtnHTKK_Click;
        }

        protected override void napLoc()
        {
            txtThumuc.Text = thumucHTKK(conn);
        }

        /// <summary>The folder of the tax declaration software of this computer (as frmSYS_Options keeps it); frmVAT_HTKK writes there too.</summary>
        internal static string thumucHTKK(SqlConnection conn)
        {
            Repcfg htkk = new Repcfg_BLL().LoadRepcfgByRp_name_ByPCname(BienTc.pcName + "_HTKK", conn);
            return !htkk.Path.Equals("") ? htkk.Path : "C:\\Program Files\\HTKK300";
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            this.Text = BienTc.rm.GetString(tieuDe);
            lblThumuc.Text = BienTc.rm.GetString("lblThumucHTKK");
            sbtnHTKK.Text = BienTc.rm.GetString("sbtnHTKK");
        }

        protected override XtraReport lamBaoCao()
        {
            return new rptKQHDKD(tuNgay, denNgay, conn);
        }

        private void sbtnThumuc_Click(object sender, EventArgs e)
        {
            chonThumuc(txtThumuc);
        }

        /// <summary>Lets the user pick another folder for box txt.</summary>
        internal static void chonThumuc(TextEdit txt)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = txt.Text;
                if (dlg.ShowDialog() == DialogResult.OK) txt.Text = dlg.SelectedPath;
            }
        }

        /// <summary>Ghi bao cao cua ky vao thu muc HTKK; false khi chua ghi (da bao cho nguoi dung).</summary>
        protected virtual bool ghiHTKK()
        {
            rptKQHDKD.ghiHTKK(tuNgay, denNgay, txtThumuc.Text.Trim(), conn);
            return true;
        }

        private void sbtnHTKK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ghiHTKK()) CommonFunctions.thongBao(BienTc.rm.GetString("htkk_daghi") + " " + txtThumuc.Text.Trim(), NOTIFY.MACDINH);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
