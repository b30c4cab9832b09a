/*
 * Reads and writes handover records, their goods lines, the warranty slips made for each serial of
 * a line, and the service entries of a slip. Every call works on the caller's SqlConnection, opens
 * it through CommonFunctions.openConn and leaves it open. The record and slip beans move through
 * the name lists cotBBBG and cotPhieuBH. Each list gives SQL column names and bean property names
 * alike, so one list drives the INSERT, the UPDATE and the reflection-based read-back. Slips point
 * to their record by IDBB and to their line by IDChitiet, and a service entry points to its slip
 * by IDPhieuBH. Lines, slips and service entries are always inserted with isPublic 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;

namespace MIVAVEL.Dal
{
    /// <summary>
    /// Handover records and warranty slips (CreateTable_DAL.createtblBBBanGiao and siblings):
    /// tblBBBanGiao (the record), tblBBBanGiaoCT (its goods lines), tblPhieuBaoHanh (one warranty
    /// slip per serial of a line) and tblChitietBH (the service history of a slip). The inserts
    /// return the new row's ID, the updates the rows written.
    /// </summary>
    public class BBBanGiao_DAL
    {
        /// <summary>
        /// Each name is both a tblBBBanGiao column and a BBBanGiao_bean property. Add and Update
        /// build their column and parameter lists from it, addBean reads the bean by it, and
        /// BBBanGiao_Getone sets the bean by it. A new column therefore goes here and onto the bean
        /// with the same spelling. ID is not listed: it is set by hand on read and used only in the
        /// WHERE of Update.
        /// </summary>
        private static readonly string[] cotBBBG = { "SoPhieu", "SoHoadon", "SoHopdong", "GiaytoKhac", "NgayCT", "Loai", "Ma_dt", "Ten_dt", "Ma_nv", "Ten_nv", "Chucvu_Giao", "Dia_Chi", "Dien_Thoai", "mUser", "BenNhan", "Chucvu_Nhan", "TaiLieu", "DiaCD", "DayNguon", "Adapter", "CardMang", "CapIn", "CapUSB", "Muc", "SlideAdapter", "HoaDon", "HopDong", "PhieuBaoHanh", "ThietBiKhac", "Ghichu", "Tape", "Mouse", "Keyboard", "isPublic" };
        /// <summary>
        /// Same role for tblPhieuBaoHanh and PhieuBaoHanh_bean. IDBB, IDChitiet, mUser and isPublic
        /// are not listed, so UpdatePhieuBHSP never changes them and PhieuBaoHanh_Getone reads
        /// those four by hand.
        /// </summary>
        private static readonly string[] cotPhieuBH = { "SoPhieu", "NgayCT", "Ma_dt", "CauHinh", "NgayGiao", "BaoHanh", "NguoiNhan", "Serial", "HDD", "FDD", "CDROM", "Mainboard", "Keyboard", "Mouse", "Power", "Other", "HopDongSo", "DiaDiem", "NguonHang" };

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

        /// <summary>
        /// Appends SELECT SCOPE_IDENTITY() to the caller's INSERT, so one round trip returns the
        /// identity of the row this statement added. Parameters come as the same name, value pairs
        /// as load. The scalar is turned into text and parsed back to int; a null scalar is parsed
        /// from an empty string.
        /// </summary>
        private int insert(string sql, SqlConnection conn, params object[] thamso)
        {
            CommonFunctions.openConn(conn);
            SqlCommand comm = new SqlCommand(sql + " SELECT SCOPE_IDENTITY()", conn);
            for (int i = 0; i < thamso.Length; i += 2)
                comm.Parameters.AddWithValue((string)thamso[i], thamso[i + 1] ?? "");
            object id = comm.ExecuteScalar();
            return (int)CommonFunctions.Parse(id == null ? "" : id.ToString(), DataType.intType);
        }

        // cac cot cua bean theo ten cot, cho cau lenh INSERT / UPDATE
        private static void addBean(SqlCommand comm, object bean, string[] cot)
        {
            // Each parameter is named "@" plus the column name, which matches the "@" list that
            // Add and Update build from the same array. Every name must exist as a public property
            // of the bean's runtime type.
            foreach (string c in cot)
            {
                object v = bean.GetType().GetProperty(c).GetValue(bean, null);
                // A null property becomes an empty string, so these statements never write NULL
                // from a null property. Other values keep the type that AddWithValue infers from
                // the boxed property value.
                comm.Parameters.AddWithValue("@" + c, v ?? "");
            }
        }

        /// <summary>
        /// Looks up one record by ID and copies the columns named in cotBBBG onto a new bean.
        /// </summary>
        public BBBanGiao_bean BBBanGiao_Getone(int ID, SqlConnection conn)
        {
            try
            {
                DataTable dt = load("SELECT * FROM tblBBBanGiao WHERE ID =@ID", conn, "@ID", ID);
                BBBanGiao_bean bb = new BBBanGiao_bean();
                // No row with that ID: the bean comes back with every property at its default and
                // ID not set, so callers test the bean's ID rather than null.
                if (dt.Rows.Count == 0) return bb;
                DataRow dr = dt.Rows[0];
                bb.ID = ID;
                foreach (string c in cotBBBG)
                {
                    System.Reflection.PropertyInfo p = typeof(BBBanGiao_bean).GetProperty(c);
                    // A NULL column is skipped, so that property keeps the bean's default.
                    if (dr[c] == DBNull.Value) continue;
                    // String properties take the column's ToString. Other properties go through
                    // Convert.ChangeType to the property's type, so for example a bit column fills
                    // a bool property.
                    p.SetValue(bb, p.PropertyType == typeof(string) ? dr[c].ToString() : Convert.ChangeType(dr[c], p.PropertyType), null);
                }
                return bb;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the record under the signed-in user; returns its ID.
        /// </summary>
        public int BBBanGiao_Add(BBBanGiao_bean bbbangiao, SqlConnection conn)
        {
            try
            {
                // mUser is overwritten with the signed-in user before addBean reads the bean, so
                // any value the caller put there is replaced. Update does the same.
                bbbangiao.mUser = BienTc.username;
                CommonFunctions.openConn(conn);
                // The second Join puts ",@" between names, and the literal "@" before it covers
                // the first name, giving VALUES(@SoPhieu,@SoHoadon,...,@isPublic). SELECT
                // SCOPE_IDENTITY() in the same batch returns the new ID.
                SqlCommand comm = new SqlCommand("INSERT INTO tblBBBanGiao(" + string.Join(",", cotBBBG) + ") VALUES(@" + string.Join(",@", cotBBBG) + ") SELECT SCOPE_IDENTITY()", conn);
                addBean(comm, bbbangiao, cotBBBG);
                object id = comm.ExecuteScalar();
                return (int)CommonFunctions.Parse(id == null ? "" : id.ToString(), DataType.intType);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes every cotBBBG column to the row with the bean's ID and returns the number of rows
        /// changed. The result is 0 when no row has that ID, because nothing is inserted in that
        /// case.
        /// </summary>
        public int BBBanGiao_Update(BBBanGiao_bean bbbangiao, SqlConnection conn)
        {
            try
            {
                bbbangiao.mUser = BienTc.username;
                CommonFunctions.openConn(conn);
                string set = "";
                // Builds "SoPhieu =@SoPhieu,SoHoadon =@SoHoadon,..."; the empty check keeps a
                // comma off the front of the list.
                foreach (string c in cotBBBG) set += (set == "" ? "" : ",") + c + " =@" + c;
                SqlCommand comm = new SqlCommand("UPDATE tblBBBanGiao SET " + set + " WHERE ID =@ID", conn);
                addBean(comm, bbbangiao, cotBBBG);
                // @ID is added after addBean because ID is not in cotBBBG.
                comm.Parameters.AddWithValue("@ID", bbbangiao.ID);
                return comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable LoadPhieuBaoHanh(bool isPublic, SqlConnection conn)
        {
            try
            {
                // Returns every slip with this isPublic flag, ordered by document date with ID
                // breaking ties.
                return load("SELECT * FROM tblPhieuBaoHanh WHERE isPublic =@isPublic ORDER BY NgayCT, ID", conn, "@isPublic", isPublic);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public PhieuBaoHanh_bean PhieuBaoHanh_Getone(int ID, SqlConnection conn)
        {
            try
            {
                DataTable dt = load("SELECT * FROM tblPhieuBaoHanh WHERE ID =@ID", conn, "@ID", ID);
                PhieuBaoHanh_bean bh = new PhieuBaoHanh_bean();
                if (dt.Rows.Count == 0) return bh;
                DataRow dr = dt.Rows[0];
                bh.ID = ID;
                // IDBB and IDChitiet are not in cotPhieuBH, so they are read here from the column
                // text through CommonFunctions.Parse.
                bh.IDBB = (int)CommonFunctions.Parse(dr["IDBB"].ToString(), DataType.intType);
                bh.IDChitiet = (int)CommonFunctions.Parse(dr["IDChitiet"].ToString(), DataType.intType);
                bh.mUser = dr["mUser"].ToString();
                // A NULL isPublic counts as public. Any other value is unboxed straight to bool.
                bh.isPublic = dr["isPublic"] == DBNull.Value || (bool)dr["isPublic"];
                foreach (string c in cotPhieuBH)
                {
                    System.Reflection.PropertyInfo p = typeof(PhieuBaoHanh_bean).GetProperty(c);
                    if (dr[c] == DBNull.Value) continue;
                    p.SetValue(bh, p.PropertyType == typeof(string) ? dr[c].ToString() : Convert.ChangeType(dr[c], p.PropertyType), null);
                }
                return bh;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable LoadPhieuBaoHanhOne(int ID, bool isPublic, SqlConnection conn)
        {
            try
            {
                // Returns at most one row, and only when the slip's isPublic matches the flag. The
                // overload without isPublic also brings the record's customer.
                return load("SELECT * FROM tblPhieuBaoHanh WHERE ID =@ID AND isPublic =@isPublic", conn, "@ID", ID, "@isPublic", isPublic);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The slips of year Nam, with the customer of their handover record.
        /// </summary>
        public DataTable LoadDSPhieuBaoHanh(int Nam, SqlConnection conn)
        {
            try
            {
                // The LEFT JOIN keeps slips whose IDBB matches no record; their Ten_dt, Dia_Chi
                // and Dien_Thoai come back NULL. Only public slips are returned, filtered on the
                // calendar year of the slip's own NgayCT.
                return load("SELECT P.*, B.Ten_dt, B.Dia_Chi, B.Dien_Thoai FROM tblPhieuBaoHanh P LEFT JOIN tblBBBanGiao B ON B.ID = P.IDBB WHERE P.isPublic =1 AND YEAR(P.NgayCT) =@Nam ORDER BY P.NgayCT, P.ID", conn, "@Nam", Nam);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The slips of one handover record.
        /// </summary>
        public DataTable LoadPhieuBaoHanhAll(int IDBBBG, bool isPublic, SqlConnection conn)
        {
            try
            {
                // Sorting by IDChitiet first returns the record's slips grouped by goods line.
                return load("SELECT * FROM tblPhieuBaoHanh WHERE IDBB =@IDBB AND isPublic =@isPublic ORDER BY IDChitiet, ID", conn, "@IDBB", IDBBBG, "@isPublic", isPublic);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable LoadBBBanGiaoCT(int IDBB, bool isPublic, SqlConnection conn)
        {
            try
            {
                // Lines of record IDBB with the given isPublic flag, in entry order. The overload
                // below returns public lines only, plus their slip count.
                return load("SELECT * FROM tblBBBanGiaoCT WHERE IDBB =@IDBB AND isPublic =@isPublic ORDER BY ID", conn, "@IDBB", IDBB, "@isPublic", isPublic);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The public lines of a record with the number of slips made for each (SL_Phieu).
        /// </summary>
        public DataTable LoadBBBanGiaoCT(int IDBB, SqlConnection conn)
        {
            try
            {
                // SL_Phieu is a correlated COUNT: for each line CT it counts the public slips with
                // the same IDBB and IDChitiet = CT.ID. A line with three serials entered shows 3,
                // and a new line shows 0.
                return load("SELECT CT.*, (SELECT COUNT(*) FROM tblPhieuBaoHanh P WHERE P.IDBB = CT.IDBB AND P.IDChitiet = CT.ID AND P.isPublic =1) AS SL_Phieu FROM tblBBBanGiaoCT CT WHERE CT.IDBB =@IDBB AND CT.isPublic =1 ORDER BY CT.ID", conn, "@IDBB", IDBB);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The records of year Nam.
        /// </summary>
        public DataTable LoadBBBanGiao(int Nam, bool isPublic, SqlConnection conn)
        {
            try
            {
                // YEAR(NgayCT) = @Nam takes the whole calendar year of the document date; for
                // example, Nam 2020 covers all of that year.
                return load("SELECT * FROM tblBBBanGiao WHERE YEAR(NgayCT) =@Nam AND isPublic =@isPublic ORDER BY NgayCT, ID", conn, "@Nam", Nam, "@isPublic", isPublic);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The serials (warranty slips) of one line of a record.
        /// </summary>
        public DataTable loadSerial_List(int IDChitiet, int IDBB, SqlConnection conn)
        {
            try
            {
                // Returns only the columns the serial list needs, for public slips, in entry
                // order.
                return load("SELECT ID, Serial, CauHinh, NguoiNhan, NgayCT, BaoHanh FROM tblPhieuBaoHanh WHERE IDChitiet =@IDChitiet AND IDBB =@IDBB AND isPublic =1 ORDER BY ID", conn, "@IDChitiet", IDChitiet, "@IDBB", IDBB);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when the line already has a slip with this serial.
        /// </summary>
        public bool checkSerial_List(int IDChitiet, int IDBB, string Serial, SqlConnection conn)
        {
            try
            {
                // Only public slips of this exact line and record count. The same serial under
                // another line or record does not make this true.
                return load("SELECT ID FROM tblPhieuBaoHanh WHERE IDChitiet =@IDChitiet AND IDBB =@IDBB AND Serial =@Serial AND isPublic =1", conn, "@IDChitiet", IDChitiet, "@IDBB", IDBB, "@Serial", Serial).Rows.Count > 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the slip of one serial of a line.
        /// </summary>
        public int insertSerial_List(int idBBBG, int IDChitiet, string NguoiNhan, string CauHinh, DateTime NgayCT, DateTime BaoHanh, string Ma_dt, string Serial, SqlConnection conn)
        {
            try
            {
                // NgayCT is bound to both NgayCT and NgayGiao, so a new slip's delivery date
                // starts as its document date. mUser is the signed-in user and isPublic is 1.
                // insert returns the new slip ID.
                return insert("INSERT INTO tblPhieuBaoHanh(IDBB,IDChitiet,NguoiNhan,CauHinh,NgayCT,NgayGiao,BaoHanh,Ma_dt,Serial,mUser,isPublic) VALUES(@IDBB,@IDChitiet,@NguoiNhan,@CauHinh,@NgayCT,@NgayCT,@BaoHanh,@Ma_dt,@Serial,@mUser,1)", conn,
                    "@IDBB", idBBBG, "@IDChitiet", IDChitiet, "@NguoiNhan", NguoiNhan, "@CauHinh", CauHinh, "@NgayCT", NgayCT, "@BaoHanh", BaoHanh, "@Ma_dt", Ma_dt, "@Serial", Serial, "@mUser", BienTc.username);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the serial list of a line into its SoHieu, as the record prints it.
        /// </summary>
        public void UpdateSerial_List(int idBBBG, int IDChitiet, string Serial, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                // Both ID and IDBB must match, so a line ID paired with another record's ID
                // changes nothing. The row count is not returned.
                SqlCommand comm = new SqlCommand("UPDATE tblBBBanGiaoCT SET SoHieu =@Serial WHERE ID =@ID AND IDBB =@IDBB", conn);
                // Serial is stored exactly as the caller built it; a null clears SoHieu to empty.
                comm.Parameters.AddWithValue("@Serial", Serial ?? "");
                comm.Parameters.AddWithValue("@ID", IDChitiet);
                comm.Parameters.AddWithValue("@IDBB", idBBBG);
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Rewrites the slip's own fields (not its record, line or user).
        /// </summary>
        public void UpdatePhieuBHSP(PhieuBaoHanh_bean phieubh, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string set = "";
                // Builds the SET list the same way as BBBanGiao_Update, but over cotPhieuBH.
                foreach (string c in cotPhieuBH) set += (set == "" ? "" : ",") + c + " =@" + c;
                SqlCommand comm = new SqlCommand("UPDATE tblPhieuBaoHanh SET " + set + " WHERE ID =@ID", conn);
                addBean(comm, phieubh, cotPhieuBH);
                comm.Parameters.AddWithValue("@ID", phieubh.ID);
                comm.ExecuteNonQuery();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The service history of a slip.
        /// </summary>
        public DataTable LoadTTBaohanh(int IDPhieuBH, bool isPublic, SqlConnection conn)
        {
            try
            {
                // Returns entries in order received (Ngay_Nhan), with ID breaking ties.
                return load("SELECT * FROM tblChitietBH WHERE IDPhieuBH =@IDPhieuBH AND isPublic =@isPublic ORDER BY Ngay_Nhan, ID", conn, "@IDPhieuBH", IDPhieuBH, "@isPublic", isPublic);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens a service entry on slip IDChitiet, received on NgayCT.
        /// </summary>
        public int insertChitietBH(int IDChitiet, DateTime NgayCT, SqlConnection conn)
        {
            try
            {
                // IDChitiet here is a slip ID: it is written to IDPhieuBH, not to a goods line.
                // Only the slip, the receive date and isPublic 1 are set. The new entry's ID is
                // returned.
                return insert("INSERT INTO tblChitietBH(IDPhieuBH,Ngay_Nhan,isPublic) VALUES(@IDPhieuBH,@Ngay_Nhan,1)", conn, "@IDPhieuBH", IDChitiet, "@Ngay_Nhan", NgayCT);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// A slip with its handover record's customer and address, for printing.
        /// </summary>
        public DataTable LoadPhieuBaoHanhOne(int ID, SqlConnection conn)
        {
            try
            {
                // B.SoPhieu is renamed SoBB because P.* already brings the slip's own SoPhieu.
                // There is no isPublic filter, so a slip with isPublic 0 is returned too.
                return load("SELECT P.*, B.SoPhieu AS SoBB, B.Ten_dt, B.Dia_Chi, B.Dien_Thoai FROM tblPhieuBaoHanh P LEFT JOIN tblBBBanGiao B ON B.ID = P.IDBB WHERE P.ID =@ID", conn, "@ID", ID);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds a goods line under record idBBBG with isPublic 1. Lo goes into SoHieu and Han is
        /// stored as given. Returns the new line ID, which the line's slips carry as IDChitiet.
        /// </summary>
        public int InsertChitietBBBG(int idBBBG, string Ma_vt, string Ten_vt, string DV_tinh, string Ghi_chu, string Lo, DateTime Han, SqlConnection conn)
        {
            try
            {
                return insert("INSERT INTO tblBBBanGiaoCT(IDBB,Ma_VT,Ten_VT,DV_tinh,GhiChu,SoHieu,Han,isPublic) VALUES(@IDBB,@Ma_VT,@Ten_VT,@DV_tinh,@GhiChu,@SoHieu,@Han,1)", conn,
                    "@IDBB", idBBBG, "@Ma_VT", Ma_vt, "@Ten_VT", Ten_vt, "@DV_tinh", DV_tinh, "@GhiChu", Ghi_chu, "@SoHieu", Lo, "@Han", Han);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int InsertPhieuBaoHanh(int idBBBG, int IDChitiet, string Ma_dt, string Nguoinhan, string CauHinh, DateTime NgayCT, DateTime BaoHanh, SqlConnection conn)
        {
            try
            {
                // Runs the same insert as insertSerial_List with an empty Serial. The slip has no
                // serial until UpdatePhieuBHSP writes one, since Serial is in cotPhieuBH.
                return insertSerial_List(idBBBG, IDChitiet, Nguoinhan, CauHinh, NgayCT, BaoHanh, Ma_dt, "", conn);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The number of public slips of one line.
        /// </summary>
        public int checkSLPhieuBaohanh(int idBBBG, int IDChitiet, SqlConnection conn)
        {
            try
            {
                DataTable dt = load("SELECT COUNT(*) FROM tblPhieuBaoHanh WHERE IDBB =@IDBB AND IDChitiet =@IDChitiet AND isPublic =1", conn, "@IDBB", idBBBG, "@IDChitiet", IDChitiet);
                // COUNT(*) always yields exactly one row, so Rows[0][0] exists even for a line
                // without slips, where it is 0.
                return (int)CommonFunctions.Parse(dt.Rows[0][0].ToString(), DataType.intType);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
