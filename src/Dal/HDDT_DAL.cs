using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>Thiet lap hoa don dien tu dang dung (dong isPublic = 1 cua tblHoaDonDT).</summary>
    public class HDDT_DAL
    {
        /// <summary>
        /// Nha cung cap, tai khoan, dia chi dich vu (eServer; LinkAPI cho dich vu JSON), PartnerGUID,
        /// PartnerToken, mau hoa don; MST la ma so thue cua don vi. Khong co dong nao: isPublic = false.
        /// </summary>
        public HoaDonDT loadHDDT(SqlConnection conn)
        {
            HoaDonDT hd = new HoaDonDT();
            CommonFunctions.openConn(conn);
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("select * from tblHoaDonDT where isPublic = 1 order by ID", conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                hd.isPublic = dt.Rows.Count > 0;
                foreach (DataRow row in dt.Rows)
                {
                    hd.ID = (int)CommonFunctions.Parse(row["ID"].ToString(), DataType.intType);
                    hd.eUser = row["eUser"].ToString();
                    hd.ePass = row["ePass"].ToString();
                    hd.eServer = row["eServer"].ToString();
                    hd.eNCC = row["eNCC"].ToString();
                    hd.PartnerGUID = row["PartnerGUID"].ToString();
                    hd.PartnerToken = row["PartnerToken"].ToString();
                    hd.eMauHD = row["eMauHD"].ToString();
                    hd.eHD = (bool)CommonFunctions.Parse(row["eHD"].ToString(), DataType.BoolType);
                    hd.isAutoDongBoHD = (bool)CommonFunctions.Parse(row["isDongBo"].ToString(), DataType.BoolType);
                    hd.LinkAPI = row["LinkAPI"].ToString();
                }
                hd.MST = BienTc.MST_DV;
            }
            catch (Exception)
            {
                throw;
            }
            return hd;
        }
    }
}
