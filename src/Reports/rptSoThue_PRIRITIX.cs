using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Dal;

namespace MIVAVEL.Reports
{
    /// <summary>
    /// So theo doi tinh hinh thuc hien nghia vu thue voi NSNN (mau S4-HKD): the lines of the tax
    /// account (Ctiet_DAL.loadThue) dated in the period, the tax due on its credit side and the tax
    /// paid on its debit side.
    /// </summary>
    public class rptSoThue_PRIRITIX : rptSo_PRIRITIX
    {
        public DataTable Bang { get; private set; }

        public rptSoThue_PRIRITIX(string tk, DateTime tungay, DateTime denngay, SqlConnection conn)
        {
            DataTable dong = new Ctiet_DAL().loadThue(tk, tungay, denngay, conn);
            Bang = new dsReport().rptTheodoithue;
            Bang.Columns.Add("SOCT", typeof(string));
            Bang.Columns.Add("NGAYCT", typeof(DateTime));
            Bang.Columns.Add("NOI_DUNG", typeof(string));
            Bang.Columns.Add("PHAI_NOP", typeof(decimal));
            Bang.Columns.Add("DA_NOP", typeof(decimal));
            foreach (DataRow r in dong.Rows)
            {
                DateTime ngay = r["NGAYGS"] == DBNull.Value ? DateTime.MinValue : (DateTime)r["NGAYGS"];
                if (ngay.Date < tungay.Date || ngay.Date > denngay.Date) continue;
                bool co = r["NOCO"].ToString() == "CO";
                Bang.Rows.Add(r["SOCT"], r["NGAYCT"] == DBNull.Value ? r["NGAYGS"] : r["NGAYCT"], r["NOI_DUNG"], co ? r["TIEN"] : DBNull.Value, co ? DBNull.Value : r["TIEN"]);
            }
            lamTieuDe("Mẫu số S4-HKD", "Sổ theo dõi tình hình thực hiện nghĩa vụ thuế với NSNN", "Loại thuế: TK " + tk + " - " + kyNgay(tungay, denngay));
            lamCot(Bang, new[] { "Số hiệu", "Ngày, tháng", "Diễn giải", "Số thuế phải nộp", "Số thuế đã nộp" },
                new[] { "SOCT", "NGAYCT", "NOI_DUNG", "PHAI_NOP", "DA_NOP" },
                new[] { 1.2, 1.4, 3.6, 1.6, 1.6 }, new[] { false, false, false, true, true });
        }
    }
}
