/*
 * Edits the published AutoVAT_Cfg rows in a grid through the shared DanhMucLuoi helpers, creating
 * the table on first use. Load fills the account and kind lookups, then loadData binds the rows
 * with isPublic 1, ordered by kind and ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Thiet lap thue GTGT tu dong: the AutoVAT_Cfg rows that the automatic VAT line of a voucher
    /// follows (Bang9CT_DAL): the VAT account, its rate, the kind (0 purchases, 1 sales) and
    /// whether the voucher amount already holds the tax.
    /// </summary>
    public partial class frmVAT_AutoVATcfg : XtraForm
    {
        private SqlConnection conn;
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmVAT_AutoVATcfg(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmVAT_AutoVATcfg_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "mnFileDM_AUTO_VAT", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                // The table is created before the first read, so loadData finds it on a new
                // database.
                if (!CommonFunctions.TableExisted("AutoVAT_Cfg", conn)) new CreateTable_BLL().createtbl_AutoVAT_Cfg(conn);
                repTK.DataSource = bangtk_bll.loadTK2cbb(10, "", conn);
                repTK.ValueMember = "SO_TK";
                repTK.DisplayMember = "TEN";
                DataTable loai = new DataTable();
                loai.Columns.Add("ID", typeof(int));
                loai.Columns.Add("Ten", typeof(string));
                loai.Rows.Add(0, BienTc.rm.GetString("dm_Loai_VAT0"));
                loai.Rows.Add(1, BienTc.rm.GetString("dm_Loai_VAT1"));
                repLoai.DataSource = loai;
                repLoai.ValueMember = "ID";
                repLoai.DisplayMember = "Ten";
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            // Runs even when filling the lookups fails, so the rows still load and show their
            // plain values.
            loadData();
        }

        private void loadData()
        {
            DanhMucLuoi.nap(gcDM, "SELECT * FROM AutoVAT_Cfg WHERE isPublic = 1 ORDER BY Loai_VAT, ID", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            // A new row starts as account 1331 with its name, rate 10, kind 0, tax included and
            // isPublic true. The isPublic value lets the loadData filter show it.
            DanhMucLuoi.them(this, gvwDM, "AutoVAT_Cfg", new[] { "SO_TK", "TEN_TK", "Thue_suat", "Loai_VAT", "Tongdacothue", "isPublic" },
                new object[] { "1331", bangtk_bll.getTenTK("1331", conn), 10m, 0, true, true }, colDM_Thue_suat, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "AutoVAT_Cfg", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The account name is refreshed only when DanhMucLuoi.sua returns true for an SO_TK
            // edit. Edits of other columns stop here.
            if (!DanhMucLuoi.sua(gvwDM, e, "AutoVAT_Cfg", loadData, conn) || e.Column.FieldName != "SO_TK") return;
            // The account's name goes with it
            gvwDM.SetRowCellValue(e.RowHandle, "TEN_TK", bangtk_bll.getTenTK(e.Value == null ? "" : e.Value.ToString(), conn));
        }
    }
}
