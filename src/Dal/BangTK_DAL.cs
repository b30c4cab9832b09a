/*
 * Reads and updates the BangTK account table, plus a few related tables, over a SqlConnection that
 * the caller passes in. Most methods call CommonFunctions.openConn, build an SqlCommand, and then
 * fill a DataTable through an SqlDataAdapter, read a scalar or reader, or run a non-query. Each
 * call overwrites the class-level comm, adapter and dt fields, so a returned DataTable is whatever
 * dt held when the method returned. Parent balances are rolled up in two ways: by idCha links
 * (upDuDK, and tinhtong with idCha, both fed by the links createIdChaBangTK derives from SO_TK
 * lengths) or by SO_TK prefixes (the other tinhtong). Classification helpers test the first
 * character of an account's MAU fetched by laymaubysotk, and most list loaders choose TenTK_TV or
 * TenTK_TA according to BienTc.Ngonngu.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MIVAVEL.Bean;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Resources;
using DevExpress.XtraBars;
using System.Data.Common;



namespace MIVAVEL.Dal
{
    /// <summary>
    /// The class holds no connection of its own. Every method takes the SqlConnection as its last
    /// argument, and no method here closes or disposes it, so the caller owns its lifetime.
    /// </summary>
    public class BangTK_DAL
    {

        //Khai báo các đối tượng làm việc với CSDL
        SqlCommand comm; SqlDataAdapter adapter; DataTable dt;

        #region Phiên bản 9.3.0

        /// <summary>
        /// Hàm cập nhật Dư đầu cho các tài khoản cha - trong v9.3.0
        /// </summary>
        /// <param name="conn">SqlConnection</param>
        public void upDuDK(SqlConnection conn)
        {
            // Runs proc_UpDuDK_ByIdCha once for every distinct idCha among public rows, in
            // descending idCha order. Top-level accounts carry idCha 0 (createIdChaBangTK writes 0
            // for them), so the procedure is also called with 0 whenever a public top-level row
            // exists. No transaction wraps the loop, so if one call fails, the parents already
            // processed keep their new values.
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);

                //Lấy các tài khoản Cha
                comm = new SqlCommand("select distinct(idCha) as idCha from  BANGTK" +
                    " where isPublic =1 " + " Order by idCha Desc", conn);
                // This local adapter hides the adapter field, so the field is left alone here. The
                // comm field is still overwritten on every iteration.
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable dtbIdCha = new DataTable("tblIdCha");

                //Thực thi
                adapter.Fill(dtbIdCha);

                //Lặp
                foreach (DataRow dr in dtbIdCha.Rows)
                {
                    //Gọi procedure cập nhật
                    comm = new SqlCommand("proc_UpDuDK_ByIdCha", conn);

                    //Dạng procedure
                    comm.CommandType = CommandType.StoredProcedure;

                    //Khai báo idCha
                    int tmpIdCha = 0;
                    // A NULL idCha reaches TryParse as an empty string and fails, so tmpIdCha
                    // stays 0 and the procedure is called with 0. A stored 12 is passed as 12.
                    if (Int32.TryParse(dr["idCha"].ToString(), out tmpIdCha))
                    {
                        tmpIdCha = Int32.Parse(dr["idCha"].ToString());
                    }

                    //Tham số
                    comm.Parameters.AddWithValue("@idCha", tmpIdCha);

                    //Thực thi
                    comm.ExecuteNonQuery();

                }


            }
            catch (Exception ex)
            {
                // Rethrows with the original stack, so connection or procedure errors reach the
                // caller unchanged.
                throw;
            }

        }

        /// <summary>
        /// Hàm tính cân đối số dư cho Tài khoản cha
        /// </summary>
        /// <param name="sotk">Số tài khoản cha</param>
        /// <param name="conn">Kết nối</param>
        public int tinhtong(string sotk, int idCha, SqlConnection conn)
        {

            //Error
            int rt = 0;


            //Tài khoản cha
            int sl = 0;
            // The trimmed length of the child's number decides everything below. A number shorter
            // than 3 characters skips all database work and returns 0. A null sotk throws here,
            // before the try block.
            sl = sotk.Trim().Length;

            if (sl >= 3)
            {

                // After the connection opens, the last character is cut from the trimmed number to
                // get the parent's number. For example, "1541" becomes "154" and "15411" becomes
                // "1541". That shortened number is used only for the 154 test and for the idCha 0
                // update below.
                try
                {
                    //Mở kết nối
                    CommonFunctions.openConn(conn);



                    //Xac dinh so cap cha
                    sotk = sotk.Trim().Remove(sotk.Trim().Length - 1);

                    //Ko lấy 1540 nếu chưa có TK 1540 (Trường hợp sử dùng NKC)
                    if (sotk == "154" && !isTK1540(conn))
                    {
                        //User them (And So_tk <> '1540')

                        comm = new SqlCommand("Select Sum(Du_no) as [Du_no],Sum(Du_co) as [Du_co] " +
                        "From Bangtk " + "Where So_tk <> '1540' AND isPublic =1 AND idCha =" + idCha, conn);

                        // Reached when the parent is "154" and isTK1540 finds no public row with
                        // MAU 2CT_1540. The child "1540" is then left out of the sum. isTK1540
                        // runs on the same open conn and replaces comm, adapter and dt before this
                        // query sets them again.
                        adapter = new SqlDataAdapter(comm);
                        dt = new DataTable();
                        adapter.Fill(dt);
                    }
                    else
                    {
                        // Sums the balances of every public row whose idCha equals the idCha
                        // argument. The argument is therefore the parent row's own ID: its
                        // children point at it. With idCha 0, the sum covers every top-level
                        // public account.
                        comm = new SqlCommand("Select Sum(Du_no) as [Du_no],Sum(Du_co) as [Du_co] " +
                        "From Bangtk " +
                        "Where Ispublic =1 AND idCha =" + idCha, conn);

                        adapter = new SqlDataAdapter(comm);
                        dt = new DataTable();
                        adapter.Fill(dt);
                    }

                    //Số dư hiện hành
                    decimal du_no, du_co;
                    // An aggregate without GROUP BY returns exactly one row even when nothing
                    // matches, with NULL sums that reach Parse as empty strings. The else branch
                    // runs only if Fill returns no row at all.
                    if (dt.Rows.Count > 0)
                    {
                        du_no = (decimal)CommonFunctions.Parse(dt.Rows[0]["Du_no"].ToString(), DataType.decimalType);
                        du_co = (decimal)CommonFunctions.Parse(dt.Rows[0]["Du_co"].ToString(), DataType.decimalType);
                    }
                    else
                    {
                        du_no = 0;
                        du_co = 0;
                    }


                    // A non-zero idCha identifies the parent row directly. With 0 there is no
                    // parent ID, so the row is found by the shortened number instead. For example,
                    // sotk "1311" with idCha 7 sums the children of row 7 and writes the totals to
                    // row 7. With idCha 0, it writes to the row numbered "131".
                    if (idCha != 0)
                    {
                        // This update has no isPublic filter, so it reaches the row with that ID
                        // whatever its flag. ExecuteNonQuery's count becomes the return value: 1
                        // on a hit, 0 when no row has that ID.
                        comm = new SqlCommand("update bangtk set du_no=@no,du_co=@co where id=@idCha", conn);
                        comm.Parameters.AddWithValue("@idCha", idCha);

                    }
                    else
                    {
                        // Every row whose SO_TK equals the shortened number is updated, public or
                        // not, so duplicates of that number all receive the same totals.
                        comm = new SqlCommand("update bangtk set du_no=@no,du_co=@co where so_tk=@sotk", conn);
                        comm.Parameters.AddWithValue("@sotk", sotk);
                    }

                    // SqlParameters bind by name, so adding @no and @co after @idCha or @sotk
                    // serves both UPDATE texts.
                    comm.Parameters.AddWithValue("@no", du_no);
                    comm.Parameters.AddWithValue("@co", du_co);

                    //Thuc thi
                    rt = comm.ExecuteNonQuery();

                }
                catch
                {
                    throw;
                }
            }
            //Thoát
            return rt;

        }

        /// <summary>
        /// Hàm lấy được SO_TK ngay trên cấp
        /// </summary>
        /// <param name="SO_TK">Số tài khoản cần kiểm tra</param>
        /// <param name="conn">Kết nối</param>
        /// <returns>Số hiệu tài khoản cấp cha, = 0 khi có lỗi</returns>
        public int GetidCha(string SO_TK, SqlConnection conn)
        {
            // Returns the idCha column of the row with this exact SO_TK. That value is the
            // parent's row ID, not an account number. It is 0 when no row matches, and also when
            // the stored value parses as 0.
            int rt = 0;

            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);

                // No isPublic filter is applied, so rows with isPublic 0 are searched as well.
                comm = new SqlCommand("Select idCha " +
                    "From BangTK " +
                    "Where SO_TK = @SO_TK", conn);
                comm.Parameters.AddWithValue("@SO_TK", SO_TK);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                //Có
                if (dt.Rows.Count > 0)
                {
                    // If several rows share the number, each pass overwrites rt, so the last row
                    // in Fill's order wins.
                    foreach (DataRow dr in dt.Rows)
                    {
                        //Kiểm tra giá trị trả về
                        rt = (int)CommonFunctions.Parse(dr["idCha"].ToString(), DataType.intType);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            //Thoát
            return rt;
        }


        /// <summary>
        /// Hàm cập nhật Dư đầu cho các tài khoản cha - trong v9.3.0
        /// </summary>
        /// <param name="So_TK">Số tài khoản cần tính toán</param>
        /// <param name="conn">SqlConnection</param>
        public void upDuDK(string So_TK, SqlConnection conn)
        {
            // Performs the same roll-up as the parameterless overload, limited to public rows
            // whose first three characters of SO_TK equal So_TK. For example, "131" covers 131,
            // 1311 and 13111. A four-character input such as "1311" can never equal LEFT(SO_TK,3),
            // so no procedure runs.
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);

                //Lấy các tài khoản Cha
                comm = new SqlCommand("select distinct(idCha) as idCha from  BANGTK" +
                    " where isPublic =1 and LEFT(SO_TK,3) =@SO_TK" + " Order by idCha Desc", conn);
                // Because the prefix is a parameter, So_TK is compared as a value; only its first
                // three characters can ever match.
                comm.Parameters.AddWithValue("@SO_TK", So_TK);
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable dtbIdCha = new DataTable("tblIdCha");

                //Thực thi
                adapter.Fill(dtbIdCha);

                //Lặp
                foreach (DataRow dr in dtbIdCha.Rows)
                {
                    //Gọi procedure cập nhật
                    comm = new SqlCommand("proc_UpDuDK_ByIdCha", conn);

                    //Dạng procedure
                    comm.CommandType = CommandType.StoredProcedure;

                    //Khai báo idCha
                    int tmpIdCha = 0;
                    // As in the other overload, a NULL or non-numeric idCha becomes 0 before the
                    // procedure call.
                    if (Int32.TryParse(dr["idCha"].ToString(), out tmpIdCha))
                    {
                        tmpIdCha = Int32.Parse(dr["idCha"].ToString());
                    }

                    //Tham số
                    comm.Parameters.AddWithValue("@idCha", tmpIdCha);

                    //Thực thi
                    comm.ExecuteNonQuery();

                }


            }
            catch (Exception ex)
            {
                throw;
            }

        }




        #endregion

        #region Phiên bản 8.8.0


        /// <summary>
        /// Hàm tìm tên tài khoản
        /// </summary>
        /// <param name="find"> Đối tượng cần tìm </param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public string findTenTK(string find, SqlConnection conn)
        {
            // Searches both name columns for the text anywhere inside them and returns the SO_TK
            // of the first row the reader yields. There is no ORDER BY and no isPublic filter, so
            // which match comes first is left to the server.
            try
            {
                CommonFunctions.openConn(conn);
                // The parameter value is placed inside LIKE, so % and _ typed by the user act as
                // wildcards, not literal characters.
                comm = new SqlCommand("select SO_TK from BANGTK where TenTK_TV like '%'+ @find +'%' or TenTK_TA like '%'+ @find +'%'", conn);
                comm.Parameters.AddWithValue("@find", find);

                using (SqlDataReader dtrds = comm.ExecuteReader())
                while (dtrds.Read())
                {
                    // Returning from inside the loop ends after the first row. The using block
                    // still disposes the reader on the way out.
                    return dtrds[0].ToString();
                }
                return "";
            }
            catch (Exception ex)
            {

                // Any exception, including a connection failure, comes back as an empty string,
                // the same value as no match.
                return "";
            }

        }



        /// <summary>
        /// Hàm kiểm tra tài khoản vật tư
        /// Vật tư là những tài khoản có mẫu bắt đầu bằng 5, 8 hoặc 9
        /// </summary>
        /// <param name="TK">số tài khoản</param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool isVatTu(string TK, SqlConnection conn)
        {
            // True when the account's MAU starts with 5, 8 or 9, as fetched by laymaubysotk.
            bool rt = false;
            // Only null and a single space are rejected here. An empty string or other whitespace
            // passes on to laymaubysotk, which returns "1" for blank input, so the result is
            // false.
            if (TK != " " && TK != null)
            {
                string tmpMau = laymaubysotk(TK, conn);
                // laymaubysotk turns lookup failures and unknown numbers into "1". A row whose MAU
                // is NULL, however, comes back as an empty string, and Substring(0,1) then throws
                // ArgumentOutOfRangeException to the caller.
                tmpMau = tmpMau.Substring(0, 1);

                if (tmpMau == "5" || tmpMau == "8" || tmpMau == "9")
                {
                    rt = true;
                }
                else
                {
                    rt = false;
                }
            }
            else
            {
                // The rejected input shows the sys_ac_nofound resource message as an error notice,
                // and false is returned.
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ac_nofound"), NOTIFY.LOI);
            }
            return rt;
        }

        /// <summary>
        /// kiểm tra tk công cụ dụng cụ
        /// Mẫu của cả tài khoản có và tài khoản nợ đều bắt đầu bằng 8
        /// </summary>
        /// <param name="TK_CO">số tài khoản có</param>
        /// <param name="TK_NO">số tài khoản nợ</param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool isCCDC(string TK_CO, string TK_NO, SqlConnection conn)
        {
            // True only when both accounts' MAU values start with 8. For example, a credit MAU
            // "8..." and a debit MAU "5..." give false.
            bool rt = false;
            string tmpMau = laymaubysotk(TK_CO, conn);
            string tmpMau1 = laymaubysotk(TK_NO, conn);
            // A blank or unknown account yields "1" from laymaubysotk and so false. A NULL MAU
            // yields an empty string, and this Substring throws.
            tmpMau = tmpMau.Substring(0, 1);
            tmpMau1 = tmpMau1.Substring(0, 1);
            if (tmpMau == "8" && tmpMau1 == "8")
            {
                rt = true;
            }
            else
            {
                rt = false;
            }
            return rt;
        }

        /// <summary>
        /// kiểm tra tk tài sản cố định
        /// Mẫu TK có bắt đầu bằng 2, mẫu TK nợ bắt đầu bằng 7 và TK có là 331
        /// </summary>
        /// <param name="TK_CO">số tài khoản có</param>
        /// <param name="TK_NO">số tài khoản nợ</param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool isTSCD(string TK_CO, string TK_NO, SqlConnection conn)
        {
            bool rt = false;
            // Two MAU lookups on the same conn, one for the credit account and one for the debit
            // account.
            string tmpMau = laymaubysotk(TK_CO, conn);
            string tmpMau1 = laymaubysotk(TK_NO, conn);
            tmpMau = tmpMau.Substring(0, 1);
            tmpMau1 = tmpMau1.Substring(0, 1);

            // Requires a credit MAU starting with 2, a debit MAU starting with 7, and a credit
            // number beginning with "331". Because && short-circuits, StartsWith runs only after
            // both MAU tests pass. A null TK_CO becomes "1" in laymaubysotk and never gets that
            // far.
            if (tmpMau == "2" && tmpMau1 == "7" && TK_CO.StartsWith("331"))
            {
                rt = true;
            }
            else
            {
                rt = false;
            }
            return rt;
        }


        /// <summary>
        /// Single-account check: true when the given account's MAU starts with 7, with the same "1"
        /// fallback for blank or unknown numbers.
        /// </summary>
        public bool isTSCD(string TK_NO, SqlConnection conn)
        {
            bool rt = false;
            string tmpMau = laymaubysotk(TK_NO, conn);
            tmpMau = tmpMau.Substring(0, 1);

            if (tmpMau == "7")
            {
                rt = true;
            }
            else
            {
                rt = false;
            }
            return rt;

        }

        /// <summary>
        /// kiểm tra tài khoản doanh thu
        /// Doanh thu là những tài khoản có mẫu bắt đầu bằng 9
        /// </summary>
        /// <param name="TK">số tài khoản</param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool isTKDoanhthu(string TK, SqlConnection conn)
        {
            // Same guard and lookup as isVatTu, but only a MAU starting with 9 counts.
            bool rt = false;

            // As in isVatTu, only null or one space triggers the error notice. Other blank values
            // fall through to laymaubysotk's "1" and return false.
            if (TK != " " && TK != null)
            {
                string tmpMau = laymaubysotk(TK, conn);
                tmpMau = tmpMau.Substring(0, 1);

                if (tmpMau == "9")
                {
                    rt = true;
                }
                else
                {
                    rt = false;
                }

            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ac_nofound"), NOTIFY.LOI);
            }
            return rt;

        }

        /// <summary>
        /// Xác định có phải TK lương tính gốc không
        /// </summary>
        /// <param name="so_tk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool isLuongtinhGoc(string so_tk, SqlConnection conn)
        {
            // Finds the public row for so_tk, then looks two levels down: its children and its
            // children's children. The result is true when the isLuongtinh flag settles as
            // described below. Any exception returns false.
            bool rt = false;

            try
            {
                //Loại TK là TK cha cấp 1
                int id = 0;

                //Tạm
                object objtmp;

                // so_tk is embedded in the SQL with single quotes doubled, and null becomes an
                // empty string. When ExecuteScalar gives null, id stays 0 and the else branch
                // returns false.
                objtmp = CommonFunctions.ExecuteScalar("Select ID from BangTK where SO_TK ='" + (so_tk ?? string.Empty).Replace("'", "''") + "' AND isPublic =1", conn);
                if (objtmp != null)
                {
                    id = (int)CommonFunctions.Parse(objtmp.ToString(), DataType.intType);
                }


                //Mở kết nối
                CommonFunctions.openConn(conn);


                //Tài khoản cha cấp 1
                if (id > 0)
                {


                    //Khai báo
                    int sltk = 0, sllt = 0;



                    //Lấy số lượng tài khoản
                    objtmp = CommonFunctions.ExecuteScalar("select count(*) from BangTK where isPublic =1 AND (idCha = " + id + " or idCha in " + "(Select ID from BangTK where idCha = " + id + " AND isPublic =1))  AND LEFT(MAU,1) ='2'", conn);
                    // Counts the public descendants with MAU starting with 2. For id 10, that
                    // means rows whose idCha is 10, plus rows whose idCha is the ID of any public
                    // row with idCha 10.
                    if (objtmp != null)
                    {
                        sltk = (int)CommonFunctions.Parse(objtmp.ToString(), DataType.intType);
                    }


                    //TK con cấp 2 lương tính phải đủ 100% số TK con cấp 3, nếu KO thì chỉ tính cơ sở

                    objtmp = CommonFunctions.ExecuteScalar("select count(*) from BangTK where isPublic =1 AND (idCha = " + id + " or idCha in " + "(Select ID from BangTK where idCha = " + id + " AND isPublic =1))  AND LEFT(MAU,1) ='2' AND isLuongtinh =1", conn);
                    // The second count is the same set restricted to isLuongtinh = 1.
                    if (objtmp != null)
                    {
                        sllt = (int)CommonFunctions.Parse(objtmp.ToString(), DataType.intType);
                    }

                    // When every counted descendant is flagged, sltk is set to 1 so the next
                    // branch runs. For example, 3 counted and 3 flagged gives sltk 1. With no
                    // MAU-2 descendants, 0 equals 0 and also gives 1.
                    if (sltk == sllt)
                    {
                        sltk = 1;
                    }


                    //Xác định lương tính
                    if (sltk == 1)
                    {

                        // Ordering isLuongtinh descending and taking the top row yields 1 if any
                        // descendant in the two levels is flagged. This query applies no MAU
                        // filter.
                        comm = new SqlCommand("select top 1 isLuongtinh from BangTK where isPublic =1 AND (idCha = @idCha or idCha in (Select ID from BangTK where idCha = @idCha AND isPublic =1)) Order by isLuongtinh Desc", conn);

                        comm.Parameters.AddWithValue("@idCha", id);

                        using (SqlDataReader dr = comm.ExecuteReader())
                        while (dr.Read())
                        {
                            try
                            {
                                // A value that Parse cannot turn into bool counts as false instead
                                // of aborting the method.
                                rt = (bool)CommonFunctions.Parse(dr[0].ToString(), DataType.BoolType);
                            }
                            catch
                            {
                                rt = false;
                            }
                        }

                    }
                    else
                    {
                        rt = false;
                    }


                }
                else
                {
                    rt = false;
                }

            }
            catch (Exception ex)
            {

                // Any failure, including an unknown account or a closed connection, reads as
                // false.
                return false;
            }

            return rt;

        }




        /// <summary>
        /// Lấy thông tin lương tính của TK
        /// </summary>
        /// <param name="so_tk"></param>
        /// <param name="isTKgoc"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool isLuongtinh(string so_tk, bool isTKgoc, SqlConnection conn)
        {

            // Reads the isLuongtinh flag of one account, or, when isTKgoc is set, tests whether
            // any public account sharing the first three characters is flagged. Any exception
            // returns false.
            bool rt = false;
            try
            {

                //Mở kết nối
                CommonFunctions.openConn(conn);

                //Xác định TK cha
                if (isTKgoc)
                {
                    //Lấy chữ số đầu
                    comm = new SqlCommand("select isLuongtinh from BANGTK where LEFT(SO_TK,3) =@so_tk AND isLuongtinh =1 AND isPublic =1", conn);
                    // Only the first three characters are sent. A so_tk shorter than 3 characters
                    // throws in Substring, which the catch turns into false. For example, "13111"
                    // with isTKgoc searches prefix "131".
                    comm.Parameters.AddWithValue("@so_tk", so_tk.Substring(0, 3));
                }
                else
                {
                    // Exact-number lookup. If several public rows share the number, the reader
                    // loop leaves rt at the last one read.
                    comm = new SqlCommand("select isLuongtinh from BANGTK where SO_TK =@so_tk AND isPublic =1", conn);
                    comm.Parameters.AddWithValue("@so_tk", so_tk);
                }

                using (SqlDataReader dr = comm.ExecuteReader())
                while (dr.Read())
                {
                    try
                    {
                        rt = (bool)CommonFunctions.Parse(dr[0].ToString(), DataType.BoolType);
                    }
                    catch
                    {
                        rt = false;
                    }
                }

                // rt stays false when the reader returns no rows.
                return rt;
            }
            catch (Exception ex)
            {
                // Any error, such as a closed connection, returns false, the same as an unflagged
                // account.
                return false;
            }

        }


        /// <summary>
        /// Hàm được dử dụng cho phiên bản 8.8.0
        /// lay tên tài khoản
        /// </summary>
        /// <param name="so_tk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public string getTenTK(string so_tk, SqlConnection conn)
        {
            // Returns the Vietnamese name of the first public row with this exact number, whatever
            // BienTc.Ngonngu is set to. No match or any error returns an empty string.
            try
            {
                CommonFunctions.openConn(conn);
                // The parameter is named @find but matches SO_TK exactly; no LIKE is involved.
                comm = new SqlCommand("select TenTK_TV from BANGTK where SO_TK =@find AND isPublic =1 ", conn);
                comm.Parameters.AddWithValue("@find", so_tk);
                using (SqlDataReader dtrds = comm.ExecuteReader())
                while (dtrds.Read())
                {
                    return dtrds[0].ToString();
                }
                return "";
            }
            catch (Exception ex)
            {

                return "";
            }

        }
        /// <summary>
        /// Hàm thực hiện việc cập nhật lại đơn giá 5CT, Thủ tục khóa sổ
        /// </summary>
        /// <param name="isBinhquan"></param>
        /// <param name="Mau"></param>
        /// <param name="so_tk"></param>
        /// <param name="conn"></param>
        public void Lamgia_5CT(bool isBinhquan, string Mau, string so_tk, SqlConnection conn)
        {
            // The connection is opened before the try, so an openConn failure is not routed
            // through the catch below.
            CommonFunctions.openConn(conn);
            try
            {
                // Only MAU values starting with 5 are processed. Mau doubles as a table name, so
                // that table must exist for either branch.
                if (Mau.StartsWith("5"))
                {
                    if (isBinhquan)
                    {
                        // Average cost: each row's unit price becomes value divided by opening
                        // quantity. For example, Thanh_Tien 1,500,000 with Ton_DK 30 gives Don_Gia
                        // 50,000. The Ton_DK > 0 filter keeps the division away from zero.
                        comm = new SqlCommand("Update [" + Mau + "] SET Don_Gia = Thanh_Tien / Ton_DK where Ton_DK > 0", conn);
                        comm.ExecuteNonQuery();

                        // Rows with zero opening quantity have both price and value cleared. Rows
                        // with negative Ton_DK are touched by neither statement.
                        comm = new SqlCommand("Update [" + Mau + "] SET Don_Gia=0, Thanh_Tien =0 where Ton_DK = 0", conn);
                        comm.ExecuteNonQuery();
                    }
                    else
                    {
                        //Tên bảng
                        string tableName = "Gia" + so_tk;


                        // Otherwise, each public row of the Mau table is copied into a per-account
                        // table named "Gia" followed by so_tk, ordered by Ma_VT. For example,
                        // so_tk "1521" targets table Gia1521.
                        comm = new SqlCommand("select  * from [" + Mau + "] where isPublic = 1 order by Ma_VT", conn);
                        adapter = new SqlDataAdapter(comm);
                        dt = new DataTable();
                        adapter.Fill(dt);

                        //Khai báo
                        if (dt.Rows.Count > 0)
                        {
                            string mavt;
                            decimal soluong, dongia, thanhtien;


                            //Kiểm tra
                            foreach (DataRow dr in dt.Rows)
                            {
                                mavt = dr["Ma_VT"].ToString();
                                soluong = (decimal)CommonFunctions.Parse(dr["Ton_DK"].ToString(), DataType.decimalType);
                                dongia = (decimal)CommonFunctions.Parse(dr["Don_Gia"].ToString(), DataType.decimalType);
                                thanhtien = (decimal)CommonFunctions.Parse(dr["Thanh_Tien"].ToString(), DataType.decimalType);

                                // CommonFunctions.checkExistRow receives a WHERE fragment in which
                                // Ma_VT is quoted as an N'' literal with single quotes doubled. It
                                // decides between insert and update for each item code.
                                if (!CommonFunctions.checkExistRow(tableName, "Where Ma_VT =N'" + mavt.Replace("'", "''") + "'", conn))
                                {
                                    comm = new SqlCommand("insert into [" + tableName + "]([Ma_VT],[Gia],[So_lg],[TTien],[isPublic]) values(@mavt,@dongia,@soluong,@thanhtien,@isPublic)", conn);
                                    comm.Parameters.AddWithValue("@mavt", mavt);
                                    comm.Parameters.AddWithValue("@dongia", dongia);
                                    comm.Parameters.AddWithValue("@soluong", soluong);
                                    comm.Parameters.AddWithValue("@thanhtien", thanhtien);
                                    comm.Parameters.AddWithValue("@isPublic", 1);
                                    comm.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Existing rows get new price, quantity and value and are
                                    // forced back to isPublic 1. If several rows share the Ma_VT,
                                    // all of them are updated.
                                    comm = new SqlCommand("Update [" + tableName + "] SET [Gia]=@dongia,[So_lg]=@soluong,[TTien]=@thanhtien,[isPublic] =1 Where Ma_VT =@mavt", conn);
                                    comm.Parameters.AddWithValue("@mavt", mavt);
                                    comm.Parameters.AddWithValue("@dongia", dongia);
                                    comm.Parameters.AddWithValue("@soluong", soluong);
                                    comm.Parameters.AddWithValue("@thanhtien", thanhtien);
                                    comm.ExecuteNonQuery();
                                }
                            }

                        }
                    }
                }



            }
            catch (Exception ex)
            {
                // Errors during either branch propagate to the caller. Rows already written before
                // the failure stay written.
                throw;
            }

        }


        #endregion

        #region Quản lý
        /// <summary>
        /// Hàm lấy thông tin về tất cả các Account trong BangTK
        /// </summary>
        /// <param name="conn">Biến kết nối</param>
        /// <returns>DataTable</returns>
        public DataTable loadAll(bool isPublic, SqlConnection conn)
        {

            // Returns every row whose isPublic equals the flag, ordered by SO_TK. Passing false
            // lists the rows that are hidden or deleted.
            try
            {

                //Mở kết nối
                CommonFunctions.openConn(conn);


                comm = new SqlCommand("select * from BangTK where isPublic = @isPublic order by SO_TK ", conn);
                comm.Parameters.AddWithValue("@isPublic", isPublic);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);


                return dt;

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// hàm lấy tất cả tài khoản 111 và 112
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable loadTKSoQuy(SqlConnection conn)
        {
            // Lists the public accounts whose numbers start with 111 or 112. TEN is "number -
            // name" in the language chosen by BienTc.Ngonngu: 0 gives TenTK_TV, anything else
            // gives TenTK_TA.
            try
            {

                //Mở kết nối
                CommonFunctions.openConn(conn);
                if (BienTc.Ngonngu == 0)
                {
                    // Under SQL Server's default CONCAT_NULL_YIELDS_NULL setting, a NULL name
                    // makes TEN NULL for that row.
                    comm = new SqlCommand("Select SO_TK, (SO_TK + ' - ' + TenTK_TV) as TEN " +
                    "From BangTK " +
                    "Where (Left(SO_tk,3) = '111' Or Left(SO_tk,3) = '112') AND isPublic =1 " +
                    "Order by So_TK", conn);
                }
                else
                {
                    comm = new SqlCommand("Select SO_TK, (SO_TK + ' - ' + TenTK_TA) as TEN " +
                    "From BangTK " +
                    "Where (Left(SO_tk,3) = '111' Or Left(SO_tk,3) = '112') AND isPublic =1 " +
                    "Order by So_TK", conn);
                }

                adapter = new SqlDataAdapter(comm);

                dt = new DataTable();

                adapter.Fill(dt);

                return dt;

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Hàm lấy thông tin để khởi tạo Combobox, dùng tạm
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable loadTK2cbb(SqlConnection conn)
        {
            // Lists every public account with SO_TK, TEN and MAU for a combobox, using the same
            // language switch.
            try
            {

                //Mở kết nối
                CommonFunctions.openConn(conn);
                if (BienTc.Ngonngu == 0)
                {
                    comm = new SqlCommand("Select SO_TK, (SO_TK + ' - ' + TenTK_TV) as TEN, MAU " +
                    "From BangTK " +
                    "Where isPublic= 1 Order by So_TK", conn);
                }
                else
                {
                    comm = new SqlCommand("Select SO_TK, (SO_TK + ' - ' + TenTK_TA) as TEN, MAU " +
                    "From BangTK " +
                    "Where isPublic= 1 Order by So_TK", conn);
                }

                adapter = new SqlDataAdapter(comm);

                dt = new DataTable();

                adapter.Fill(dt);

                return dt;

            }
            catch (Exception ex)
            {
                throw;
            }

        }


        /// <summary>
        /// Hàm lấy thông tin để khởi tạo Combobox, dùng tạm
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable loadTK2Chacbb(SqlConnection conn)
        {
            // Same as loadTK2cbb without arguments, restricted to numbers of exactly three
            // characters. LEN ignores trailing spaces, so "131 " also qualifies.
            try
            {

                //Mở kết nối
                CommonFunctions.openConn(conn);
                if (BienTc.Ngonngu == 0)
                {
                    comm = new SqlCommand("Select SO_TK, (SO_TK + ' - ' + TenTK_TV) as TEN, MAU " +
                    "From BangTK " +
                    "Where isPublic= 1 AND Len(So_TK) =3 Order by So_TK", conn);
                }
                else
                {
                    comm = new SqlCommand("Select SO_TK, (SO_TK + ' - ' + TenTK_TA) as TEN, MAU " +
                    "From BangTK " +
                    "Where isPublic= 1 AND Len(So_TK) =3 Order by So_TK", conn);
                }

                adapter = new SqlDataAdapter(comm);

                dt = new DataTable();

                adapter.Fill(dt);

                return dt;

            }
            catch (Exception ex)
            {
                throw;
            }

        }


        /// <summary>
        /// Hàm lấy thông tin về một TK trong BangTK
        /// </summary>
        /// <param name="tk_co"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable loadAll(string tk_co, SqlConnection conn)
        {
            // Returns the public rows whose So_TK equals tk_co exactly. The table is empty when
            // none match and has several rows if the number is duplicated.
            try
            {
                CommonFunctions.openConn(conn);
                dt = new DataTable();
                comm = new SqlCommand("SELECT * From BangTK Where So_TK = @So_TK AND isPublic = 1", conn);
                comm.Parameters.AddWithValue("@So_TK", tk_co);
                adapter = new SqlDataAdapter(comm);
                adapter.Fill(dt);


                return dt;
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Hàm thêm một tài khoản vào bảng BangTK
        /// </summary>
        /// <param name="bangtk">Biến đối tượng chứa thông tin tài khoản</param>
        /// <param name="idCha">Id tài khoản cha</param>
        /// <param name="conn">biến kết nối</param>
        /// <returns></returns>
        public int insert2BangTK(BangTK bangtk, int idCha, SqlConnection conn)
        {
            // Inserts a new account that is always marked public, with idCha taken from the
            // argument rather than from the BangTK object, and returns the new ID.
            try
            {

                //Mở kết nối
                CommonFunctions.openConn(conn);

                //Query
                comm = new SqlCommand("insert into BANGTK(SO_TK,TenTK_TV,TenTK_TA,DU_NO,DU_CO,CT,MAU,NamTC,isPublic,idCha) " +
                                        "values(@SO_TK,@TenTK_TV,@TenTK_TA,@DU_NO,@DU_CO,@CT,@MAU,@NamTC,@isPublic,@idCha) " +
                                        "select @@IDENTITY", conn);

                //Tham số truyền vào
                comm.Parameters.AddWithValue("@SO_TK", bangtk.So_tk);
                comm.Parameters.AddWithValue("@TenTK_TV", bangtk.Tentk_tv);
                comm.Parameters.AddWithValue("@TenTK_TA", bangtk.Tentk_ta);
                comm.Parameters.AddWithValue("@DU_NO", bangtk.Du_no);
                comm.Parameters.AddWithValue("@DU_CO", bangtk.Du_co);
                comm.Parameters.AddWithValue("@CT", bangtk.Ct);
                comm.Parameters.AddWithValue("@MAU", bangtk.Mau);
                comm.Parameters.AddWithValue("@NamTC", bangtk.NamTC);
                comm.Parameters.AddWithValue("@isPublic", 1);
                // The statement ends with select @@IDENTITY in the same batch. ExecuteScalar reads
                // that value: the last identity generated in this session, which is the new row's
                // ID unless a trigger inserts into another identity table.
                comm.Parameters.AddWithValue("@idCha", idCha);


                //Trả về ID
                return (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType);

                
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Hàm chỉnh sửa tài khoản trong bảng BangTK
        /// </summary>
        /// <param name="bangtk">Biến đối tượng chứa thông tin tài khoản</param>
        /// <param name="conn">biến kết nối</param>
        /// <returns></returns>
        public int update2BangTK(BangTK bangtk, SqlConnection conn)
        {
            // Overwrites number, names, balances, CT and MAU of the row with bangtk.Id and returns
            // the affected row count: 0 when the ID is unknown.
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);
                // idCha, NamTC and isPublic are not in the SET list, so renumbering an account
                // leaves its existing parent link and flags as they were.
                comm = new SqlCommand("update BangTK set so_tk=@sotk,tentk_tv=@tentv,tentk_ta=@tenta,du_no=@duno,du_co=@duco,ct=@chitiet,mau=@mau where id=@id", conn);

                //Truyền tham số
                comm.Parameters.AddWithValue("@sotk", bangtk.So_tk);
                comm.Parameters.AddWithValue("@tentv", bangtk.Tentk_tv);
                comm.Parameters.AddWithValue("@tenta", bangtk.Tentk_ta);
                comm.Parameters.AddWithValue("@duno", bangtk.Du_no);
                comm.Parameters.AddWithValue("@duco", bangtk.Du_co);
                comm.Parameters.AddWithValue("@chitiet", bangtk.Ct);
                comm.Parameters.AddWithValue("@mau", bangtk.Mau);
                comm.Parameters.AddWithValue("@id", bangtk.Id);

                //thực thi lệnh update
                return Convert.ToInt32(comm.ExecuteNonQuery());
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm xóa một tài khoản trong bảng BangTK
        /// </summary>
        /// <param name="ID">ID tài khoản cần xóa</param>
        /// <returns></returns>
        public int delete2BangTK(int ID, bool isPublic, bool chkKhoiphuc, SqlConnection conn)
        {
            try
            {

                // Delegates to CommonFunctions.deleteRestoreRow with table BANGTK, key column ID
                // and the ID as text, passing both flags through unchanged, and returns its
                // result.
                return CommonFunctions.deleteRestoreRow("BANGTK", "ID", ID.ToString(), isPublic, chkKhoiphuc, conn);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm kiểm tra một tài khoản có số dư đầu năm hay không
        /// </summary>
        /// <param name="so_tk"></param>
        /// <returns></returns>
        public bool checkDU_NC(string so_tk, SqlConnection conn)
        {
            // Takes the first row with this number, public or not. The result is true when either
            // opening balance is non-zero, so negative values count too: DU_NO 0 with DU_CO -500
            // gives true. No row gives false.
            try
            {
                CommonFunctions.openConn(conn);
                comm = new SqlCommand("select * from BangTK where SO_TK=@sotk", conn);
                comm.Parameters.AddWithValue("@sotk", so_tk);

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    decimal du_no = (decimal)CommonFunctions.Parse(dt.Rows[0]["DU_NO"].ToString(), DataType.decimalType), du_co = (decimal)CommonFunctions.Parse(dt.Rows[0]["DU_CO"].ToString(), DataType.decimalType);
                    if (du_no != 0 || du_co != 0)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm kiểm tra tài khoản đã hạch toán chưa
        /// </summary>
        /// <param name="so_tk"></param>
        /// <returns></returns>
        public bool checkHachtoan(string so_tk, SqlConnection conn)
        {
            // True when any CTGHISO row has a debit or credit account that starts with so_tk. For
            // example, "131" matches entries posted to 1311.
            try
            {
                CommonFunctions.openConn(conn);
                // With an empty so_tk, len is 0 and left(x,0) equals the empty string on every
                // row, so any non-empty CTGHISO makes the result true.
                comm = new SqlCommand("select * from CTGHISO where left(TK_CO,len(@sotk))=@sotk OR left(TK_NO,len(@sotk))=@sotk", conn);
                comm.Parameters.AddWithValue("@sotk", so_tk);

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm kiểm tra tài khoản có tồn tại hay không theo số 
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool checkSoTk(string sotk, SqlConnection conn)
        {
            // Exact-number existence check across all rows, including those with isPublic 0.
            try
            {
                CommonFunctions.openConn(conn);
                comm = new SqlCommand("Select * From BangTK Where so_tk=@sotk", conn);
                comm.Parameters.AddWithValue("@sotk", sotk);

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm lấy số tk cha
        /// </summary>
        /// <param name="IDsotk">id của TK</param>
        /// <param name="conn"></param>
        /// <returns>Số tài khoản cha</returns>
        public string GetSoTkCha(int IDsotk, SqlConnection conn)
        {
            // Returns the SO_TK of the row that this account's idCha points to, or an empty
            // string.
            string rt = "";
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);

                // If IDsotk matches no row, or its idCha refers to no existing row (as with idCha
                // 0 when no row has ID 0), the result is empty and rt stays "".
                comm = new SqlCommand("Select SO_TK " +
                    "From BangTK " +
                    "Where ID = (Select idCha From BangTK Where ID=@IDsotk)", conn);
                comm.Parameters.AddWithValue("@IDsotk", IDsotk);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                //Có
                if (dt.Rows.Count > 0)
                {
                    // With duplicate IDs the last row in Fill's order would win. Normally at most
                    // one row comes back.
                    foreach (DataRow dr in dt.Rows)
                    {
                        //Lấy giá trị trả về
                        rt = dr["SO_TK"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return rt;
        }

        /// <summary>
        /// Hàm kiểm tra tài khoản có tồn tại hay không theo số
        /// Khác check Số tài khoản khi thêm(ko cùng ID) nha
        /// </summary>
        /// <param name="bangtk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool checkSotk(BangTK bangtk, SqlConnection conn)
        {
            // For edits: true when some other row (a different ID) already uses this number,
            // public or not.
            try
            {
                CommonFunctions.openConn(conn);
                comm = new SqlCommand("Select * From BangTK Where so_tk=@sotk and id <> @id ", conn);
                comm.Parameters.AddWithValue("@id", bangtk.Id);
                comm.Parameters.AddWithValue("@sotk", bangtk.So_tk);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Kiểm tra quan hệ của tài khoản
        /// </summary>
        /// <param name="bangtk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool checkQuanhe(BangTK bangtk, SqlConnection conn)
        {
            // True when a public account with a longer number starting with bangtk.So_tk exists,
            // for example "1311" under "131".
            try
            {
                CommonFunctions.openConn(conn);

                //check tài khoản con
                comm = new SqlCommand("select * from bangtk where left(so_tk,len(@sotk))=@sotk and isPublic = 1", conn);
                comm.Parameters.AddWithValue("@sotk", bangtk.So_tk);

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                // The first query counts the account itself too, so more than one row is needed
                // before children are looked for. For example, public rows 131 and 1311 give a
                // count of 2.
                if (dt.Rows.Count > 1)
                {
                    // Repeating the search with a length test rules out same-length duplicates.
                    // Two public rows both numbered "131" pass the first test with 2 rows but
                    // return false here.
                    comm = new SqlCommand("select * from bangtk where left(so_tk,len(@sotk))=@sotk and len(so_tk) > len(@sotk) and isPublic = 1", conn);
                    comm.Parameters.AddWithValue("@sotk", bangtk.So_tk);

                    adapter = new SqlDataAdapter(comm);
                    dt = new DataTable();
                    adapter.Fill(dt);

                    if (dt.Rows.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Hàm kiểm tra có hay không tài khoản cấp dưới
        /// </summary>
        /// <param name="idCha">idCha cần kiểm tra</param>
        /// <param name="conn">SqlConnection</param>
        /// <returns>True khi có tài khoản cấp dưới, False khi không có tk cấp dưới</returns>
        public bool haveChildren(int idCha, SqlConnection conn)
        {
            // Link-based child test: true when any public row has idCha equal to the argument,
            // which should be the parent's row ID. Passing 0 asks whether any public top-level
            // account exists.
            try
            {
                CommonFunctions.openConn(conn);

                //check tài khoản con
                comm = new SqlCommand("select * from bangtk where idCha =@idCha and isPublic = 1", conn);
                comm.Parameters.AddWithValue("@idCha", idCha);

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }












        /// <summary>
        /// Hàm kiểm tra có giá bình quân hay không
        /// </summary>
        /// <param name="so_tk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool isKho_Binhquan(string so_tk, SqlConnection conn)
        {
            // Reads the Kprice of the first public price row for the account. Only the value 2
            // yields true; no row yields false.
            try
            {
                CommonFunctions.openConn(conn);
                comm = new SqlCommand("select Kprice from price where so_tk =@so_tk and isPublic =1", conn);
                comm.Parameters.AddWithValue("@so_tk", so_tk);

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);


                if (dt.Rows.Count > 0)
                {
                    // CommonFunctions.Parse converts the first column's text to int before
                    // comparing it with 2.
                    int KPrice = (int)CommonFunctions.Parse(dt.Rows[0][0].ToString(), DataType.intType);
                    if (KPrice == 2)
                    {
                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Kiểm tra có sử dụng NKC hay không bằng MAU TK
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool isTK1540(SqlConnection conn)

        {
            //Khai báo
            comm = new SqlCommand("Select Count(*) as [SL] " +
                "From Bangtk " +
                "Where Ispublic =1 " +
                "AND MAU=N'2CT_1540'", conn);
            // No connection is opened here, so conn must already be open. tinhtong opens it before
            // calling. The result is true when at least one public row has MAU exactly 2CT_1540.
            adapter = new SqlDataAdapter(comm);
            dt = new DataTable();
            adapter.Fill(dt);


            //Duyệt
            if (dt.Rows.Count > 0 && (int)CommonFunctions.Parse(dt.Rows[0]["SL"].ToString(), DataType.intType) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// Hàm cập nhật lại tổng số tk
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="conn"></param>
        public int tinhtong(string sotk, SqlConnection conn)
        {

            //Error
            int rt = 0;



            //Tài khoản cha
            int sl = 0;
            // Prefix-based roll-up: sl is the trimmed child length. Numbers shorter than 3
            // characters return 0 without running any query.
            sl = sotk.Trim().Length;
            if (sl >= 3)
            {

                // After the connection opens, the number is shortened by one character to get the
                // parent, as in the idCha overload.
                try
                {
                    //Mở kết nối
                    CommonFunctions.openConn(conn);




                    //Xac dinh so cap cha
                    sotk = sotk.Trim().Remove(sotk.Trim().Length - 1);


                    //Ko lấy 1540 nếu chưa có TK 1540 (Trường hợp sử dùng NKC)
                    if (sotk == "154" && !isTK1540(conn))
                    {


                        // Sums the public rows of the same length as the child whose first sl-1
                        // characters equal the parent. The length is passed as the string '3',
                        // which SQL Server converts to the int LEFT expects. For example, "1311"
                        // sums every public four-character 131x account except 1540.
                        comm = new SqlCommand("Select Sum(Du_no) as [Du_no],Sum(Du_co) as [Du_co] " +
                        "From Bangtk " +
                        "Where So_tk <> '1540' AND isPublic =1 " +

                        "AND (Len(So_tk) =" + sl + " " +
                        "And Left(So_tk, '" + (sl - 1).ToString() + "') = @sotk)", conn);
                        comm.Parameters.AddWithValue("@sotk", sotk);

                        adapter = new SqlDataAdapter(comm);
                        dt = new DataTable();
                        adapter.Fill(dt);
                    }
                    else
                    {
                        // Same sum with no exclusion. For example, child "15411" adds up every
                        // public five-character account starting with "1541".
                        comm = new SqlCommand("Select Sum(Du_no) as [Du_no],Sum(Du_co) as [Du_co] " +
                        "From Bangtk " +
                        "Where Ispublic =1 " +
                        "AND (Len(So_tk) =" + sl + " " +
                        "And Left(So_tk, '" + (sl - 1).ToString() + "') = @sotk)", conn);
                        comm.Parameters.AddWithValue("@sotk", sotk);

                        adapter = new SqlDataAdapter(comm);
                        dt = new DataTable();
                        adapter.Fill(dt);
                    }




                    //Số dư hiện hành
                    decimal du_no, du_co;
                    if (dt.Rows.Count > 0)
                    {
                        du_no = (decimal)CommonFunctions.Parse(dt.Rows[0]["Du_no"].ToString(), DataType.decimalType);
                        du_co = (decimal)CommonFunctions.Parse(dt.Rows[0]["Du_co"].ToString(), DataType.decimalType);
                    }
                    else
                    {
                        du_no = 0;
                        du_co = 0;
                    }


                    // Writes the totals to every row numbered with the parent, public or not, and
                    // returns how many rows changed. The result is 0 if no such parent row exists.
                    comm = new SqlCommand("update bangtk set du_no=@no,du_co=@co where so_tk=@sotk", conn);
                    comm.Parameters.AddWithValue("@sotk", sotk);
                    comm.Parameters.AddWithValue("@no", du_no);
                    comm.Parameters.AddWithValue("@co", du_co);

                    //Thuc thi
                    rt = comm.ExecuteNonQuery();

                }
                catch
                {
                    throw;
                }
            }
            //Thoát
            return rt;

        }

        #endregion

        /// <summary>
        /// Hàm kiểm tra SHTK có tài khoản con hay ko
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool kiemtraTKcon(string sotk, SqlConnection conn)
        {
            // True when a public account exists whose number starts with sotk and is longer. This
            // is the prefix test also used by layTKCon, but it returns only whether a row exists.
            try
            {
                CommonFunctions.openConn(conn);

                comm = new SqlCommand("Select * From Bangtk " +
                                     "Where Left(Bangtk.So_tk,Len(@sotk)) = @sotk AND len(Bangtk.So_tk) > Len(@sotk) AND Ispublic =1", conn);

                adapter = new SqlDataAdapter(comm);
                // adapter.SelectCommand is the comm just created, so adding the parameter here or
                // on comm binds it to the same command.
                adapter.SelectCommand.Parameters.AddWithValue("@sotk", sotk);


                dt = new DataTable();
                adapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                throw;
            }

        }


        #region Lớp được tạo thêm


        /// <summary>
        /// Hàm lấy thông tin tk như ham 24
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable selectHH(string sotk, bool dtuong, SqlConnection conn)
        {
            // Lists accounts other than sotk, grouped by the first MAU character: 2, 3 or 4 when
            // dtuong is true, and 5, 7, 8 or 9 otherwise. No isPublic filter is applied.
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);


                // The four query variants differ only in the MAU set and in which name column
                // forms TEN.
                if (BienTc.Ngonngu == 0)
                {
                    if (dtuong)
                    {
                        comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                            "From BangTK " +
                            "Where ((Left(Mau,1) = '2') OR (Left(Mau,1) = '3') OR (Left(Mau,1) = '4')) and so_tk<>@Sotk " +
                            "Order by So_TK", conn);

                    }
                    else
                    {
                        comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                            "From BangTK " +
                            "Where ((Left(Mau,1) = '5') OR (Left(Mau,1) = '7') OR (Left(Mau,1) = '8') OR (Left(Mau,1) = '9')) and so_tk<>@Sotk " +
                            "Order by So_TK", conn);
                    }

                }
                else
                {
                    if (dtuong)
                    {
                        comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                            "From BangTK " +
                            "Where ((Left(Mau,1) = '2') OR (Left(Mau,1) = '3') OR (Left(Mau,1) = '4')) and so_tk<>@Sotk " +
                            "Order by So_TK", conn);

                    }
                    else
                    {
                        comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                            "From BangTK " +
                            "Where ((Left(Mau,1) = '5') OR (Left(Mau,1) = '7') OR (Left(Mau,1) = '8') OR (Left(Mau,1) = '9')) and so_tk<>@Sotk " +
                            "Order by So_TK", conn);
                    }
                }



                // One parameter serves whichever of the four texts was chosen, since each uses
                // @Sotk.
                comm.Parameters.AddWithValue("@Sotk", sotk);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                //Thoát
                return dt;
            }
            catch (Exception ex)
            {
                throw;
            }



        }




        /// <summary>
        /// Kiểm tra trong van ban tu dong có quan hệ KH/NCC
        /// </summary>
        /// <param name="CT"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool isAutoTKbyKH(string CT, SqlConnection conn)
        {
            // True when AutoTK has at least one public row whose CTiet equals CT, such as "KH" or
            // "NCC" as passed by loadTK2cbb_byDSKH.
            bool rt = false;

            //Số lượng
            int soluong = 0;

            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);


                //Xác định số lượng
                SqlCommand commCount = new SqlCommand("select count(SO_TK) FROM AutoTK where CTiet =@CTiet AND isPublic =1", conn);
                // A local command is used, so the comm field keeps whatever the previous call left
                // in it.
                commCount.Parameters.AddWithValue("@CTiet", CT);
                soluong = (int)CommonFunctions.Parse(commCount.ExecuteScalar().ToString(), DataType.intType);

                //Số lượng
                if (soluong > 0)
                {
                    rt = true;
                }

                //Thoát
                return rt;
            }
            catch
            {
                // Errors, including a closed connection, report false. loadTK2cbb_byDSKH then
                // falls back to the generic list.
                return rt;
            }

        }

        /// <summary>
        /// Hàm lấy thông tin đổ vào combobox
        /// </summary>
        /// <param name="Kieu">Kiểu điều kiện lọc</param>
        /// <param name="DKloc">Điều kiện lọc</param>
        /// <returns>Datatable</returns>
        public DataTable loadTK2cbb(int Kieu, string DKloc, SqlConnection conn)
        {

            //Mở kết nối
            CommonFunctions.openConn(conn);

            // The connection was opened outside this try. The Kieu code picks a filter, the
            // language picks the name column for TEN, and only cases 21 and 25 read DKloc.
            try
            {
                if (BienTc.Ngonngu == 0)
                {
                    switch (Kieu)
                    {
                        // Code 0: public accounts whose MAU starts with 2, 3 or 4.
                        case 0:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                 "From BangTK " +
                                 "Where ((Left(Mau,1) = '2') OR (Left(Mau,1) = '3') OR (Left(Mau,1) = '4')) AND isPublic = 1 " +
                                 "Order by So_TK", conn);
                            break;
                        // Code 1: MAU starting with 5, 7, 8 or 9.
                        case 1:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where ((Left(Mau,1) = '5') OR (Left(Mau,1) = '7') OR (Left(Mau,1) = '8') OR (Left(Mau,1) = '9')) AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 7: MAU starting with 7, excluding numbers that begin with 214.
                        case 7:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '7' AND Left(SO_TK,3) <> '214'  AND isPublic = 1  " +
                                "Order by So_TK", conn);
                            break;
                        // Code 9: MAU starting with 9 only.
                        case 9:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '9' AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 10: every public account, with no MAU filter.
                        case 10:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 11: MAU starting with 5 or 9.
                        case 11:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where ((Left(Mau,1) = '5') OR (Left(Mau,1) = '9')) AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 12: MAU starting with 2 and number starting with 154.
                        case 12:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '2' AND Left(SO_TK,3) = '154' AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 13: numbers starting with 64, whatever the MAU.
                        case 13:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where Left(SO_TK,2) = '64' AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 14: MAU starting with 2 and number starting with 154, 24 or 62.
                        case 14:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '2' AND (Left(SO_TK,3) = '154' OR  Left(SO_TK,2) = '24' OR  Left(SO_TK,2) = '62') AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 15: accounts listed in public AutoTK rows with CTIET 'GT' and
                        // LoaiDT 6.
                        case 15:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where SO_TK IN (Select SO_TK from AutoTK Where isPublic =1 AND CTIET ='GT' AND LoaiDT =6) " +
                                "AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 16: MAU starting with 9 and the account appears as TKGoc in a
                        // public DMChitiet row.
                        case 16:
                            comm = new SqlCommand(" Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '9'  AND isPublic = 1  " +
                                "AND SO_TK in (select TKGoc from DMChitiet  where isPublic = 1) " +
                                "Order by So_TK", conn);
                            break;
                        // Code 21: MAU starting with 5 and the account appears as KCCO in public
                        // BTXK rows whose TKDC equals DKloc.
                        case 21:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '5' AND SO_TK IN (select KCCO from BTXK Where TKDC =@DKloc AND isPublic = 1) AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            // A null DKloc is sent as an empty string, which matches only rows
                            // whose TKDC is empty.
                            comm.Parameters.AddWithValue("@DKloc", (object)DKloc ?? string.Empty);
                            break;
                        // Code 22 joins AutoTK to add LoaiDT. Because the WHERE tests AutoTK
                        // columns, only accounts with a public KH or NCC AutoTK row survive, and
                        // an account with both kinds appears once per matching row.
                        case 22:
                            comm = new SqlCommand("Select AutoTK.LoaiDT, BangTK.*,(BangTK.SO_TK + ' - ' + BangTK.TenTK_TV) as TEN " +
                                "From BangTK LEFT join AutoTK ON AutoTK.SO_TK = BangTK.SO_TK " +
                                "Where Left(BangTK.Mau,1) = '2' AND (AutoTK.Ctiet ='KH' OR AutoTK.Ctiet ='NCC') AND BangTK.isPublic = 1 AND AutoTK.isPublic = 1 " +
                                "Order by BangTK.So_TK", conn);
                            break;
                        // Code 23: MAU starting with 2 and the account used as TK in a public HDKT
                        // row.
                        case 23:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '2' AND SO_TK IN (select TK from HDKT Where isPublic = 1) AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 24: public non-MAU-5 accounts that were debited in public CTGHISO
                        // rows against a MAU-5 credit account, with each debit account listed once
                        // through GROUP BY. This case has no ORDER BY.
                        case 24://Dùng cho table danhmucvattu
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                                "From BangTK " +
                                                "Where isPublic = 1 AND left(Mau,1) <> '5'" +
                                                "AND SO_TK IN(Select TK_NO FROM CTGHISO Where CTGHISO.isPublic=1 AND TK_CO in (Select So_TK From BangTK where left(Mau,1) ='5' and isPublic =1) " +
                                                "AND TK_NO not in (Select So_TK From BangTK where left(Mau,1) ='5' and isPublic =1) Group By TK_NO)", conn);
                            break;

                        // Code 25: MAU-5 accounts that were credited in public CTGHISO rows whose
                        // debit account equals DKloc, unordered.
                        case 25://Dùng cho table danhmucvattu

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                                "From BangTK " +
                                                "Where isPublic = 1 AND left(Mau,1) = '5' " +
                                                " AND SO_TK IN (Select TK_CO FROM CTGHISO Where CTGHISO.isPublic=1 AND TK_NO =@CTiet Group By TK_CO)", conn);
                            comm.Parameters.AddWithValue("@CTiet", DKloc);
                            break;
                        // Code 26: MAU starting with 2 and debited in public CTGHISO rows whose
                        // ID_CPSX is a public DMChiphiSX Ma_DT.
                        case 26:


                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where left(Mau,1) ='2' and isPublic =1 and SO_TK in (Select TK_NO from CTGHISO " +
                                "where ID_CPSX in (Select Ma_DT from DMChiphiSX Where isPublic =1) and isPublic =1) " +
                                "Order by So_TK", conn);
                            break;
                        // Code 27: MAU starting with 5 with a public Price row that has isHanSD 1
                        // and KPrice below 2.
                        case 27://Dùng cho table danhmucvattu
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                                "From BangTK " +
                                                "Where Left(Mau,1) = '5' AND isPublic = 1 AND SO_TK in (select So_Tk From Price where isPublic =1 AND isHanSD =1 And KPrice <2) " +
                                                "Order by So_TK", conn);
                            break;

                        // Code 28 builds the same filter as code 15.
                        case 28:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                "From BangTK " +
                                "Where SO_TK IN (Select SO_TK from AutoTK Where isPublic =1 AND CTIET ='GT' AND LoaiDT =6) " +
                                "AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        // Code 29: MAU starting with 2 whose full MAU equals the MAU of some
                        // account that is linked to a public AutoTK row with CTIET 'PVC' and
                        // LoaiDT 0.
                        case 29:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                " from BANGTK " +
                                "Where MAU in (Select BANGTK.MAU from AutoTK" +
                                " Inner join BANGTK on BANGTK.SO_TK = AutoTK.SO_TK " +
                                "Where BANGTK.isPublic =1 AND AutoTK.isPublic =1 AND AutoTK.CTIET in('PVC') AND AutoTK.LoaiDT =0)" +
                                " AND LEFT(Mau,1) ='2' AND isPublic =1 Order by SO_TK", conn);
                            break;
                        // Any other code is used as the first MAU character. For example, 2 lists
                        // MAU "2...", 5 lists MAU "5...". Unlisted codes of two or more digits,
                        // such as 17, compare a single character with '17' and return an empty
                        // table.
                        default:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                                 "From BangTK " +
                                 "Where Left(Mau,1) = '" + Kieu + "'  AND isPublic = 1 " +
                                 "Order by So_TK", conn);

                            break;
                    }

                    adapter = new SqlDataAdapter(comm);
                    dt = new DataTable();
                    adapter.Fill(dt);

                    //Thoát
                    return dt;
                }
                else
                {
                    // This branch repeats every case above with the same filters, using TenTK_TA
                    // for TEN.
                    switch (Kieu)
                    {
                        case 0:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                 "From BangTK " +
                                 "Where ((Left(Mau,1) = '2') OR (Left(Mau,1) = '3') OR (Left(Mau,1) = '4')) AND isPublic = 1 " +
                                 "Order by So_TK", conn);
                            break;
                        case 1:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where ((Left(Mau,1) = '5') OR (Left(Mau,1) = '7') OR (Left(Mau,1) = '8') OR (Left(Mau,1) = '9')) AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 7:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '7' AND Left(SO_TK,3) <> '214'  AND isPublic = 1  " +
                                "Order by So_TK", conn);
                            break;
                        case 9:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '9' AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 10:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 11:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where ((Left(Mau,1) = '5') OR (Left(Mau,1) = '9')) AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 12:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '2' AND Left(SO_TK,3) = '154' AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 13:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where Left(SO_TK,2) = '64' AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 14:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '2' AND (Left(SO_TK,3) = '154' OR  Left(SO_TK,2) = '24' OR  Left(SO_TK,2) = '62') AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 15:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where SO_TK IN (Select SO_TK from AutoTK Where isPublic =1 AND CTIET ='GT' AND LoaiDT =6) " +
                                "AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 16:
                            comm = new SqlCommand(" Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '9'  AND isPublic = 1  " +
                                "AND SO_TK in (select TKGoc from DMChitiet  where isPublic = 1) " +
                                "Order by So_TK", conn);
                            break;
                        case 21:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '5' AND SO_TK IN (select KCCO from BTXK Where TKDC =@DKloc AND isPublic = 1) AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            comm.Parameters.AddWithValue("@DKloc", (object)DKloc ?? string.Empty);
                            break;
                        case 22:
                            comm = new SqlCommand("Select AutoTK.LoaiDT, BangTK.*,(BangTK.SO_TK + ' - ' + BangTK.TenTK_TA) as TEN " +
                                "From BangTK LEFT join AutoTK ON AutoTK.SO_TK = BangTK.SO_TK " +
                                "Where Left(BangTK.Mau,1) = '2' AND (AutoTK.Ctiet ='KH' OR AutoTK.Ctiet ='NCC') AND BangTK.isPublic = 1 AND AutoTK.isPublic = 1 " +
                                "Order by BangTK.So_TK", conn);
                            break;
                        case 23:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where Left(Mau,1) = '2' AND SO_TK IN (select TK from HDKT Where isPublic = 1) AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 24://Dùng cho table danhmucvattu
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                                "From BangTK " +
                                                "Where isPublic = 1 AND left(Mau,1) <> '5'" +
                                                "AND SO_TK IN(Select TK_NO FROM CTGHISO Where CTGHISO.isPublic=1 AND TK_CO in (Select So_TK From BangTK where left(Mau,1) ='5' and isPublic =1) " +
                                                "AND TK_NO not in (Select So_TK From BangTK where left(Mau,1) ='5' and isPublic =1) Group By TK_NO)", conn);
                            break;

                        case 25://Dùng cho table danhmucvattu

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                                "From BangTK " +
                                                "Where isPublic = 1 AND left(Mau,1) = '5' " +
                                                " AND SO_TK IN (Select TK_CO FROM CTGHISO Where CTGHISO.isPublic=1 AND TK_NO =@CTiet Group By TK_CO)", conn);
                            comm.Parameters.AddWithValue("@CTiet", DKloc);
                            break;
                        case 26:


                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where left(Mau,1) ='2' and isPublic =1 and SO_TK in (Select TK_NO from CTGHISO " +
                                "where ID_CPSX in (Select Ma_DT from DMChiphiSX Where isPublic =1) and isPublic =1) " +
                                "Order by So_TK", conn);
                            break;
                        case 27://Dùng cho table danhmucvattu
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                                "From BangTK " +
                                                "Where Left(Mau,1) = '5' AND isPublic = 1 AND SO_TK in (select So_Tk From Price where isPublic =1 AND isHanSD =1 And KPrice <2) " +
                                                "Order by So_TK", conn);
                            break;

                        case 28:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                "From BangTK " +
                                "Where SO_TK IN (Select SO_TK from AutoTK Where isPublic =1 AND CTIET ='GT' AND LoaiDT =6) " +
                                "AND isPublic = 1 " +
                                "Order by So_TK", conn);
                            break;
                        case 29:
                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                " from BANGTK " +
                                "Where MAU in (Select BANGTK.MAU from AutoTK" +
                                " Inner join BANGTK on BANGTK.SO_TK = AutoTK.SO_TK " +
                                "Where BANGTK.isPublic =1 AND AutoTK.isPublic =1 AND AutoTK.CTIET in('PVC') AND AutoTK.LoaiDT =0)" +
                                " AND LEFT(Mau,1) ='2' AND isPublic =1 Order by SO_TK", conn);
                            break;
                        default:

                            comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                                 "From BangTK " +
                                 "Where Left(Mau,1) = '" + Kieu + "'  AND isPublic = 1 " +
                                 "Order by So_TK", conn);

                            break;
                    }

                    adapter = new SqlDataAdapter(comm);
                    dt = new DataTable();
                    adapter.Fill(dt);

                    //Thoát
                    return dt;
                }

            }
            catch (Exception ex)
            {
                throw;
            }



        }

        /// <summary>
        /// Hàm lấy thông tin tài khoản cho combobox theo khách hàng/nhà cung cấp
        /// </summary>
        /// <param name="LoaiDT">Loại đối tượng, 0 là khách hàng, 1 là nhà cung cấp</param>
        /// <param name="conn">SqlConnection</param>
        /// <returns>Datatable kiểu tk hạch toán hay 331</returns>
        public DataTable loadTK2cbb_byDSKH(int LoaiDT, SqlConnection conn)
        {
            // Chooses the account list for customers (LoaiDT 0) or suppliers (any other value)
            // depending on whether AutoTK defines accounts for that role.
            try
            {
                dt = new DataTable();
                //Kiểm tra định khoản tự động
                bool isTKAuto = false;
                // 0 maps to "KH" and any other value to "NCC". An error inside isAutoTKbyKH counts
                // as no automatic accounts.
                isTKAuto = isAutoTKbyKH(LoaiDT == 0 ? "KH" : "NCC", conn);


                // With AutoTK rows, the result is the public MAU-2 accounts listed for the role,
                // and TEN always uses TenTK_TV. Without them, loadTK2cbb(2, "") takes its default
                // branch and lists every public account whose MAU starts with 2, in the current
                // language.
                if (isTKAuto)
                {
                    //Mở kết nối
                    CommonFunctions.openConn(conn);

                    //Có tk tự động
                    if (LoaiDT == 0)
                    {
                        comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                            "From BangTK " +
                            "Where SO_TK in (select SO_TK from AutoTK Where CTiet = 'KH' AND isPublic = 1) " +
                            "AND isPublic = 1 AND LEFT(MAU,1) ='2' " +
                            "Order by So_TK", conn);

                    }
                    else
                    {
                        comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                            "From BangTK " +
                            "Where SO_TK in (select SO_TK from AutoTK Where CTiet = 'NCC' AND isPublic = 1) " +
                            "AND isPublic = 1 AND LEFT(MAU,1) ='2' " +
                            "Order by So_TK", conn);

                    }


                    adapter = new SqlDataAdapter(comm);
                    dt = new DataTable();
                    adapter.Fill(dt);

                }
                else
                {
                    //Lấy theo kiểu tk hạch toán hay 331
                    //2 kiểu load
                    dt = loadTK2cbb(2, "", conn);

                }

                //Thoát
                return dt;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Hàm lấy thông tin đổ vào combobox
        /// </summary>
        /// <returns>Datatable</returns>
        public DataTable loadTK2cbb_DTHU_BAR(SqlConnection conn)
        {
            // Lists public accounts referenced as TK by public DMnhahang rows, with TEN in the
            // current language.
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);


                if (BienTc.Ngonngu == 0)
                {
                    comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                        "From BangTK " +
                        "Where SO_TK in (select TK from DMnhahang Where  isPublic = 1) AND isPublic = 1 " +
                        "Order by So_TK", conn);
                }
                else
                {
                    comm = new SqlCommand("Select *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                        "From BangTK " +
                        "Where SO_TK in (select TK from DMnhahang Where  isPublic = 1) AND isPublic = 1 " +
                        "Order by So_TK", conn);

                }

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);


                //Thoát
                return dt;
            }
            catch (Exception ex)
            {
                throw;
            }



        }




        /// <summary>
        /// Kiểm tra mau theo số tk
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public string laymaubysotk(string sotk, SqlConnection conn)
        {
            // Returns an account's MAU. Callers read its first character, and "1" fails every
            // classification test they make. No isPublic filter is applied.
            try
            {
                // A null sotk throws here and the catch turns it into "1". An empty or blank
                // number also returns "1", without any query.
                if (sotk.Trim().Length > 0)
                {
                    //Mở kết nối
                    CommonFunctions.openConn(conn);

                    comm = new SqlCommand("select mau from bangtk where so_tk=@Sotk", conn);

                    comm.Parameters.AddWithValue("@Sotk", sotk);

                    // An unknown number makes ExecuteScalar return null, ToString throws, and the
                    // catch yields "1". A NULL MAU column gives DBNull, whose ToString is an empty
                    // string.
                    return comm.ExecuteScalar().ToString();
                }
                else
                {
                    return "1";
                }
            }
            catch
            {
                // Every failure, including a closed connection, looks the same as a blank number
                // to callers.
                return "1";
            }
        }

        /// <summary>
        /// Lấy tên tk theo ngôn ngữ
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public string laytenTK(string sotk, int ngonngu, SqlConnection conn)
        {
            // Returns the name in the language chosen by BienTc.Ngonngu, or an empty string for a
            // blank number. Lookup errors are rethrown.
            try
            {
                if (sotk.Trim().Length > 0)
                {
                    CommonFunctions.openConn(conn);

                    //Lấy tên Tiếng ViệT
                    if (BienTc.Ngonngu == 0)
                    {

                        comm = new SqlCommand("select  TenTK_TV  " +
                        "from bangtk " +
                        "where so_tk=@Sotk", conn);
                    }
                    else//Lấy Tên tiếng anh
                    {
                        comm = new SqlCommand("select  TenTK_TA " +
                        "from bangtk " +
                        "where so_tk=@Sotk", conn);

                    }

                    comm.Parameters.AddWithValue("@Sotk", sotk);

                    // An unknown number makes ExecuteScalar return null, and ToString then throws
                    // NullReferenceException, which reaches the caller through the rethrow.
                    return comm.ExecuteScalar().ToString();
                }
                else
                {
                    return string.Empty;
                }

            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Hàm cập nhật số dư tk
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="duno"></param>
        /// <param name="duco"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public int updateSodu(string sotk, Decimal duno, Decimal duco, bool isLuongtinh, SqlConnection conn)
        {
            // Sets both balances and the isLuongtinh flag on every row with this number, public or
            // not, and returns how many rows changed.
            try
            {
                CommonFunctions.openConn(conn);
                comm = new SqlCommand("update bangtk set du_no=@duno,du_co=@duco, isLuongtinh =@isLuongtinh where so_tk=@sotk", conn);

                comm.Parameters.AddWithValue("@duno", duno);
                comm.Parameters.AddWithValue("@duco", duco);
                comm.Parameters.AddWithValue("@isLuongtinh", isLuongtinh);

                comm.Parameters.AddWithValue("@sotk", sotk);
                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Hàm lấy các tài khoản con của một số tài khoản
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable layTKCon(string sotk, SqlConnection conn)
        {
            // Returns the public accounts whose numbers start with sotk and are longer. For
            // example, "131" returns 1311 and 13111.
            try
            {
                CommonFunctions.openConn(conn);
                comm = new SqlCommand("Select * From Bangtk " +
        "Where Left(Bangtk.So_tk,Len(@sotk)) = @sotk AND len(Bangtk.So_tk) > Len(@sotk) AND isPublic =1 ", conn);
                // Null becomes an empty string. With an empty prefix, every public account with a
                // non-empty number qualifies.
                comm.Parameters.AddWithValue("@sotk", sotk ?? string.Empty);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw;
            }


        }

        /// <summary>
        /// Hàm kiểm tra tồn tại tksố
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool existedSOTK(string sotk, SqlConnection conn)
        {
            // True when a public row has exactly this number. Rows with isPublic 0 are ignored,
            // unlike checkSoTk.
            try
            {
                CommonFunctions.openConn(conn);
                comm = new SqlCommand("select * from bangtk where so_tk=@sotk AND isPublic =1", conn);
                comm.Parameters.AddWithValue("@sotk", sotk);

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Hàm kiểm tra sự tồn tại của số tài khoản khi thêm ở FRMTK và FRMKC
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool existedSOTK_BC(string sotk, SqlConnection conn)
        {
            // Runs the same public exact-number test as existedSOTK.
            try
            {
                CommonFunctions.openConn(conn);
                comm = new SqlCommand("select * from bangtk where so_tk=@sotk and isPublic =1", conn);
                comm.Parameters.AddWithValue("@sotk", sotk);

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm lấy thông tin tk để load data view tab
        /// </summary>
        /// <param name="sotk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable layTKDau2(string sotk, SqlConnection conn)
        {
            // Returns the account only when it is public, has a non-empty CT and has a MAU
            // starting with 2. CT <> '' also excludes NULL CT, since that comparison is unknown.
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);

                if (BienTc.Ngonngu == 0)
                {
                    // The name column keeps its own name (TenTK_TV here, TenTK_TA in the other
                    // branch) and is also aliased as TEN, so callers binding by TEN work in both
                    // languages.
                    comm = new SqlCommand("Select SO_TK,TenTK_TV,TenTK_TV as TEN,MAU " +
                   "From BangTK " +
                   "Where (CT<>'' And Left(Mau,1) = '2') and so_tk=@sotk AND isPublic =1 " +
                   "Order by So_TK", conn);
                }
                else
                {
                    comm = new SqlCommand("Select SO_TK,TenTK_TA,TenTK_TA as TEN,MAU " +
                   "From BangTK " +
                   "Where (CT<>'' And Left(Mau,1) = '2') and so_tk=@sotk AND isPublic =1 " +
                   "Order by So_TK", conn);
                }



                comm.Parameters.AddWithValue("@sotk", sotk);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {

                throw;
            }
        }
        /// <summary>
        /// Hàm lấy thông tin bảng tk
        /// </summary>
        /// <param name="Mau"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable loadTKByMau(int Mau, SqlConnection conn)
        {
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);

                // The int parameter is compared with left(MAU,1). SQL Server converts the text
                // side to int, so 5 matches MAU values starting with '5', and a MAU starting with
                // a non-digit raises a conversion error.
                comm = new SqlCommand("select * from BANGTK where left(MAU,1) = @mau and isPublic = 1", conn);
                comm.Parameters.AddWithValue("@mau", Mau);

                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        ///Hàm sữa mẫu theo ChungTu
        /// </summary>
        /// <param name="mau"></param>
        /// <param name="storeName"></param>
        /// <param name="ct"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public int updateMau(string mau, string storeName, string ct, SqlConnection conn)
        {
            // Runs the named stored procedure and returns its affected-row count.
            try
            {
                CommonFunctions.openConn(conn);

                comm = new SqlCommand(storeName, conn);

                //Dạng procedure
                comm.CommandType = CommandType.StoredProcedure;

                // Parameters are added only when both values are non-empty strings. Otherwise the
                // procedure runs with none, relying on its own defaults.
                if (mau != "" && ct != "")
                {
                    comm.Parameters.AddWithValue("@mau", mau);
                    comm.Parameters.AddWithValue("@ct", ct);
                }


                return comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Hàm lương tính
        /// </summary>
        /// <param name="so_tk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool CheckLT(string so_tk, SqlConnection conn)
        {
            // Decides the flag from the account number alone, except for 131. Numbers of two
            // characters or fewer return false. A null so_tk throws at Length.
            bool rt = false;
            if (so_tk.Length > 2)
            {


                // "3331" is accepted directly, before the list lookup.
                if (so_tk == "3331")
                {
                    rt = true;
                }
                else
                {
                    string mchiso = "";
                    // Builds the lookup key as the first three characters plus a comma. For
                    // example, "1311" becomes "131," and "331" becomes "331,".
                    // BienTc.TKLuongtinhLst decides whether that key counts.
                    if (so_tk.Length == 3)
                    {
                        mchiso = so_tk + ",";
                    }
                    else
                    {
                        mchiso = CommonFunctions.Left(so_tk, 3) + ",";
                    }

                    if (BienTc.TKLuongtinhLst.Contains(mchiso))
                    {
                        rt = true;
                    }
                }
                // Exactly "131" ignores the list result and asks CheckLTbyTKCon instead. Longer
                // numbers such as "1311" keep the list result.
                if (so_tk == "131")
                {
                    rt = CheckLTbyTKCon(so_tk, conn);
                }
            }
            return rt;

        }

        /// <summary>
        /// Hàm dùng chuyển lượng tính cho một số tài khoản đặc biệt, đặc biệt là tài khoản 131
        /// Từ cấp 2 trở đi
        /// </summary>
        /// <param name="so_tk"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool CheckLTbyTKCon(string so_tk, SqlConnection conn)
        {
            // True when the public row with this number has at least one public child whose MAU
            // does not start with 1. No connection is opened here, so conn must already be open.
            bool rt = false;
            if (so_tk.Length > 2)
            {
                // The count is aliased idCha but is simply the number of matching child rows.
                comm = new SqlCommand("select count(*) as idCha from " +
                   "BANGTK where isPublic =1 and Left(Mau,1) <> '1' and " +
                    "idCha in (Select ID from bangTK where SO_TK =@SO_TK and isPublic =1 )", conn);

                comm.Parameters.AddWithValue("@SO_TK", so_tk);
                object obj = comm.ExecuteScalar();

                if (obj != System.DBNull.Value)
                {
                    int count = (int)CommonFunctions.Parse(obj.ToString(), DataType.intType);
                    if (count > 0)
                    {
                        rt = true;
                    }
                }
            }
            return rt;

        }


        /// <summary>
        /// Hàm lấy danh sách TK sử dụng phần mềm
        /// </summary>
        /// <param name="conn">Biến kết nối</param>
        /// <returns>Thoát Datatable</returns>
        public DataTable GetRegisteredAcc(SqlConnection conn)
        {

            // Returns public leaf accounts whose MAU first digit is above 1 and not 6. A leaf is a
            // row whose ID is not any row's idCha.
            try
            {

                CommonFunctions.openConn(conn);

                //Kiểm tra ngôn ngữ
                if (BienTc.Ngonngu == 0)
                {
                    // LEFT(MAU,1) is compared with integers, so SQL Server converts it to int, and
                    // a MAU starting with a non-digit raises a conversion error.
                    adapter = new SqlDataAdapter("SELECT *,(SO_TK + ' - ' + TenTK_TV) as TEN " +
                    "FROM BangTK " +
                    "WHERE LEFT(MAU,1) >1 AND LEFT(MAU,1)<>6 " +
                    "AND isPublic=1 " +
                    "AND ID NOT IN (SELECT idCha FROM BangTK)", conn);
                }
                else
                {
                    adapter = new SqlDataAdapter("SELECT *,(SO_TK + ' - ' + TenTK_TA) as TEN " +
                    "FROM BangTK " +
                   "WHERE LEFT(MAU,1) >1 AND LEFT(MAU,1)<>6 " +
                    "AND isPublic=1 " +
                    "AND ID NOT IN (SELECT idCha FROM BangTK)", conn);
                }

                dt = new DataTable();
                adapter.Fill(dt);


            }
            catch (Exception ex)
            {
                // Errors are shown as a notice and not rethrown, so the method returns whatever
                // the dt field holds at that point.
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI, "GetRegisteredAcc function");
            }
            finally
            {
                adapter.Dispose();
            }

            // The finally disposes the adapter but not the filled table, which stays usable.
            return dt;



        }

        #region newrpt8-8

        /// <summary>
        /// Kiểm tra chi tiết có tồn tại hay không
        /// </summary>
        /// <param name="SO_TK"></param>
        /// <param name="Ma_kt"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool exit_chitiet(int loaiDK, string SO_TK, string Ma_kt, SqlConnection conn)
        {

            //Error
            bool rt = false;

            //Khai báo
            int sltk = 0;
            // Counts postings that tie SO_TK to the detail code Ma_kt in the table chosen by
            // loaiDK, and returns true when the count is positive. The connection is opened before
            // the try.
            string sqlstr = "";




            //Mở kết nối
            CommonFunctions.openConn(conn);

            try
            {
                // 2 checks the ledger's own detail columns, 3 and 4 join the two VAT tables by
                // Loai, 5 and 9 join VATTU by item code, and 6 joins CTNT by currency code.
                switch (loaiDK)
                {
                    case 2: //CTGHISO();
                        sqlstr = "select count(Loai) as id from CTGHISO where (TK_NO =@SO_TK AND MA_CTNO = @Ma_kt) OR (TK_CO =@SO_TK AND MA_CTCO = @Ma_kt)";
                        break;
                    case 3:  //VAT133
                        sqlstr = " SELECT count(VAT133.ID) AS id FROM CTGHISO INNER JOIN VAT133 ON CTGHISO.LOAI = VAT133.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) and Ma_DT = @Ma_kt";
                        break;
                    case 4: //VAT311
                        sqlstr = " SELECT count(VAT311.ID) AS id FROM CTGHISO INNER JOIN VAT311 ON CTGHISO.LOAI = VAT311.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) and Ma_DT = @Ma_kt";
                        break;
                    case 5: //VATTU
                        sqlstr = " SELECT count(VATTU.ID) AS id FROM CTGHISO INNER JOIN VATTU ON CTGHISO.LOAI = VATTU.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) and VATTU.Ma_VT = @Ma_kt";
                        break;
                    case 9: //VATTU

                        sqlstr = " SELECT count(VATTU.ID) AS id FROM CTGHISO INNER JOIN VATTU ON CTGHISO.LOAI = VATTU.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) and VATTU.Ma_VT = @Ma_kt";
                        break;
                    case 6: //CTNT
                        sqlstr = " SELECT count(CTNT.ID) AS id FROM CTGHISO INNER JOIN CTNT ON CTGHISO.LOAI = CTNT.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) and CTNT.Ngoai_Te = @Ma_kt";
                        break;
                    // 7 and 8 filter on the asset or tool table's own account column (TSCD.SO_TK,
                    // CCDC.TK) rather than on the ledger's debit and credit accounts.
                    case 7: //TSCD
                        sqlstr = " SELECT count(TSCD.ID) AS id FROM CTGHISO INNER JOIN TSCD ON CTGHISO.LOAI = TSCD.Loai WHERE TSCD.SO_TK = @SO_TK and TSCD.Ma_VT = @Ma_kt";
                        break;
                    case 8://CCDC
                        sqlstr = " SELECT count(CCDC.ID) AS id FROM CTGHISO INNER JOIN CCDC ON CTGHISO.LOAI = CCDC.Loai WHERE CCDC.TK = @SO_TK and CCDC.Ma_VT = @Ma_kt";
                        break;  
                }

                // Any other loaiDK leaves sqlstr empty. Executing an empty command throws, and the
                // catch returns false.
                comm = new SqlCommand(sqlstr, conn);
                comm.Parameters.AddWithValue("@Ma_kt", Ma_kt);
                comm.Parameters.AddWithValue("@SO_TK", SO_TK);
                sltk = (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType);

                //Gọi lại
                comm = new SqlCommand(sqlstr, conn);

                //Số lượng
                if (sltk > 0)
                {
                    rt = true;
                }

                //Thoát
                return rt;
            }
            catch
            {
                // Any failure, such as an unknown code or a closed connection, returns false.
                return rt;
            }
        }


        public bool exit_chitietbynhom(int loaiDK, string SO_TK, string Ma_kt, string mau, string tb_nhom, SqlConnection conn)
        {

            //Error
            bool rt = false;

            //Khai báo
            int sltk = 0;
            // Works like exit_chitiet, but matches a group instead of a single code. mau and
            // tb_nhom are table names placed in brackets. The group set is Ma_kt itself plus the
            // group whose ID is the IdCha of the public group coded Ma_kt.
            string sqlstr = "";





            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);

                switch (loaiDK)
                {
                    // Code 2: the posting's debit or credit detail code must belong to an object
                    // in mau whose group is in that set.
                    case 2: //CTGHISO();
                        sqlstr = "SELECT count(Loai) as id from CTGHISO where  (TK_NO =@SO_TK AND MA_CTNO  in (select Ma_dt from [" + mau + "] Where Ma_nhom" +
                            " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                            " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))" +
                            " OR (TK_CO =@SO_TK AND MA_CTCO  in (select Ma_dt from [" + mau + "] Where Ma_nhom" +
                            " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                            " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))";
                        break;
                    case 3:  //VAT133
                        sqlstr = " SELECT count(VAT133.ID) AS id FROM CTGHISO INNER JOIN VAT133 ON CTGHISO.LOAI = VAT133.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) " +
                            "  AND ( VAT133.Ma_DT in (select Ma_DT from [" + mau + "] Where Ma_nhom" +
                            " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                            " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))";
                        break;
                    case 4: //VAT311
                        sqlstr = " SELECT count(VAT311.ID) AS id FROM CTGHISO INNER JOIN VAT311 ON CTGHISO.LOAI = VAT311.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) " +
                            " AND ( VAT311.Ma_DT in (select Ma_DT from [" + mau + "] Where Ma_nhom" +
                            " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                            " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))";
                        break;
                    case 5: //VATTU
                    case 9: //VATTU
                        sqlstr = " SELECT count(VATTU.ID) AS id FROM CTGHISO INNER JOIN VATTU ON CTGHISO.LOAI = VATTU.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) " +
                            " AND ( VATTU.Ma_VT in (select Ma_VT from [" + mau + "] Where Ma_nhom" +
                            " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                            " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))";
                        break;
                    case 7: //TSCD
                        sqlstr = " SELECT count(TSCD.ID) AS id FROM CTGHISO INNER JOIN TSCD ON CTGHISO.LOAI = TSCD.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) " +
                            " AND ( TSCD.Ma_VT in (select Ma_VT from [" + mau + "] Where Ma_nhom" +
                            " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                            " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))";
                        break;
                    case 8://CCDC
                        sqlstr = " SELECT count(CCDC.ID) AS id FROM CTGHISO INNER JOIN CCDC ON CTGHISO.LOAI = CCDC.Loai WHERE (CTGHISO.TK_NO = @SO_TK OR  CTGHISO.TK_CO = @SO_TK) " +
                            " AND ( CCDC.Ma_VT in (select Ma_VT from [" + mau + "] Where Ma_nhom" +
                            " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                            " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))";
                        break;

                    // Code 0 builds the same query as code 2.
                    case 0://Chi tiết DA
                        sqlstr = "SELECT count(Loai) as id from CTGHISO where  (TK_NO =@SO_TK AND MA_CTNO  in (select Ma_dt from [" + mau + "] Where Ma_nhom" +
                            " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                            " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))" +
                            " OR (TK_CO =@SO_TK AND MA_CTCO  in (select Ma_dt from [" + mau + "] Where Ma_nhom" +
                            " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                            " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))";
                        break;
                    // Code 10 ignores SO_TK and accepts any posting whose debit or credit account
                    // appears in AutoTK.
                    case 10://Chi tiết số DK
                        sqlstr = "SELECT count(Loai) as id from CTGHISO where " +
                        "(TK_NO in (Select SO_TK From AutoTK) AND MA_CTNO in " +
                            "(select Ma_dt from [" + mau + "] Where Ma_nhom" +
                        " in (Select Ma_nhom From [" + tb_nhom + "] " +
                        "Where ID in (select IdCha from [" + tb_nhom + "] " +
                        "where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt))) " +
                            "OR (TK_CO in (Select SO_TK From AutoTK) AND MA_CTCO in " +
                            "(select Ma_dt from [" + mau + "] Where Ma_nhom" +
                        " in (Select Ma_nhom From [" + tb_nhom + "] " +
                        "Where ID in (select IdCha from [" + tb_nhom + "] " +
                        "where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)))";
                        break;
                    default:
                        sqlstr = "";
                        break;

                }

                // Unknown codes return false without running a query.
                if (sqlstr.Equals(""))
                {
                    rt = false;
                }
                else
                {
                    comm = new SqlCommand(sqlstr, conn);
                    comm.Parameters.AddWithValue("@Ma_kt", Ma_kt);
                    comm.Parameters.AddWithValue("@SO_TK", SO_TK);
                    sltk = (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType);

                    //Gọi lại
                    comm = new SqlCommand(sqlstr, conn);

                    //Số lượng
                    if (sltk > 0)
                    {
                        rt = true;
                    }
                }



                //Thoát
                return rt;
            }
            catch
            {
                return rt;
            }
        }

        /// <summary>
        /// Hàm kiểm tra có tồn tại đối tượng hay không
        /// </summary>
        /// <param name="Ma_kt"></param>
        /// <param name="mau"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool exit_doituongDUDK(string Ma_kt, string mau, SqlConnection conn)
        {
            //Error
            Boolean rt = false;

            //Mở kết nối
            CommonFunctions.openConn(conn);

            // True when the first row of table mau with Ma_DT equal to Ma_kt has a positive DU_NO
            // or DU_CO. Unlike checkDU_NC, negative balances give false: -200 and 0 return false.
            try
            {
                adapter = new SqlDataAdapter("SELECT DU_NO,DU_CO " +
                    "from [" + mau + "] " +
                    "Where  Ma_DT =@Ma_kt", conn);
                adapter.SelectCommand.Parameters.AddWithValue("@Ma_kt", Ma_kt);

                dt = new DataTable();
                adapter.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // Columns are read by position: 0 is DU_NO and 1 is DU_CO, in the order the
                    // SELECT lists them.
                    Decimal du_no = (Decimal)CommonFunctions.Parse(dt.Rows[0][0].ToString(), DataType.decimalType);
                    Decimal du_co = (Decimal)CommonFunctions.Parse(dt.Rows[0][1].ToString(), DataType.decimalType);

                    //Có tồn tại đối tượng DUNO, DUCO
                    if (du_no > 0)
                    {
                        rt = true;
                    }
                    if (du_co > 0)
                    {
                        rt = true;
                    }
                }


                //Thoát
                return rt;
            }
            catch
            {
                return rt;
            }
        }


        public bool exit_doituongbynhom(string Ma_kt, string mau, string tb_nhom, SqlConnection conn)
        {
            //Error
            bool rt = false;

            //Khai báo
            int sltk = 0;
            // Counts objects in table mau whose group is Ma_kt or Ma_kt's parent group, and
            // returns true on a positive count.
            string sqlstr = "";


            //Mở kết nối
            CommonFunctions.openConn(conn);

            try
            {

                // The table-name test is case-insensitive through ToUpper. For NHOMKH and NHOMNCC,
                // only objects with LoaiNhom 0 are counted.
                if (tb_nhom.ToUpper() == "NHOMKH")
                {
                    sqlstr = "SELECT count(ID) as id from [" + mau + "] Where  LoaiNhom =0 AND Ma_nhom" +
                        " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                        " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)";
                }
                else if (tb_nhom.ToUpper() == "NHOMNCC")
                {
                    sqlstr = "SELECT count(ID) as id from [" + mau + "] Where  LoaiNhom =0 AND Ma_nhom" +
                        " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                        " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)";
                }
                else
                {
                    // Any other group table applies no LoaiNhom filter.
                    sqlstr = "SELECT count(ID) as id from [" + mau + "] Where Ma_nhom" +
                        " in (Select Ma_nhom From [" + tb_nhom + "] Where ID" +
                        " in (select IdCha from [" + tb_nhom + "] where isPublic = 1 AND Ma_nhom =@Ma_kt) OR Ma_nhom =@Ma_kt)";
                }


                comm = new SqlCommand(sqlstr, conn);
                comm.Parameters.AddWithValue("@Ma_kt", Ma_kt);
                sltk = (int)CommonFunctions.Parse(comm.ExecuteScalar().ToString(), DataType.intType);

                //Gọi lại
                comm = new SqlCommand(sqlstr, conn);

                //Số lượng
                if (sltk > 0)
                {
                    rt = true;
                }
                //Thoát
                return rt;
            }
            catch
            {
                return rt;
            }
        }


        /// <summary>
        /// Dùng cách này thì sẽ ko cần lọc nhóm
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="manhom"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable tinhtong_byCT(string tableName, string manhom, SqlConnection conn)
        {
            // Sums a detail table chosen by the first character of tableName. 2 gives debit and
            // credit totals NO and CO; 5 and 6 give Tongtien from Thanh_tien. Each sum is either
            // for one group or for all public rows.
            try
            {
                string sqlstr = "";


                //Mở kết nối
                CommonFunctions.openConn(conn);

                //Lấy được chữ số đầu tiên
                int sl = Convert.ToInt32(tableName.Trim().Length - 1);
                // Removing every character after the first keeps only the leading digit. For
                // example, a name "5ABC" gives sl 3 and value 5. A non-digit first character
                // throws FormatException, which is rethrown.
                int value = Convert.ToInt32(tableName.Remove(1, sl).ToString());
                // For 2, only the exact text "Tất cả" selects all groups; any other value, even
                // empty, filters by Ma_nhom.
                if (value == 2)
                {
                    if (manhom.Equals("Tất cả"))
                    {
                        sqlstr = "Select SUM(Du_no) as 'NO', SUM(Du_co) as 'CO' " +
                        "From [" + tableName + "] " +
                        "Where isPublic =1 ";


                    }
                    else
                    {
                        sqlstr = "Select SUM(Du_no) as 'NO', SUM(Du_co) as 'CO' " +
                        "From [" + tableName + "] " +
                        "Where Ma_nhom =@manhom AND isPublic =1 ";

                    }
                }
                else if (value == 5)
                {
                    // For 5 and 6, an empty or blank manhom means all groups.
                    if (manhom.Trim().Length > 0)
                    {
                        sqlstr = "Select Sum(Thanh_tien) as [Tongtien] " +
                        "From [" + tableName + "] " +
                        "Where Ma_nhom =@manhom AND isPublic =1 ";

                    }
                    else
                    {
                        sqlstr = "Select Sum(Thanh_tien) as [Tongtien] " +
                        "From [" + tableName + "] " +
                        "Where isPublic =1 ";
                    }
                }
                else if (value == 6)
                {
                    if (manhom.Trim().Length > 0)
                    {
                        sqlstr = "Select Sum(Thanh_tien) as [Tongtien] " +
                        "From [" + tableName + "] " +
                        "Where Ma_nhom =@manhom AND isPublic =1 ";

                    }
                    else
                    {
                        sqlstr = "Select Sum(Thanh_tien) as [Tongtien] " +
                        "From [" + tableName + "] " +
                        "Where isPublic =1 ";
                    }
                }

                // Any other leading digit leaves sqlstr empty, so Fill fails and the exception
                // propagates. @manhom is always added, even when the chosen text does not use it.
                comm = new SqlCommand(sqlstr, conn);
                comm.Parameters.AddWithValue("@manhom", manhom);
                dt = new DataTable();
                adapter = new SqlDataAdapter(comm);
                adapter.Fill(dt);


                //Thoát
                return dt;
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        #endregion newrpt088


        /// <summary>
        /// Thủ tục tạo ID mới
        /// </summary>
        /// <param name="conn"></param>
        public void createIdChaBangTK(SqlConnection conn)
        {
            // Rebuilds idCha for every row, public or not, from number lengths alone. Numbers of 3
            // characters or fewer become top level, 4-character numbers hang under the latest
            // short number, and 5-character numbers hang under the latest 4-character one.
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);

                // Local comm, adapter and dt hide the fields, so this method leaves the shared
                // fields untouched.
                SqlCommand comm = new SqlCommand("select ID,SO_TK from BANGTK order by SO_TK", conn);
                SqlDataAdapter adapter = new SqlDataAdapter(comm);
                DataTable dt = new DataTable();
                adapter.Fill(dt);

                //con1 khởi tạo = 0 để phòng khi ko có tài khoản cấp 3
                int con1 = 0, con2 = 0;
                // Sorting by SO_TK places each account right after its prefix, e.g. 131, 1311,
                // 13111, 1312. The IDs remembered in con1 and con2 are therefore those of the
                // nearest preceding parents.
                foreach (DataRow dr in dt.Rows)
                {
                    // Such rows get idCha 0 and become the parent remembered for the following
                    // four-character numbers.
                    if (dr["SO_TK"].ToString().Trim().Length <= 3)
                    {
                        comm = new SqlCommand("update BANGTK set idCha = 0 where ID = @ID", conn);
                        comm.Parameters.AddWithValue("@ID", int.Parse(dr["ID"].ToString()));
                        comm.ExecuteNonQuery();

                        con1 = int.Parse(dr["ID"].ToString());
                    }

                    //Xét 3 độ dài 3,4,5

                    if (dr["SO_TK"].ToString().Trim().Length == 4)
                    {
                        // Example: 131 (ID 5) followed by 1311 (ID 9) sets 1311's idCha to 5. A
                        // four-character number before any short one gets 0.
                        comm = new SqlCommand("update BANGTK set idCha = @idCha where ID = @ID", conn);
                        comm.Parameters.AddWithValue("@idCha", con1);
                        comm.Parameters.AddWithValue("@ID", int.Parse(dr["ID"].ToString()));
                        comm.ExecuteNonQuery();

                        con2 = int.Parse(dr["ID"].ToString());
                    }
                    // Example: 13111 after 1311 (ID 9) gets idCha 9. Numbers longer than 5
                    // characters are left unchanged.
                    if (dr["SO_TK"].ToString().Trim().Length == 5)
                    {
                        comm = new SqlCommand("update BANGTK set idCha = @idCha where ID = @ID", conn);
                        comm.Parameters.AddWithValue("@idCha", con2);
                        comm.Parameters.AddWithValue("@ID", int.Parse(dr["ID"].ToString()));
                        comm.ExecuteNonQuery();
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown as a notice and not rethrown. Rows updated before the failure
                // keep their new idCha.
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Hàm lấy thông tin so_tk theo cái so_tk và dieukien truyền vào
        /// </summary>
        /// <param name="sotk">Sô tk</param>
        /// <param name="dieukien">Điều kiện lọc</param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable loadAllByTKCD(string sotk, string dieukien, SqlConnection conn)
        {
            // Lists accounts whose numbers are produced by a subquery on public DMCongDoanSX rows,
            // with TEN in the current language.
            try
            {
                //Mở kết nối
                CommonFunctions.openConn(conn);


                if (BienTc.Ngonngu == 0)
                {
                    // sotk is placed in the subquery's select list, so it must name a column or
                    // expression of DMCongDoanSX, not an account number. dieukien is appended
                    // after isPublic=1, so a non-empty value must start with a connective such as
                    // AND.
                    comm = new SqlCommand("Select *, SO_TK +' - '+TenTK_TV as TEN " +
                  "from BANgTK Where so_tk in (select " + sotk + " from dbo.DMCongDoanSX Where isPublic=1 " + dieukien + ") ", conn);
                }
                else
                {
                    comm = new SqlCommand("Select *, SO_TK +' - '+TenTK_TA as TEN " +
                 "from BANgTK Where so_tk in (select " + sotk + " from dbo.DMCongDoanSX Where isPublic=1 " + dieukien + ") ", conn);

                }
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {

                throw;
            }

        }

        #endregion

    }
}
