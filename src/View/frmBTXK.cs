using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Automatic-posting templates of table ten_bang: BTXK (automatic stock issues, run by
    /// Khohang_DB.Stock_transfer: rows of stock account TKDC and side Loai, in Level order, post
    /// debit KCNO / credit KCCO), BTKH and BTGT (same layout, CreateTable_BLL.createtbl_BTNH);
    /// frmBTKC keeps the closing-entry templates in the same grid.
    /// </summary>
    public partial class frmBTXK : XtraForm
    {
        protected SqlConnection conn;
        protected string ten_bang;
        // Khoa tieu de va thu tu cac dong
        protected string tieuDe;
        protected string thuTu = "TKDC, [Level], ID";

        public frmBTXK(string ten_bang, SqlConnection conn)
        {
            InitializeComponent();
            this.ten_bang = ten_bang;
            this.conn = conn;
            tieuDe = ten_bang == "BTXK" ? "mnuDulieu_KHO_TLXKHO" : "frmBTXK_" + ten_bang;
        }

        protected virtual void taoBang()
        {
            if (ten_bang == "BTXK") new CreateTable_BLL().createtbl_BTXK(conn);
            else new CreateTable_BLL().createtbl_BTNH(ten_bang, conn);
        }

        private void frmBTXK_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, tieuDe, gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                if (!CommonFunctions.TableExisted(ten_bang, conn)) taoBang();
                DanhMucLuoi.napTK(repTK, 10, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        protected void loadData()
        {
            DanhMucLuoi.nap(gcDM, "SELECT * FROM [" + ten_bang.Replace("]", "]]") + "] WHERE isPublic = 1 ORDER BY " + thuTu, conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            them();
        }

        protected virtual void them()
        {
            // A new line goes under the stock account of the focused one
            System.Data.DataRow r = gvwDM.GetFocusedDataRow();
            DanhMucLuoi.them(this, gvwDM, ten_bang, new[] { "Level", "Comment", "TKDC", "Loai", "KCNO", "KCCO", "isPublic" },
                new object[] { gvwDM.RowCount + 1, "", r == null ? "" : r["TKDC"].ToString(), "CO", "", "", true }, colDM_Comment, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, ten_bang, loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (hopLe(e)) DanhMucLuoi.sua(gvwDM, e, ten_bang, loadData, conn);
        }

        /// <summary>Gia tri moi cua o co duoc ghi khong.</summary>
        protected virtual bool hopLe(CellValueChangedEventArgs e)
        {
            return true;
        }
    }
}
