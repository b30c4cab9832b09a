using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Fixed-asset lines (table TSCD) of a journal line whose debit account is a 214 account with
    /// template 7: the depreciation written off with an asset that leaves. frmMau7B where the
    /// chosen asset gives the line the depreciation accumulated on it up to the posting date.
    /// </summary>
    public class frmMau7G : frmMau7B
    {
        public frmMau7G(BangCTGS bangCT, SqlConnection conn) : base(bangCT, conn)
        {
            theoGiaTri = true;
            this.Name = "frmMau7G";
            this.Text = "Giảm hao mòn tài sản cố định";
        }

        protected override decimal giaTS(DataRow ts, string ma_ts, string so_tk, int id)
        {
            return tscd_dal.getLKNamTSCD(ma_ts, so_tk, bangCT.NGAYGS, id, conn);
        }
    }
}
