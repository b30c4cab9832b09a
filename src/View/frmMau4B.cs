using System;
using System.Data.SqlClient;

namespace MIVAVEL.View
{
    /// <summary>
    /// Output VAT invoices (table VAT331) of a journal line whose account has template 4: frmMau3B
    /// with loai_vat false, the buyer from the account's partner table (bangtk.Mau). frmUpdate
    /// gives it the posting date as Ngay.
    /// </summary>
    public class frmMau4B : frmMau3B
    {
        public frmMau4B(SqlConnection conn) : base(conn)
        {
            loai_vat = false;
            this.Name = "frmMau4B";
            this.Text = "Hóa đơn GTGT đầu ra";
            gcDM.Text = "Hóa đơn GTGT bán ra";
        }

        public DateTime Ngay
        {
            get { return ngay; }
            set { ngay = value; }
        }
    }
}
