using System;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Thiet lap but toan ket chuyen: the closing-entry templates (BTKC) that frmKetChuyen runs
    /// in Muc order (BTKC_DAL.KetChuyen): the balance of SODUTK on side NOCO is posted debit KCNO /
    /// credit KCCO with COMMENT as content.
    /// </summary>
    public partial class frmBTKC : XtraForm
    {
        private SqlConnection conn;
        private BangTK_BLL bangtk_bll = new BangTK_BLL();

        public frmBTKC(SqlConnection conn)
        {
            InitializeComponent();
            this.conn = conn;
        }

        private void frmBTKC_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "frmMain_mnuDulieu_TLBTKC", gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                if (!CommonFunctions.TableExisted("BTKC", conn)) new CreateTable_BLL().createtbl_BTKC("BTKC", conn);
                repTK.DataSource = bangtk_bll.loadTK2cbb(10, "", conn);
                repTK.ValueMember = "SO_TK";
                repTK.DisplayMember = "TEN";
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
            loadData();
        }

        private void loadData()
        {
            try
            {
                gcDM.DataSource = CommonFunctions.loadDataTable("SELECT * FROM BTKC WHERE isPublic = 1 ORDER BY Muc, ID", conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, 0);
            }
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.them(this, gvwDM, "BTKC", new[] { "Muc", "NOCO", "SODUTK", "COMMENT", "KCNO", "KCCO", "isPublic" },
                new object[] { gvwDM.RowCount + 1, "NO", "", "", "911", "", true }, colDM_COMMENT, loadData, conn);
        }

        private void sbtnXoa_Click(object sender, EventArgs e)
        {
            DanhMucLuoi.xoa(this, gvwDM, "BTKC", loadData, conn);
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gvwDM_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            string gtri = e.Value == null ? "" : e.Value.ToString().Trim();
            // An account that is not in the chart is refused
            if ((e.Column.FieldName == "SODUTK" || e.Column.FieldName == "KCNO" || e.Column.FieldName == "KCCO") && gtri != "" && !bangtk_bll.existedSOTK_BC(gtri, conn))
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ac_nofound"), 0);
                loadData();
                return;
            }
            DanhMucLuoi.sua(gvwDM, e, "BTKC", loadData, conn);
        }
    }
}
