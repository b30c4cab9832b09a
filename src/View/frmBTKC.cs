using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Thiet lap but toan ket chuyen: the closing-entry templates (BTKC) that frmKetChuyen runs
    /// in Muc order (BTKC_DAL.KetChuyen): the balance of SODUTK on side NOCO is posted debit KCNO /
    /// credit KCCO with COMMENT as content. The grid of frmBTXK with these columns.
    /// </summary>
    public class frmBTKC : frmBTXK
    {
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmBTKC(SqlConnection conn) : base("BTKC", conn)
        {
            colDM_Level.FieldName = "Muc";
            colDM_Comment.FieldName = "COMMENT";
            colDM_TKDC.FieldName = "SODUTK";
            colDM_Loai.FieldName = "NOCO";
            colDM_Loai.Width = colDM_Loai.Width * 70 / 60; // 70 for 60: the grid may have fitted the widths to its size already
            repLoai.Items.Clear();
            repLoai.Items.AddRange(new object[] { "NO", "CO" });
            tieuDe = "frmMain_mnuDulieu_TLBTKC";
            thuTu = "Muc, ID";
            this.Name = "frmBTKC";
        }

        protected override void taoBang()
        {
            new CreateTable_BLL().createtbl_BTKC("BTKC", conn);
        }

        protected override void them()
        {
            DanhMucLuoi.them(this, gvwDM, "BTKC", new[] { "Muc", "NOCO", "SODUTK", "COMMENT", "KCNO", "KCCO", "isPublic" },
                new object[] { gvwDM.RowCount + 1, "NO", "", "", "911", "", true }, colDM_Comment, loadData, conn);
        }

        protected override bool hopLe(CellValueChangedEventArgs e)
        {
            string gtri = e.Value == null ? "" : e.Value.ToString().Trim();
            // An account that is not in the chart is refused
            if ((e.Column.FieldName == "SODUTK" || e.Column.FieldName == "KCNO" || e.Column.FieldName == "KCCO") && gtri != "" && !bangtk_bll.existedSOTK_BC(gtri, conn))
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ac_nofound"), NOTIFY.LOI);
                loadData();
                return false;
            }
            return true;
        }
    }
}
