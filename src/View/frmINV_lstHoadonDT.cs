/*
 * Lists the invoices in lstHoadon that carry a GuidHD, newest first, and refreshes their state
 * from the e-invoice service. The provider line shows the name and server from the stored
 * settings, or the error text if they can't be read. Getting the state calls LayTThai_BKAV once
 * per listed row with its GuidHD, writes the answer into isTThaiHD, and reloads the list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Quan ly hoa don dien tu (mnuQlHDDT): the invoices sent to the e-invoice provider of the
    /// invoice settings (eHoadon_DAL.loadTTinDT) with their state; "Lay trang thai" asks the
    /// provider for the state of each (LayTThai_BKAV) and writes it back.
    /// </summary>
    public partial class frmINV_lstHoadonDT : XtraForm
    {
        private SqlConnection conn;

        public frmINV_lstHoadonDT(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmINV_lstHoadonDT_Load(object sender, EventArgs e)
        {
            this.Text = BienTc.rm.GetString("hddt_tieude");
            colSoHDon.Caption = BienTc.rm.GetString("hddt_so");
            colMau.Caption = BienTc.rm.GetString("inv_mau");
            colKyHieu.Caption = BienTc.rm.GetString("inv_kyhieu");
            colNgay.Caption = BienTc.rm.GetString("tl_ngay");
            colTen_dt.Caption = BienTc.rm.GetString("hh_madt");
            colisTThaiHD.Caption = BienTc.rm.GetString("hddt_tt");
            sbtnTT.Text = BienTc.rm.GetString("hddt_laytt");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            // The state codes stored in isTThaiHD are displayed through the lookup list from
            // frmINV_lstHoadon.dsTrangthai.
            repTT.DataSource = frmINV_lstHoadon.dsTrangthai();
            try
            {
                HoaDonDT hd = new eHoadon_DAL().loadTTinDT(conn);
                lblNCC.Text = BienTc.rm.GetString("hddt_ncc") + " " + hd.eNCC + "   " + hd.eServer;
            }
            catch (Exception ex)
            {
                // If the settings can't be read, the error text takes the place of the provider
                // line, and the list still loads.
                lblNCC.Text = ex.Message;
            }
            napDS();
        }

        private void napDS()
        {
            try
            {
                // Only invoices with a non-empty GuidHD are listed, so every row has an identifier
                // to query.
                gcHD.DataSource = CommonFunctions.loadDataTable("SELECT * FROM lstHoadon WHERE GuidHD <> '' AND isPublic = 1 ORDER BY ID DESC", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnTT_Click(object sender, EventArgs e)
        {
            try
            {
                eHoadon_BLL ehd = new eHoadon_BLL();
                DataTable dt = gcHD.DataSource as DataTable;
                if (dt == null) return;
                // There is one service call per row in the grid's table; an exception on any row
                // stops the loop and skips the reload, and the rows already updated keep their new
                // state.
                foreach (DataRow r in dt.Rows)
                    CommonFunctions.updateRowValue("lstHoadon", "isTThaiHD", "WHERE ID = " + (int)r["ID"], ehd.LayTThai_BKAV(r["GuidHD"].ToString()), conn);
                napDS();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
