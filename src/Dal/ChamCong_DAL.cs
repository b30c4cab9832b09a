using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Timekeeping. Table ChamCong holds every month: one row per employee (Ma_dt), shift (Buoi:
    /// the shift code Ma_Ca of DMDangKyCaLamViec, 1 morning and 2 afternoon when none is
    /// registered), month and year, with a mark per day in Ngay1..Ngay31 ("X" on time, the minutes
    /// late, "L" later than the fine table reaches, or a leave type of DMNghiPhep). ChamCong_Ngoaigio
    /// holds the overtime hours per day. A department (Ma_PB / Ma_bp) is DMNhanvien.Nhom; empty
    /// means every department.
    /// </summary>
    public class ChamCong_DAL
    {
        private DataTable load(string sql, SqlConnection conn, params object[] thamso)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand(sql, conn);
            for (int i = 0; i < thamso.Length; i += 2)
                comm.Parameters.AddWithValue((string)thamso[i], thamso[i + 1] ?? "");
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        private int exec(string sql, SqlConnection conn, params object[] thamso)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand(sql, conn);
            for (int i = 0; i < thamso.Length; i += 2)
                comm.Parameters.AddWithValue((string)thamso[i], thamso[i + 1] ?? "");
            return comm.ExecuteNonQuery();
        }

        private static string boPhan(string Ma_PB)
        {
            return string.IsNullOrEmpty(Ma_PB) ? "" : " AND DMNhanvien.Nhom =@Ma_PB";
        }

        /// <summary>
        /// Creates table ChamCong. The month and year are columns of its rows, so they do not
        /// name the table.
        /// </summary>
        public void createTableChamCong(int thang, int nam, SqlConnection conn)
        {
            try
            {
                StringBuilder sql = new StringBuilder("CREATE TABLE [dbo].[ChamCong](\r\n    ID INT PRIMARY KEY NOT NULL IDENTITY(1,1),\r\n    [Ma_dt] [nvarchar](50) NOT NULL,\r\n    [Buoi] [int] NULL,\r\n    [Thang] [int] NOT NULL,\r\n    [Nam] [int] NOT NULL,\r\n");
                for (int i = 1; i <= 31; i++) sql.Append("    [Ngay" + i + "] [nvarchar](50) NULL,\r\n");
                sql.Append("    [NgayLV] decimal(18,2) DEFAULT((0)),\r\n    [NgayNghi] decimal(18,2) DEFAULT((0)),\r\n    [Dimuon] [int] DEFAULT((0)),\r\n    [Sophut] [int] DEFAULT((0)),\r\n");
                sql.Append("    [isPublic] [bit] NULL CONSTRAINT [DF_ChamCong_isPublic] DEFAULT ((1)))");
                exec(sql.ToString(), conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void createTableChamCong_Ngoaigio(SqlConnection conn)
        {
            try
            {
                new CreateTable_DAL().createTableChamCong_Ngoaigio(conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when the month already has timesheet rows for the department.
        /// </summary>
        public bool Existed_Chamcong(int thang, int nam, string ma_bp, SqlConnection conn)
        {
            try
            {
                DataTable dt = load("SELECT COUNT(*) FROM ChamCong LEFT JOIN DMNhanvien ON DMNhanvien.Ma_dt = ChamCong.Ma_dt WHERE ChamCong.Thang =@thang AND ChamCong.Nam =@nam" + boPhan(ma_bp), conn, "@thang", thang, "@nam", nam, "@Ma_PB", ma_bp);
                return (int)CommonFunctions.Parse(dt.Rows[0][0].ToString(), DataType.intType) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The month's timesheet rows of the department with the employee's name, by employee and
        /// shift.
        /// </summary>
        public DataTable loadAllChamCong(int thang, int nam, string Ma_PB, SqlConnection conn)
        {
            try
            {
                return load("SELECT ChamCong.*, DMNhanvien.Ten_dt, DMNhanvien.Nhom FROM ChamCong LEFT JOIN DMNhanvien ON DMNhanvien.Ma_dt = ChamCong.Ma_dt WHERE ChamCong.Thang =@thang AND ChamCong.Nam =@nam" + boPhan(Ma_PB) + " ORDER BY ChamCong.Ma_dt, ChamCong.Buoi", conn, "@thang", thang, "@nam", nam, "@Ma_PB", Ma_PB);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The department's employees that the month's timesheet does not hold yet.
        /// </summary>
        public DataTable loadNhanSu(int thang, int nam, string Ma_PB, SqlConnection conn)
        {
            try
            {
                return load("SELECT DMNhanvien.Ma_dt, DMNhanvien.Ten_dt, DMNhanvien.Nhom FROM DMNhanvien WHERE DMNhanvien.isPublic =1" + boPhan(Ma_PB) + " AND DMNhanvien.Ma_dt NOT IN (SELECT Ma_dt FROM ChamCong WHERE Thang =@thang AND Nam =@nam) ORDER BY DMNhanvien.Ma_dt", conn, "@thang", thang, "@nam", nam, "@Ma_PB", Ma_PB);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The fine of the first SCfg_Phat band with TuPhut &lt; Sophut &lt; DenPhut (both ends
        /// excluded, as the time-clock processing reads them); 0 when no band holds it.
        /// </summary>
        public decimal LayTienPhat_DiMuon(int Sophut, SqlConnection conn)
        {
            try
            {
                DataTable dt = load("SELECT TienPhat FROM SCfg_Phat WHERE isPublic =1 AND TuPhut <@Sophut AND DenPhut >@Sophut ORDER BY ID", conn, "@Sophut", Sophut);
                return dt.Rows.Count == 0 ? 0m : (decimal)CommonFunctions.Parse(dt.Rows[0][0].ToString(), DataType.decimalType);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The upper end of the fine table (largest DenPhut, 0 when it is empty): a punch later
        /// than this many minutes is marked "L".
        /// </summary>
        public int LayTienPhatMax(SqlConnection conn)
        {
            try
            {
                DataTable dt = load("SELECT MAX(DenPhut) FROM SCfg_Phat WHERE isPublic =1", conn);
                return (int)CommonFunctions.Parse(dt.Rows[0][0].ToString(), DataType.intType);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Whole minutes by which a punch comes after the shift's check time gioText (its start
        /// Tu_Gio when gioText is empty); 0 or less is on time. A punch at or after the shift's end
        /// Den_Gio is a leaving punch and counts 0. A time that cannot be read counts 0.
        /// </summary>
        public double MCCSoSanhGio(DateTime giochamcong, string Tu_Gio, string Den_Gio, string gioText)
        {
            TimeSpan batdau, ketthuc;
            if (!docGio(string.IsNullOrEmpty(gioText) ? Tu_Gio : gioText, out batdau)) return 0;
            if (docGio(Den_Gio, out ketthuc) && ketthuc > batdau && giochamcong.TimeOfDay >= ketthuc) return 0;
            return Math.Floor((giochamcong.TimeOfDay - batdau).TotalMinutes);
        }

        // "8:05", "08:05:00" or a date with a time
        private static bool docGio(string s, out TimeSpan gio)
        {
            s = (s ?? "").Trim();
            DateTime d;
            if (TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out gio) && gio < TimeSpan.FromDays(1)) return true;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) { gio = d.TimeOfDay; return true; }
            return false;
        }

        public DataTable loadCongSang(int thang, int nam, string Ma_NhanSu, SqlConnection conn)
        {
            try
            {
                return loadCong(thang, nam, Ma_NhanSu, " AND ChamCong.Buoi =1", conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable loadCongChieu(int thang, int nam, string Ma_NhanSu, SqlConnection conn)
        {
            try
            {
                return loadCong(thang, nam, Ma_NhanSu, " AND ChamCong.Buoi =2", conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Every shift row of one employee in the month.
        /// </summary>
        public DataTable loadCongbyNSU(int thang, int nam, string Ma_ns, SqlConnection conn)
        {
            try
            {
                return loadCong(thang, nam, Ma_ns, "", conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private DataTable loadCong(int thang, int nam, string Ma_NhanSu, string buoi, SqlConnection conn)
        {
            return load("SELECT ChamCong.*, DMNhanvien.Ten_dt FROM ChamCong LEFT JOIN DMNhanvien ON DMNhanvien.Ma_dt = ChamCong.Ma_dt WHERE ChamCong.Thang =@thang AND ChamCong.Nam =@nam AND ChamCong.Ma_dt =@Ma_dt" + buoi + " ORDER BY ChamCong.Buoi", conn, "@thang", thang, "@nam", nam, "@Ma_dt", Ma_NhanSu);
        }

        /// <summary>
        /// The overtime row with this ID; null when there is none.
        /// </summary>
        public DataRow loadCong_NgoaigiobyID(int ID, SqlConnection conn)
        {
            try
            {
                DataTable dt = load("SELECT * FROM ChamCong_Ngoaigio WHERE ID =@ID", conn, "@ID", ID);
                return dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The month's overtime rows of one employee (every employee when Ma_nv is empty) of the
        /// department, with the name.
        /// </summary>
        public DataTable loadCongALL_Ngoaigio(string Ma_nv, int thang, int nam, string Ma_bp, SqlConnection conn)
        {
            try
            {
                return load("SELECT ChamCong_Ngoaigio.*, DMNhanvien.Ten_dt, DMNhanvien.Nhom FROM ChamCong_Ngoaigio LEFT JOIN DMNhanvien ON DMNhanvien.Ma_dt = ChamCong_Ngoaigio.Ma_DT WHERE ChamCong_Ngoaigio.Thang =@thang AND ChamCong_Ngoaigio.Nam =@nam"
                    + (string.IsNullOrEmpty(Ma_nv) ? "" : " AND ChamCong_Ngoaigio.Ma_DT =@Ma_nv") + boPhan(Ma_bp) + " ORDER BY ChamCong_Ngoaigio.Ma_DT", conn, "@thang", thang, "@nam", nam, "@Ma_nv", Ma_nv, "@Ma_PB", Ma_bp);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The month per employee of the department, for the payroll: Ma_dt, Ten_dt, Nhom, So_Cong
        /// (days worked: the day marks that show presence, "X", "L" or a number of minutes late,
        /// over all the employee's shift rows, divided by the number of those rows), NgayLV, Dimuon,
        /// Sophut.
        /// </summary>
        public DataTable loadCongALL(int thang, int nam, string Ma_bp, SqlConnection conn)
        {
            try
            {
                DataTable cc = loadAllChamCong(thang, nam, Ma_bp, conn);
                DataTable dt = new DataTable();
                dt.Columns.Add("Ma_dt", typeof(string));
                dt.Columns.Add("Ten_dt", typeof(string));
                dt.Columns.Add("Nhom", typeof(string));
                dt.Columns.Add("So_Cong", typeof(decimal));
                dt.Columns.Add("NgayLV", typeof(decimal));
                dt.Columns.Add("Dimuon", typeof(int));
                dt.Columns.Add("Sophut", typeof(int));
                DataRow nv = null;
                int soBuoi = 0, soDau = 0;
                foreach (DataRow r in cc.Rows)
                {
                    if (nv == null || nv["Ma_dt"].ToString() != r["Ma_dt"].ToString())
                    {
                        if (nv != null) nv["So_Cong"] = (decimal)soDau / soBuoi;
                        nv = dt.Rows.Add(r["Ma_dt"], r["Ten_dt"], r["Nhom"], 0m, (decimal)CommonFunctions.Parse(r["NgayLV"].ToString(), DataType.decimalType), 0, 0);
                        soBuoi = soDau = 0;
                    }
                    soBuoi++;
                    nv["Dimuon"] = Math.Max((int)nv["Dimuon"], (int)CommonFunctions.Parse(r["Dimuon"].ToString(), DataType.intType));
                    nv["Sophut"] = Math.Max((int)nv["Sophut"], (int)CommonFunctions.Parse(r["Sophut"].ToString(), DataType.intType));
                    for (int i = 1; i <= 31; i++)
                    {
                        string dau = r["Ngay" + i].ToString().Trim().ToUpper();
                        double phut;
                        if (dau == "X" || dau == "L" || double.TryParse(dau, NumberStyles.Float, CultureInfo.InvariantCulture, out phut)) soDau++;
                    }
                }
                if (nv != null) nv["So_Cong"] = (decimal)soDau / soBuoi;
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The employees that the month's timesheet holds.
        /// </summary>
        public DataTable loadNSU_CC(int thang, int nam, SqlConnection conn)
        {
            try
            {
                return load("SELECT DISTINCT ChamCong.Ma_dt, DMNhanvien.Ten_dt FROM ChamCong LEFT JOIN DMNhanvien ON DMNhanvien.Ma_dt = ChamCong.Ma_dt WHERE ChamCong.Thang =@thang AND ChamCong.Nam =@nam ORDER BY ChamCong.Ma_dt", conn, "@thang", thang, "@nam", nam);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes n[0], n[1]... into Ngay1, Ngay2... of one shift row; returns the rows written.
        /// </summary>
        public int updateCong(int thang, int nam, string Ma_NhanSu, int buoi, string[] n, SqlConnection conn)
        {
            try
            {
                if (n == null || n.Length == 0) return 0;
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("", conn);
                string set = "";
                for (int i = 0; i < n.Length && i < 31; i++)
                {
                    set += (i == 0 ? "" : ",") + "Ngay" + (i + 1) + " =@N" + (i + 1);
                    comm.Parameters.AddWithValue("@N" + (i + 1), n[i] ?? "");
                }
                comm.CommandText = "UPDATE ChamCong SET " + set + " WHERE Thang =@thang AND Nam =@nam AND Ma_dt =@Ma_dt AND Buoi =@Buoi";
                comm.Parameters.AddWithValue("@thang", thang);
                comm.Parameters.AddWithValue("@nam", nam);
                comm.Parameters.AddWithValue("@Ma_dt", Ma_NhanSu ?? "");
                comm.Parameters.AddWithValue("@Buoi", buoi);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Records the late fine of a punch in DMThuongPhat (ChamCong =1), once per employee, day
        /// and shift: the day's first punch keeps its fine.
        /// </summary>
        public void checkNgayThangCC(DateTime ngaythang, string manv, decimal sotien, int buoi, SqlConnection conn)
        {
            try
            {
                DataTable dt = load("SELECT COUNT(*) FROM DMThuongPhat WHERE ChamCong =1 AND Ma_NV =@Ma_NV AND Buoi =@Buoi AND NgayThang >=@tu AND NgayThang <@den", conn,
                    "@Ma_NV", manv, "@Buoi", buoi, "@tu", ngaythang.Date, "@den", ngaythang.Date.AddDays(1));
                if ((int)CommonFunctions.Parse(dt.Rows[0][0].ToString(), DataType.intType) > 0) return;
                exec("INSERT INTO DMThuongPhat(Ma_NV,SoTien,Thang,Nam,NgayThang,ChamCong,Buoi,isPublic) VALUES(@Ma_NV,@SoTien,@Thang,@Nam,@NgayThang,1,@Buoi,1)", conn,
                    "@Ma_NV", manv, "@SoTien", sotien, "@Thang", ngaythang.Month, "@Nam", ngaythang.Year, "@NgayThang", ngaythang, "@Buoi", buoi);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the month's count of late arrivals and minutes late on the employee's rows.
        /// </summary>
        public void updateDimuon(int thang, int nam, string Ma_NhanSu, int dimuon, int sophut, SqlConnection conn)
        {
            try
            {
                exec("UPDATE ChamCong SET Dimuon =@Dimuon, Sophut =@Sophut WHERE Thang =@thang AND Nam =@nam AND Ma_dt =@Ma_dt", conn,
                    "@Dimuon", dimuon, "@Sophut", sophut, "@thang", thang, "@nam", nam, "@Ma_dt", Ma_NhanSu);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the month's rows from the timesheet table tbname (ChamCong or ChamCong_Ngoaigio).
        /// </summary>
        public void deleteTableChamCong(String tbname, int thang, int nam, SqlConnection conn)
        {
            try
            {
                exec("DELETE FROM [" + (tbname ?? "").Replace("]", "]]") + "] WHERE Thang =@thang AND Nam =@nam", conn, "@thang", thang, "@nam", nam);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Makes the month's timesheet: for each public employee one row per registered shift
        /// (DMDangKyCaLamViec; rows 1 and 2, morning and afternoon, when none is registered), with
        /// the month's working days ngaylv in NgayLV and its days off NgayCN in NgayNghi. isBosung
        /// adds only the employees the month lacks; otherwise the month is made anew.
        /// </summary>
        public void lam_CC(bool isBosung, int thang, int nam, int ngaylv, int NgayCN, SqlConnection conn)
        {
            try
            {
                if (!isBosung) deleteTableChamCong("ChamCong", thang, nam, conn);
                DataTable nv = loadNhanSu(thang, nam, "", conn);
                DataTable ca = load("SELECT DISTINCT Ma_NV, Ma_Ca FROM DMDangKyCaLamViec WHERE isPublic =1", conn);
                foreach (DataRow r in nv.Rows)
                {
                    string ma = r["Ma_dt"].ToString();
                    DataRow[] dk = ca.Select("Ma_NV = '" + ma.Replace("'", "''") + "'");
                    int[] buoi = dk.Length == 0 ? new int[] { 1, 2 } : Array.ConvertAll(dk, d => (int)CommonFunctions.Parse(d["Ma_Ca"].ToString(), DataType.intType));
                    foreach (int b in buoi)
                        exec("INSERT INTO ChamCong(Ma_dt,Buoi,Thang,Nam,NgayLV,NgayNghi,isPublic) VALUES(@Ma_dt,@Buoi,@thang,@nam,@NgayLV,@NgayNghi,1)", conn,
                            "@Ma_dt", ma, "@Buoi", b, "@thang", thang, "@nam", nam, "@NgayLV", ngaylv, "@NgayNghi", NgayCN);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the month's overtime row of each public employee that has none, with ngaylv in
        /// NgayLV and NgayCN in NgayNghi.
        /// </summary>
        public void lam_CC_Ngoaigio(int thang, int nam, int ngaylv, int NgayCN, SqlConnection conn)
        {
            try
            {
                exec("INSERT INTO ChamCong_Ngoaigio(Ma_DT,Thang,Nam,NgayLV,NgayNghi,isPublic) SELECT Ma_dt,@thang,@nam,@NgayLV,@NgayNghi,1 FROM DMNhanvien WHERE isPublic =1 AND Ma_dt NOT IN (SELECT Ma_DT FROM ChamCong_Ngoaigio WHERE Thang =@thang AND Nam =@nam)", conn,
                    "@thang", thang, "@nam", nam, "@NgayLV", ngaylv, "@NgayNghi", NgayCN);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts the employee on the time clock (DMNhanvien.isCC): the punch processing reads only
        /// those employees.
        /// </summary>
        public void insertNSforChamCong(string Ma_NhanSu, SqlConnection conn)
        {
            try
            {
                exec("UPDATE DMNhanvien SET isCC =1 WHERE Ma_dt =@Ma_dt", conn, "@Ma_dt", Ma_NhanSu);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void Update_CC_Themgio(int ID, decimal LamDem, decimal NgayNghi, decimal NgayLe, SqlConnection conn)
        {
            try
            {
                exec("UPDATE ChamCong_Ngoaigio SET LamDem =@LamDem, NgayNghi =@NgayNghi, NgayLe =@NgayLe WHERE ID =@ID", conn,
                    "@LamDem", LamDem, "@NgayNghi", NgayNghi, "@NgayLe", NgayLe, "@ID", ID);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when the day falls in a public holiday of DMNgayle (TuNgay to DenNgay, both days
        /// included).
        /// </summary>
        public bool isNgayle(DateTime NgayKT, SqlConnection conn)
        {
            try
            {
                DataTable dt = load("SELECT COUNT(*) FROM DMNgayle WHERE isPublic =1 AND TuNgay <@den AND DenNgay >=@ngay", conn, "@ngay", NgayKT.Date, "@den", NgayKT.Date.AddDays(1));
                return (int)CommonFunctions.Parse(dt.Rows[0][0].ToString(), DataType.intType) > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
