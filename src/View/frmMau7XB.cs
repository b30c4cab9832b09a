using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed-asset lines (table TSCD) of a journal line whose credit account has template 7:
    /// frmMau7B where the chosen asset gives the line the amount that leaves: its original cost,
    /// or, on a 214 account, its month's depreciation (KHThang of the asset table).
    /// </summary>
    public class frmMau7XB : frmMau7B
    {
        public frmMau7XB(BangCTGS bangCT, SqlConnection conn) : base(bangCT, conn)
        {
            theoGiaTri = true;
            this.Name = "frmMau7XB";
            this.Text = "Giảm tài sản cố định";
        }

        protected override decimal giaTS(DataRow ts, string ma_ts, string so_tk, int id)
        {
            return bangtk.So_tk.StartsWith("214") ? (decimal)CommonFunctions.Parse(ts["KHThang"].ToString(), DataType.decimalType)
                : tscd_dal.getMAX_NGGIA(ma_ts, so_tk, bangCT.NGAYGS, id, conn);
        }
    }
}
