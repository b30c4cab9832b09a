/*
 * Lets the user pick one item row from a grid and hands it back through the public field dr. The
 * load handler labels the window and columns from the resource strings, and it fills the grid only
 * for kieu 11 with a non-empty ten_bang. The choose button or a double click copies the focused
 * row into dr and closes the window. The caller reads dr after the window closes; the exit button
 * clears it first, so null means no choice was made.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MIVAVEL.Dal;

namespace MIVAVEL.View
{
    /// <summary>
    /// Picks an item (kieu 11) from the item table ten_bang of account so_tk: dr is the chosen
    /// row (Ma_VT, Ten_VT, DV_Tinh), or null when the window is closed without a choice.
    /// </summary>
    public partial class frmMenu : DevExpress.XtraEditors.XtraForm
    {
        public DataRow dr = null;
        private int kieu;
        private string ten_bang;
        private string so_tk;
        private SqlConnection conn;
        private THXUATVT_DAL thxuatvt_dal = new THXUATVT_DAL();

        public frmMenu(int kieu, string ten_bang, string so_tk, SqlConnection conn)
        {
            InitializeComponent();
            this.kieu = kieu;
            this.ten_bang = ten_bang;
            this.so_tk = so_tk;
            this.conn = conn;
        }

        private void frmMenu_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = BienTc.rm.GetString("frmMenu") + " " + so_tk;
                gcMaVT.Caption = BienTc.rm.GetString("gcMaVT");
                gcTenVT.Caption = BienTc.rm.GetString("gcTenVT");
                gcDVT.Caption = BienTc.rm.GetString("gcDVT");
                sbtnChon.Text = BienTc.rm.GetString("sbtnChon");
                sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
                // Any other kieu, or an empty table name, leaves the grid without a data source,
                // so there is nothing to pick.
                if (kieu == 11 && ten_bang != "")
                    gcMenu.DataSource = thxuatvt_dal.loaddt(ten_bang, 1, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        private void sbtnChon_Click(object sender, EventArgs e)
        {
            dr = gvwMenu.GetFocusedDataRow();
            // With no focused row the window stays open, so dr is never null when choosing closes
            // it.
            if (dr != null) this.Close();
        }

        private void gvwMenu_DoubleClick(object sender, EventArgs e)
        {
            sbtnChon_Click(sender, e);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            dr = null;
            this.Close();
        }
    }
}
