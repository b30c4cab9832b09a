using System.Data.SqlClient;

namespace MIVAVEL.View
{
    /// <summary>
    /// Theo doi tai san co dinh: frmTheodoiCCDC for the record cards of the fixed assets
    /// (TD_CCDC_TSCD rows of Loai myLoai = 7).
    /// </summary>
    public class frmTheodoiTSCD : frmTheodoiCCDC
    {
        public frmTheodoiTSCD(int myLoai, SqlConnection conn) : base(myLoai, conn)
        {
            this.Name = "frmTheodoiTSCD";
        }
    }
}
