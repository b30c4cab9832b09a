/*
 * Lists the DBKhoCfg rows with isPublic = 1 in a grid and lets the user add, delete and edit them
 * in place. On load it applies the menu's language to the grid and buttons, fills the repTK editor
 * with accounts, then loads the grid. Add, delete and cell edits each pass the table name, the
 * form's connection and loadData to DanhMucLuoi, so the grid is read again after every write.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Thiet lap dong bo kho: pairs of stock accounts (DBKhoCfg TK_GOC -> TK_Dich) whose item
    /// lists are kept alike (Bang5CT_DAL.DoSynchronize, frmDMucTon).
    /// </summary>
    public partial class frmKHO_TLDongbo : XtraForm
    {
        private SqlConnection conn;

        public frmKHO_TLDongbo(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmKHO_TLDongbo_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "mnuDulieu_KHO_Dongbo", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                // Stock accounts (templates 5 and 9)
                DanhMucLuoi.napTK(repTK, 11, conn);
            }
            catch (Exception ex)
            {
                // A failure while loading accounts is only reported, and loadData still runs
                // afterwards, so the grid is filled even when the account editor stays empty.
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        private void loadData()
        {
            DanhMucLuoi.nap(gcDM, "SELECT * FROM DBKhoCfg WHERE isPublic = 1 ORDER BY TK_GOC, TK_Dich", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            // New rows start with empty TK_GOC and TK_Dich and isPublic true, so they match the
            // isPublic = 1 filter in loadData and show up after the reload.
            DanhMucLuoi.them(this, gvwDM, "DBKhoCfg", new[] { "TK_GOC", "TK_Dich", "isPublic" }, new object[] { "", "", true }, null, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "DBKhoCfg", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DanhMucLuoi.sua(gvwDM, e, "DBKhoCfg", loadData, conn);
        }
    }
}
