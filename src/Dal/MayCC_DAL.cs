using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using MIVAVEL.utilities;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Time clocks (table MayChamCong) and the punches read from them (table LichSuMayCC: the
    /// employee's time-clock code MaNV = DMNhanvien.MaNVCC, the time NgayGio and the shift Buoi it
    /// falls in). The devices are reached through TimeClock.Device (stubs/TimeClock), whose logs
    /// lie in the folder of setting [MAYCHAMCONG] LOG_PATH.
    /// </summary>
    public class MayCC_DAL
    {
        /// <summary>The devices connected by ketNoiMCC, until disconnectMachine.</summary>
        private readonly List<TimeClock.Device> mayDaKetNoi = new List<TimeClock.Device>();

        /// <summary>
        /// Connects to the time clock at ip:port and stores its punches of month thang/nam in
        /// LichSuMayCC. Returns the punches stored; 0 when the device does not answer.
        /// </summary>
        public int ketNoiMCC(string ip, int port, int thang, int nam, SqlConnection conn)
        {
            try
            {
                TimeClock.Device may = new TimeClock.Device(new LordaBex.Inf().Getini_Str("MAYCHAMCONG", "LOG_PATH", BienTc.fileIni));
                if (!may.Connect(ip, port))
                {
                    Config.Errlog("ketNoiMCC", "Khong ket noi duoc may cham cong " + ip + ":" + port);
                    return 0;
                }
                mayDaKetNoi.Add(may);
                int n = 0;
                foreach (TimeClock.Punch p in may.ReadPunches())
                {
                    if (p.Time.Month == thang && p.Time.Year == nam)
                        n += insertLichSuMCC(p.UserCode, p.Time, conn);
                }
                return n;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>Closes the connections ketNoiMCC opened.</summary>
        public void disconnectMachine()
        {
            foreach (TimeClock.Device may in mayDaKetNoi) may.Disconnect();
            mayDaKetNoi.Clear();
        }

        /// <summary>
        /// Stores one punch under the registered shift (DMDangKyCaLamViec / DMCaLamViec) whose
        /// window, after Bat_Dau_Cham and before Gio_Het_Ca, holds its time (Buoi 0 when none
        /// does). A punch already stored is skipped. Returns the rows stored.
        /// </summary>
        public int insertLichSuMCC(string MaNV, DateTime NgayGio, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT COUNT(*) FROM LichSuMayCC WHERE MaNV =@MaNV AND NgayGio =@NgayGio", conn);
                comm.Parameters.AddWithValue("@MaNV", MaNV ?? "");
                comm.Parameters.AddWithValue("@NgayGio", NgayGio);
                if ((int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType) > 0) return 0;

                comm = new SqlCommand("SELECT DMCaLamViec.Ma_Ca, DMCaLamViec.Bat_Dau_Cham, DMCaLamViec.Gio_Het_Ca FROM DMNhanvien INNER JOIN DMDangKyCaLamViec ON DMDangKyCaLamViec.Ma_NV = DMNhanvien.Ma_dt INNER JOIN DMCaLamViec ON DMCaLamViec.Ma_Ca = DMDangKyCaLamViec.Ma_Ca WHERE DMNhanvien.MaNVCC =@MaNV", conn);
                comm.Parameters.AddWithValue("@MaNV", MaNV ?? "");
                DataTable ca = new DataTable();
                new SqlDataAdapter(comm).Fill(ca);
                int buoi = 0;
                foreach (DataRow r in ca.Rows)
                {
                    TimeSpan tu, den;
                    if (TimeSpan.TryParse(r["Bat_Dau_Cham"].ToString(), out tu) && TimeSpan.TryParse(r["Gio_Het_Ca"].ToString(), out den)
                        && NgayGio.TimeOfDay > tu && NgayGio.TimeOfDay < den)
                    {
                        buoi = (int)CommonFunctions.Parse(r["Ma_Ca"].ToString(), DataType.intType);
                        break;
                    }
                }

                comm = new SqlCommand("INSERT INTO LichSuMayCC(NgayGio,MaNV,Buoi,isPublic) VALUES(@NgayGio,@MaNV,@Buoi,1)", conn);
                comm.Parameters.AddWithValue("@NgayGio", NgayGio);
                comm.Parameters.AddWithValue("@MaNV", MaNV ?? "");
                comm.Parameters.AddWithValue("@Buoi", buoi);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
