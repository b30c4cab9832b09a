using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Tinh gia nhap kho: for each receipt into a stock account over a period, spreads the other
    /// purchase costs split off it over its goods lines (by amount or by quantity, cbPB) into their
    /// unit cost (VatTu_BLL.Lamgia_CPKhac). The dialog of frmKHO_doGiavon.
    /// </summary>
    public class frmKHO_doGianhap : frmKHO_doGiavon
    {
        private ComboBoxEdit cbPB = new ComboBoxEdit();

        public frmKHO_doGianhap(SqlConnection conn) : base(conn)
        {
            // the Designer's sizes may already be scaled to the font (AutoScaleMode.Font): as dtDen (100 wide) is
            float k = dtDen.Width / 100f;
            cbPB.Name = "cbPB";
            cbPB.SetBounds((int)(694 * k), dtDen.Top, (int)(150 * k), dtDen.Height);
            pnTop.Controls.Add(cbPB);
            this.Width += (int)(140 * k);
            this.Name = "frmKHO_doGianhap";
            tieuDe = "mnuDulieu_KHO_GNhap";
            this.Load += frmKHO_doGianhap_Load;
        }

        private void frmKHO_doGianhap_Load(object sender, EventArgs e)
        {
            cbPB.Properties.Items.Add(BienTc.rm.GetString("frmKHO_doGianhap_PB0"));
            cbPB.Properties.Items.Add(BienTc.rm.GetString("frmKHO_doGianhap_PB1"));
            cbPB.SelectedIndex = 0;
        }

        protected override string tinh(string sotk)
        {
            // The receipts: voucher lines debiting the account with goods lines
            SqlCommand cmd = new SqlCommand("SELECT DISTINCT CTGHISO.LOAI FROM CTGHISO INNER JOIN VATTU ON VATTU.Loai = CTGHISO.LOAI WHERE CTGHISO.isPublic = 1 AND VATTU.isPublic = 1"
                + " AND CTGHISO.TK_NO = @TK AND CTGHISO.NGAYGS >= @Tu AND CTGHISO.NGAYGS < @Sau", conn);
            cmd.Parameters.AddWithValue("@TK", sotk);
            cmd.Parameters.AddWithValue("@Tu", dtTu.DateTime.Date);
            cmd.Parameters.AddWithValue("@Sau", dtDen.DateTime.Date.AddDays(1));
            DataTable nhap = new DataTable();
            CommonFunctions.openConn(conn);
            new SqlDataAdapter(cmd).Fill(nhap);
            VatTu_BLL vattu_bll = new VatTu_BLL();
            int n = 0;
            foreach (DataRow r in nhap.Rows)
            {
                int loai = (int)CommonFunctions.Parse(r["LOAI"].ToString(), DataType.intType);
                n += vattu_bll.Lamgia_CPKhac(loai, loai, cbPB.SelectedIndex, conn);
            }
            return "Tính giá nhập " + n + " dòng";
        }
    }
}
