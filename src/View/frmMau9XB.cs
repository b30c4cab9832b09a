using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.View
{
    /// <summary>
    /// Goods and service lines (table VATTU) of a journal line on an account with template 9
    /// (goods sold, with their price list in the account's item table): frmMau5XB where the item
    /// comes at its listed price. Both sides (NO_CO) enter the lines the same way.
    /// </summary>
    public class frmMau9XB : frmMau5XB
    {
        public frmMau9XB(BangCTGS bangCT, string NO_CO, SqlConnection conn) : base(bangCT, conn)
        {
            ngayGS = bangCT.NGAYGS;
            maQuyen = "9CT";
            tenLog = "Hàng hóa, dịch vụ ";
            tenThem = "hàng hóa, dịch vụ";
            kieuChon = 2;
            this.Name = "frmMau9XB";
            this.Text = "Chi tiết hàng hóa, dịch vụ";
        }

        protected override void ghiVT(int ID, VATTU vattu)
        {
            vattu_bll.updateAllRow(ID, loai, vattu.Ma_VT, vattu.Ten_VT, vattu.DV_Tinh, vattu.Don_gia, vattu.Phithue, vattu.Don_gia * (1 + (vattu.Phithue / 100)), 0, 0, 0, 0, vattu.Tyle_HH, vattu.Tien_HH, 0, 0, 0, 0, conn);
        }
    }
}
