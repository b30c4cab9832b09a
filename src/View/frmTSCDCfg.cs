using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Thiet lap khau hao tai san co dinh ("AutoTS", loai 1) / phan bo cong cu dung cu ("AutoCC",
    /// loai 0): the schedule rows that frmKetChuyen posts each month (BTKC_DAL.KH_TSCD / PB_CCDC):
    /// the item on account So_TK, debit TK_NO (for object Ma_DT) / credit TK_CO of KHThang a month
    /// from NgayBD to NgayKT. An item code typed in takes the item's name and dates from the
    /// account's detail table (template 7 or 8) and its monthly amount from its value over the
    /// months between them (DateTimeCalc.GetMonthsBetween).
    /// </summary>
    public partial class frmTSCDCfg : XtraForm
    {
        private SqlConnection conn;
        private string ten_bang;
        private int loai;

        public frmTSCDCfg(string ten_bang, int loai, SqlConnection conn)
        {
            InitializeComponent();
            this.ten_bang = ten_bang;
            this.loai = loai;
            this.conn = conn;
        }

        private void frmTSCDCfg_Load(object sender, EventArgs e)
        {
            DanhMucLuoi.ngonNgu(this, "frmTSCDCfg_" + ten_bang, gvwDM, sbtnThem, sbtnXoa, sbtnThoat);
            try
            {
                if (!CommonFunctions.TableExisted(ten_bang, conn)) new CreateTable_BLL().createtbl_AUTO(ten_bang, conn);
                DanhMucLuoi.napTK(repTK, 10, conn);
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
            loadData();
        }

        private void loadData()
        {
            DanhMucLuoi.nap(gcDM, "SELECT * FROM [" + ten_bang.Replace("]", "]]") + "] WHERE isPublic = 1 ORDER BY Muc, ID", conn);
        }

        private void sbtnThem_Click(object sender, EventArgs e)
        {
            DataRow r = gvwDM.GetFocusedDataRow();
            string tk = r != null ? r["So_TK"].ToString() : loai == 1 ? "211" : "242";
            DateTime dau = new DateTime(BienTc.namLamViec, 1, 1);
            DanhMucLuoi.them(this, gvwDM, ten_bang, new[] { "Muc", "So_TK", "Ma_VT", "Ten_VT", "TK_NO", "TK_CO", "Ma_DT", "KHThang", "Tyle_PB", "NgayBD", "NgayKT", "isPublic" },
                new object[] { gvwDM.RowCount + 1, tk, "", "", r != null ? r["TK_NO"].ToString() : "642", r != null ? r["TK_CO"].ToString() : loai == 1 ? "214" : tk, "", 0m, 100m, dau, dau.AddYears(1).AddDays(-1), true },
                colDM_Ma_VT, loadData, conn);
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
            if (!DanhMucLuoi.sua(gvwDM, e, ten_bang, loadData, conn)) return;
            string cot = e.Column.FieldName;
            if (cot != "Ma_VT" && cot != "NgayBD" && cot != "NgayKT") return;
            try
            {
                DataRow r = gvwDM.GetDataRow(e.RowHandle);
                DataRow vt = layVT(r["So_TK"].ToString(), r["Ma_VT"].ToString());
                if (vt == null) return;
                if (cot == "Ma_VT")
                {
                    gvwDM.SetRowCellValue(e.RowHandle, "Ten_VT", vt["Ten_VT"].ToString());
                    object bd = vt[loai == 1 ? "Namsd" : "NgayPB"], kt = vt[loai == 1 ? "Namkt" : "NgayKT"];
                    if (bd != DBNull.Value) gvwDM.SetRowCellValue(e.RowHandle, "NgayBD", bd);
                    if (kt != DBNull.Value) gvwDM.SetRowCellValue(e.RowHandle, "NgayKT", kt);
                }
                if (r["NgayBD"] == DBNull.Value || r["NgayKT"] == DBNull.Value) return;
                // Value spread evenly over the months of the schedule
                decimal giatri = (decimal)CommonFunctions.Parse(vt[loai == 0 && vt["GTCon"] != DBNull.Value ? "GTCon" : "Thanh_tien"].ToString(), DataType.decimalType);
                int thang = DateTimeCalc.GetMonthsBetween((DateTime)r["NgayBD"], (DateTime)r["NgayKT"], conn);
                if (thang > 0 && giatri > 0)
                    gvwDM.SetRowCellValue(e.RowHandle, "KHThang", Math.Round(giatri / thang, 0));
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>The item's row in the detail table of account sotk (template 7 or 8), or null.</summary>
        private DataRow layVT(string sotk, string mavt)
        {
            string bang = CommonFunctions.getTableName(sotk, conn);
            int mau = CommonFunctions.laymau(sotk, conn);
            if (mavt == "" || (mau != 7 && mau != 8) || !CommonFunctions.TableExisted(bang, conn)) return null;
            DataTable dt = CommonFunctions.GetExistRow(bang, "Ma_VT", mavt, conn);
            return dt.Rows.Count > 0 && dt.Columns.Contains(loai == 1 ? "Namsd" : "NgayPB") ? dt.Rows[0] : null;
        }
    }
}
