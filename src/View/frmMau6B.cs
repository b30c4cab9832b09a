using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Foreign currency lines (table CTNT) of a journal line whose account has template 6: the
    /// currency, its rate, the amount in that currency (So_luong) and its value (Thanh_tien =
    /// So_luong x Ty_gia). A chosen currency takes its latest rate up to the posting date from
    /// DMNgoaite_Tygia. "Chọn" writes the total value to the journal line.
    /// </summary>
    public partial class frmMau6B : frmMauCT
    {
        public string NOCO = "";
        public DateTime NgayGS;
        private DMNgoaite_Tygia_BLL ngoaite_bll = new DMNgoaite_Tygia_BLL();
        private DataTable dtTygia = new DataTable();

        public frmMau6B(BangCTGS bangCT, SqlConnection conn) : base(bangCT, conn)
        {
            InitializeComponent();
            bangCTiet = "CTNT";
            maQuyen = "6CT";
            tenLog = "Ngoại tệ ";
            tenDong = "ngoại tệ";
            cotTen = "Ngoai_te";
        }

        protected override void napDM()
        {
            dtTygia = ngoaite_bll.LoadDMNgoaite_Tygia(conn);
            DataTable dtNT = dtTygia.DefaultView.ToTable(true, "Ngoai_te");
            lueNgoaite.DataSource = dtNT;
            lueNgoaite.DisplayMember = "Ngoai_te";
            lueNgoaite.ValueMember = "Ngoai_te";
        }

        // Ty gia moi nhat cua ngoai te den ngay ghi so, 0 khi chua co
        private decimal layTygia(string ngoaite)
        {
            decimal tygia = 0;
            DateTime ngay = DateTime.MinValue;
            foreach (DataRow r in dtTygia.Rows)
            {
                DateTime d = r["Ngay"] is DateTime ? (DateTime)r["Ngay"] : DateTime.MinValue;
                if (r["Ngoai_te"].ToString() == ngoaite && d <= NgayGS && d >= ngay)
                {
                    ngay = d;
                    tygia = (decimal)CommonFunctions.Parse(r["Ty_gia"].ToString(), DataType.decimalType);
                }
            }
            return tygia;
        }

        protected override void themDong()
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand("INSERT INTO CTNT(Loai, Ngoai_te, Ty_gia, So_luong, Thanh_tien, isPublic) VALUES(@Loai, '', 0, 0, 0, 1)", conn);
            comm.Parameters.AddWithValue("@Loai", loai);
            comm.ExecuteNonQuery();
        }

        /// <summary>
        /// A chosen currency takes its rate; a changed rate or amount gives the value, a changed
        /// value gives the rate back.
        /// </summary>
        private void gvwCT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                DataRow r = gvwCT.GetDataRow(e.RowHandle);
                string gtri = e.Value == null ? "" : e.Value.ToString();
                decimal Ty_gia = (decimal)CommonFunctions.Parse(r["Ty_gia"].ToString(), DataType.decimalType);
                decimal So_luong = (decimal)CommonFunctions.Parse(r["So_luong"].ToString(), DataType.decimalType);
                decimal Thanh_tien = (decimal)CommonFunctions.Parse(r["Thanh_tien"].ToString(), DataType.decimalType);
                if (e.Column.FieldName == "Ngoai_te")
                    Ty_gia = layTygia(gtri);
                if (e.Column.FieldName == "Thanh_tien")
                    Ty_gia = So_luong != 0 ? Thanh_tien / So_luong : Ty_gia;
                else
                    Thanh_tien = So_luong * Ty_gia;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE CTNT SET Ngoai_te = @Ngoai_te, Ty_gia = @Ty_gia, So_luong = @So_luong, Thanh_tien = @Thanh_tien WHERE ID = @ID", conn);
                comm.Parameters.AddWithValue("@Ngoai_te", r["Ngoai_te"].ToString());
                comm.Parameters.AddWithValue("@Ty_gia", Ty_gia);
                comm.Parameters.AddWithValue("@So_luong", So_luong);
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
