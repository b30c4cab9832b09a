using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed-asset lines (table TSCD) of a journal line whose debit account has template 7 (not
    /// 214): assets brought in. The asset comes from the account's asset table (bangtk.Mau) with
    /// its price; the line is kept on the asset's own account (the table's TK, else the account).
    /// "Chọn" writes the total to the journal line. frmMau7G and frmMau7XB take the amount of the
    /// chosen asset instead of its price (giaTS).
    /// </summary>
    public partial class frmMau7B : frmMauCT
    {
        public string columnName = "";
        protected SOTHTSCD_DAL tscd_dal = new SOTHTSCD_DAL();
        // true: tai san chon cho thanh tien cua dong (giaTS), don gia tinh lai tu do
        protected bool theoGiaTri;
        private DataTable dtTS = new DataTable();

        public frmMau7B(BangCTGS bangCT, SqlConnection conn) : base(bangCT, conn)
        {
            InitializeComponent();
            bangCTiet = "TSCD";
            maQuyen = "7CT";
            tenLog = "TSCĐ ";
            tenDong = "TSCĐ";
        }

        protected override void napDM()
        {
            dtTS = tscd_dal.loadMau(bangtk.Mau, "TC", 0, true, bangtk.So_tk, bangCT.NGAYGS, bangCT.NGAYGS, conn);
            lueMaTS.DataSource = dtTS;
            lueMaTS.DisplayMember = "Ma_VT";
            lueMaTS.ValueMember = "Ma_VT";
        }

        protected override void RefreshNgonNgu()
        {
            base.RefreshNgonNgu();
            gcSL.Caption = BienTc.rm.GetString("gcSL");
            gcDonGia.Caption = BienTc.rm.GetString("gcDG");
            gcThanhTien.Caption = BienTc.rm.GetString("gcTT");
        }

        protected override void themDong()
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("INSERT INTO TSCD(Loai, Ma_VT, Ten_VT, SO_TK, So_luong, Don_gia, Thanh_tien, isPublic) VALUES(@Loai, '', '', @SO_TK, 0, 0, 0, 1)", conn);
            comm.Parameters.AddWithValue("@Loai", loai);
            comm.Parameters.AddWithValue("@SO_TK", bangtk.So_tk);
            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// What a chosen asset brings to the line: here its price for one unit.
        /// </summary>
        protected virtual decimal giaTS(DataRow ts, string ma_ts, string so_tk, int id)
        {
            return (decimal)CommonFunctions.Parse(ts["Don_Gia"].ToString(), DataType.decimalType);
        }

        /// <summary>
        /// A chosen asset brings its name, account and price for one unit (or amount); a changed
        /// quantity or price gives the amount, a changed amount gives the price back.
        /// </summary>
        private void gvwCT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwCT.GetDataRow(e.RowHandle);
                string gtri = e.Value == null ? "" : e.Value.ToString();
                string Ten_VT = r["Ten_VT"].ToString(), SO_TK = r["SO_TK"].ToString();
                decimal So_luong = (decimal)CommonFunctions.Parse(r["So_Luong"].ToString(), DataType.decimalType);
                decimal Don_gia = (decimal)CommonFunctions.Parse(r["Don_Gia"].ToString(), DataType.decimalType);
                decimal Thanh_tien = (decimal)CommonFunctions.Parse(r["Thanh_Tien"].ToString(), DataType.decimalType);
                if (e.Column.FieldName == "Ma_VT")
                {
                    foreach (DataRow ts in dtTS.Select("Ma_VT = '" + gtri.Replace("'", "''") + "'"))
                    {
                        Ten_VT = ts["Ten_VT"].ToString();
                        if (ts["TaiKhoan"].ToString() != "") SO_TK = ts["TaiKhoan"].ToString();
                        if (So_luong == 0) So_luong = 1;
                        decimal gia = giaTS(ts, gtri, SO_TK, (int)CommonFunctions.Parse(r["ID"].ToString(), DataType.intType));
                        if (theoGiaTri) Thanh_tien = gia; else Don_gia = gia;
                    }
                }
                if (e.Column.FieldName == "Thanh_Tien" || e.Column.FieldName == "Ma_VT" && theoGiaTri)
                    Don_gia = So_luong != 0 ? Thanh_tien / So_luong : Thanh_tien;
                else
                    Thanh_tien = So_luong * Don_gia;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE TSCD SET Ma_VT = @Ma_VT, Ten_VT = @Ten_VT, SO_TK = @SO_TK, So_luong = @So_luong, Don_gia = @Don_gia, Thanh_tien = @Thanh_tien WHERE ID = @ID", conn);
                comm.Parameters.AddWithValue("@Ma_VT", r["Ma_VT"].ToString());
                comm.Parameters.AddWithValue("@Ten_VT", Ten_VT);
                comm.Parameters.AddWithValue("@SO_TK", SO_TK);
                comm.Parameters.AddWithValue("@So_luong", So_luong);
                comm.Parameters.AddWithValue("@Don_gia", Don_gia);
                comm.Parameters.AddWithValue("@Thanh_tien", Thanh_tien);
                comm.Parameters.AddWithValue("@ID", r["ID"]);
                comm.ExecuteNonQuery();
                ghiLogSua(e.Column.Caption, gtri);
                loadData2Gridview();
            }
            catch (Exception ex)
            {
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }
    }
}
