/*
 * Maintains the list of group levels stored in QLCapnhom through the shared DanhMucLuoi grid
 * helpers. Load sets the captions, creates the table if it is missing and lists the public rows by
 * code. Adding, deleting and editing each pass the grid, the table name and loadData to the
 * helper, so the grid can be refilled after the change.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Danh muc cap nhom: the group levels (QLCapnhom: code, name, single level or not); added,
    /// edited in the grid, removed.
    /// </summary>
    public partial class frmQLCapnhom : XtraForm
    {
        private SqlConnection conn;

        public frmQLCapnhom(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmQLCapnhom_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "mnFileDM_CAPNHOM", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                // An error while creating the table is shown, but the load still goes on to
                // loadData.
                if (!CommonFunctions.TableExisted("QLCapnhom", conn)) new CreateTable_BLL().createtbl_QLCapnhom(conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        private void loadData()
        {
            DanhMucLuoi.nap(gcDM, "SELECT * FROM QLCapnhom WHERE isPublic = 1 ORDER BY Ma_dt", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            // A new row gets its code from laymadt, an empty name, Doncap false and isPublic true;
            // colDM_Ten_dt is the column passed for entering the name.
            DanhMucLuoi.them(this, gvwDM, "QLCapnhom", new[] { "Ma_dt", "Ten_dt", "Doncap", "isPublic" },
                new object[] { CommonFunctions.laymadt("QLCapnhom", "Ma_dt", 3, conn), "", false, true }, colDM_Ten_dt, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "QLCapnhom", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            DanhMucLuoi.sua(gvwDM, e, "QLCapnhom", loadData, conn);
        }
    }
}
