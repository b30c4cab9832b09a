using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Staff (DMNhanvien) and their monthly payroll (BangLuong). The payroll settings are the
    /// rates in LuongCFG (MA BHXH, BHYT, BHTN, PHICD: the employee's share in percent of the
    /// insured salary; NGAYCONG: the standard working days of a month) and the income-tax table
    /// SCfg_TNCN (the row in force: DM the personal deduction, M1..M6 the upper ends of the first
    /// six brackets, taxed at 5, 10, 15, 20, 25 and 30 %, above M6 35 %).
    /// </summary>
    public class NhanVien_DAL
    {
        private static readonly string[] MA = { "BHXH", "BHYT", "BHTN", "PHICD", "NGAYCONG" };
        private static readonly decimal[] MAC_DINH = { 8m, 1.5m, 1m, 0m, 26m };
        private static readonly string[] MUC = { "Bảo hiểm xã hội", "Bảo hiểm y tế", "Bảo hiểm thất nghiệp", "Kinh phí công đoàn", "Ngày công chuẩn của tháng" };

        private static DataTable fill(SqlCommand comm)
        {
            DataTable dt = new DataTable();
            new SqlDataAdapter(comm).Fill(dt);
            return dt;
        }

        private static decimal so(object o)
        {
            return (decimal)CommonFunctions.Parse(o == null ? "" : o.ToString(), DataType.decimalType);
        }

        /// <summary>
        /// Makes the payroll tables a database lacks (LuongCFG, SCfg_TNCN, BangLuong) and gives the
        /// settings their usual values when they have none.
        /// </summary>
        public void taoCauHinh(SqlConnection conn)
        {
            try
            {
                CreateTable_BLL ctb = new CreateTable_BLL();
                if (!CommonFunctions.TableExisted("LuongCFG", conn)) ctb.createtbl_LuongCFG("LuongCFG", conn);
                if (!CommonFunctions.TableExisted("SCfg_TNCN", conn)) ctb.createtbl_TNCNCFG(conn);
                if (!CommonFunctions.TableExisted("BangLuong", conn)) ctb.createTableBangLuong(conn);
                for (int i = 0; i < MA.Length; i++)
                {
                    if (CommonFunctions.GetExistRow("LuongCFG", "MA", MA[i], conn).Rows.Count == 0)
                        CommonFunctions.insertRow("LuongCFG", new[] { "Muc", "Tien", "MA", "isPublic" }, new object[] { MUC[i], MAC_DINH[i], MA[i], true }, conn);
                }
                if (!CommonFunctions.checkExistRow("SCfg_TNCN", "WHERE isPublic = 1", conn))
                    CommonFunctions.insertRow("SCfg_TNCN", new[] { "Ngay", "DM", "M1", "M2", "M3", "M4", "M5", "M6", "M7", "isPublic" },
                        new object[] { new DateTime(2020, 7, 1), 11000000m, 5000000m, 10000000m, 18000000m, 32000000m, 52000000m, 80000000m, 0m, true }, conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>The LuongCFG value of code ma (its usual value when it has no row).</summary>
        private decimal cauHinh(string ma, SqlConnection conn)
        {
            object o = CommonFunctions.getCellValue("LuongCFG", "Tien", "WHERE isPublic = 1 AND MA = @Value", ma, conn);
            return o == null || o == DBNull.Value ? MAC_DINH[Array.IndexOf(MA, ma)] : so(o);
        }

        /// <summary>Personal income tax on a month's taxable income, by the tax table in force on the day.</summary>
        public decimal thueTNCN(decimal thuNhap, DateTime ngay, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("SELECT TOP 1 * FROM SCfg_TNCN WHERE isPublic = 1 AND (Ngay IS NULL OR Ngay <= @Ngay) ORDER BY Ngay DESC, ID DESC", conn);
                comm.Parameters.AddWithValue("@Ngay", ngay);
                DataTable dt = fill(comm);
                if (dt.Rows.Count == 0) return 0;
                DataRow r = dt.Rows[0];
                decimal tinhThue = thuNhap - so(r["DM"]), thue = 0, duoi = 0;
                for (int i = 1; i <= 7 && tinhThue > duoi; i++)
                {
                    decimal tren = i < 7 ? so(r["M" + i]) : 0;
                    if (tren <= duoi) tren = decimal.MaxValue;
                    thue += (Math.Min(tinhThue, tren) - duoi) * 5 * i / 100;
                    duoi = tren;
                }
                return CommonFunctions.Get_lamtronSO(thue);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lap bang luong: one BangLuong row for month thang of year nam for each employee on the
        /// staff list (the amounts entered on a row already there are kept), each worked out by
        /// tinhDong. The days worked come from the month's timesheet (ChamCong) when there is one,
        /// else the standard days. Returns the number of rows.
        /// </summary>
        public int lapBangLuong(int thang, int nam, SqlConnection conn)
        {
            try
            {
                taoCauHinh(conn);
                decimal ngayChuan = cauHinh("NGAYCONG", conn);
                DataTable cong = null;
                if (CommonFunctions.TableExisted("ChamCong", conn) && new ChamCong_BLL().Existed_Chamcong(thang, nam, "", conn))
                    cong = new ChamCong_BLL().loadCongALL(thang, nam, "", conn);
                DataTable nv = CommonFunctions.loadDataTable("SELECT * FROM DMNhanvien WHERE isPublic = 1 AND ISNULL(Trang_thai, 1) = 1 ORDER BY Nhom, Ma_dt", conn);
                foreach (DataRow r in nv.Rows)
                {
                    string ma = r["Ma_dt"].ToString();
                    decimal ngay = ngayChuan;
                    if (cong != null)
                    {
                        DataRow[] c = cong.Select("Ma_dt = '" + ma.Replace("'", "''") + "'");
                        ngay = c.Length > 0 ? so(c[0]["So_Cong"]) : 0;
                    }
                    CommonFunctions.openConn(conn);
                    SqlCommand comm = new SqlCommand("SELECT ID FROM BangLuong WHERE isPublic = 1 AND Ma_dt = @Ma_dt AND Thang = @Thang AND Nam = @Nam", conn);
                    comm.Parameters.AddWithValue("@Ma_dt", ma);
                    comm.Parameters.AddWithValue("@Thang", thang);
                    comm.Parameters.AddWithValue("@Nam", nam);
                    object id = comm.ExecuteScalar();
                    if (id == null)
                        id = CommonFunctions.insertRow("BangLuong", new[] { "Ma_dt", "Ten_dt", "Ma_Nhom", "Heso", "NgayLam", "AnCa", "HoaHong", "LSP", "Ngoaigio", "Thuong", "Phat", "TamUng", "Kytruoc", "Giulai", "Thang", "Nam", "isPublic" },
                            new object[] { ma, r["Ten_dt"].ToString(), r["Nhom"].ToString(), 1m, (double)ngay, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, thang, nam, true }, conn);
                    else
                        CommonFunctions.updateRowValue("BangLuong", "NgayLam", "WHERE ID = " + (int)CommonFunctions.Parse(id.ToString(), DataType.intType), (double)ngay, conn);
                    tinhDong((int)CommonFunctions.Parse(id.ToString(), DataType.intType), conn);
                }
                return nv.Rows.Count;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works out payroll row ID from its employee's pay: basic pay (LCB) the basic salary for
        /// the days worked over the standard days; gross (TongLinh) basic pay + allowance (PC) +
        /// additional salary (LTN) + meals, commission, piece-rate and overtime pay + bonus - fines;
        /// the employee's insurance and union fee on the insured salary (the basic salary when none
        /// is set) when the employee is insured; income tax on the gross less insurance; the
        /// balance (ConLai) the gross less insurance, fee, tax and advance; Tong the balance plus
        /// the previous period's and less what is held back.
        /// </summary>
        public void tinhDong(int ID, SqlConnection conn)
        {
            try
            {
                DataTable bl = CommonFunctions.GetExistRow("BangLuong", "ID", ID, conn);
                if (bl.Rows.Count == 0) return;
                DataRow b = bl.Rows[0];
                DataTable nvs = CommonFunctions.GetExistRow("DMNhanvien", "Ma_dt", b["Ma_dt"].ToString(), conn);
                DataRow nv = nvs.Rows.Count > 0 ? nvs.Rows[0] : null;
                decimal luongCB = nv == null ? 0 : so(nv["LuongCB"]);
                decimal ngayChuan = cauHinh("NGAYCONG", conn);
                decimal lcb = CommonFunctions.Get_lamtronSO(ngayChuan > 0 ? luongCB * so(b["NgayLam"]) / ngayChuan : luongCB);
                decimal pc = nv == null ? 0 : so(nv["Phucap"]);
                decimal ltn = nv == null ? 0 : so(nv["LuongTN"]);
                decimal tong = lcb + pc + ltn + so(b["AnCa"]) + so(b["HoaHong"]) + so(b["LSP"]) + so(b["Ngoaigio"]) + so(b["Thuong"]) - so(b["Phat"]);
                bool coBH = nv != null && nv["BHXH"] != DBNull.Value && (bool)nv["BHXH"];
                decimal luongBH = nv == null ? 0 : so(nv["LuongBH"]);
                if (luongBH <= 0) luongBH = luongCB;
                decimal[] bh = new decimal[4];
                for (int i = 0; i < 4; i++) bh[i] = coBH ? CommonFunctions.Get_lamtronSO(luongBH * cauHinh(MA[i], conn) / 100) : 0;
                decimal thue = thueTNCN(tong - bh[0] - bh[1] - bh[2], new DateTime((int)CommonFunctions.Parse(b["Nam"].ToString(), DataType.intType), (int)CommonFunctions.Parse(b["Thang"].ToString(), DataType.intType), 1), conn);
                decimal conlai = tong - bh[0] - bh[1] - bh[2] - bh[3] - thue - so(b["TamUng"]);
                CommonFunctions.openConn(conn);
                SqlCommand comm = new SqlCommand("UPDATE BangLuong SET LCB = @LCB, PC = @PC, LTN = @LTN, TongLinh = @TongLinh, BHXH = @BHXH, BHYT = @BHYT, BHTN = @BHTN, PHICD = @PHICD,"
                    + " ThueTNCN = @ThueTNCN, ConLai = @ConLai, Tong = @Tong WHERE ID = @ID", conn);
                comm.Parameters.AddWithValue("@LCB", lcb);
                comm.Parameters.AddWithValue("@PC", pc);
                comm.Parameters.AddWithValue("@LTN", ltn);
                comm.Parameters.AddWithValue("@TongLinh", tong);
                comm.Parameters.AddWithValue("@BHXH", bh[0]);
                comm.Parameters.AddWithValue("@BHYT", bh[1]);
                comm.Parameters.AddWithValue("@BHTN", bh[2]);
                comm.Parameters.AddWithValue("@PHICD", bh[3]);
                comm.Parameters.AddWithValue("@ThueTNCN", thue);
                comm.Parameters.AddWithValue("@ConLai", conlai);
                comm.Parameters.AddWithValue("@Tong", conlai + so(b["Kytruoc"]) - so(b["Giulai"]));
                comm.Parameters.AddWithValue("@ID", ID);
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
