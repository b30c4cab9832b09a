/*
 * Builds text summaries from CTGHISO rows and the VAT331/VAT133 tables, and writes edited values
 * back to them. Every method is static and shares three static fields, comm, adapter and dt, which
 * each query step reassigns before use. The string builders select rows tied to a record number,
 * add one labelled piece per row, then strip leftover separators at the ends. The readers pass
 * exceptions on to the caller, while updateBangCT and updateBangCT_VAT show an error message
 * instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using MIVAVEL.utilities;


namespace MIVAVEL.Dal
{
    public class inChungtu_DAL
    {
        /// <summary>
        /// Every method and every caller shares these fields; each method assigns them before
        /// reading them, so they carry nothing that a later call relies on.
        /// </summary>
        private static SqlCommand comm;
        private static SqlDataAdapter adapter;
        private static DataTable dt;

        /// <summary>
        /// Collects the distinct account values of every public CTGHISO row whose ID_Rec or Loai
        /// equals Loai, joined with ';'. NC equal to "CO" reads TK_CO; any other value, including
        /// lower-case "co", reads TK_NO.
        /// </summary>
        public static string Get_NDTK(int Loai, string NC, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string NDTK = "";
                if (NC.Equals("CO"))
                {
                    comm = new SqlCommand("Select TK_CO From CTGHISO Where (ID_Rec =@ID_REC OR Loai =@ID_REC) AND isPublic =1 Group by TK_CO", conn);
                }
                else
                {
                    comm = new SqlCommand("Select TK_NO From CTGHISO Where (ID_Rec =@ID_REC OR Loai =@ID_REC) AND isPublic =1 Group by TK_NO", conn);
                }
                comm.Parameters.AddWithValue("@ID_REC", Loai);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);
                // Group by yields each value once. For example, rows 111 and 331 build "111;331;",
                // and the trailing ';' is then dropped to give "111;331". No rows gives an empty
                // string.
                foreach (DataRow row in dt.Rows)
                {
                    NDTK = NDTK + row[0].ToString() + ";";
                }
                NDTK = NDTK.Trim();
                if (CommonFunctions.Right(NDTK, 1) == ";")
                {
                    NDTK = CommonFunctions.Left(NDTK, NDTK.Length - 1);
                }
                return NDTK;
            }
            catch (Exception)
            {
                throw;
            }
            
            
        }
        /// <summary>
        /// Lists the Ky_hieu and so_hd pairs from VAT331 when NC is "CO", or from VAT133 otherwise,
        /// whose Loai belongs to a public CTGHISO row with ID_REC equal to Loai.
        /// </summary>
        public static string LayCTGOC(int Loai, string NC, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string CT_GOC = "";
                if (NC.Equals("CO"))
                {
                    comm = new SqlCommand("Select * From VAT331  Where isPublic =1 AND Loai in (Select Loai From CTGHISO Where ID_REC = @ID_REC AND isPublic =1)", conn);
                }
                else
                {
                    comm = new SqlCommand("Select * From VAT133  Where isPublic =1 AND Loai in (Select Loai From CTGHISO Where ID_REC = @ID_REC AND isPublic =1)", conn);
                }
                comm.Parameters.AddWithValue("@ID_REC", Loai);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Each label follows the previous value with no space. For example, rows
                        // (AA, 001) and (BB, 002) give "Ký hiệu: AASố HĐ: 001; Ký hiệu: BBSố HĐ:
                        // 002; ", which Trim and the ';' check below cut down to end at "002".
                        CT_GOC = CT_GOC + "Ký hiệu: " + row["Ky_hieu"].ToString() + "Số HĐ: " + row["so_hd"].ToString() + "; ";
                    }
                    CT_GOC = CT_GOC.Trim();
                    if (CommonFunctions.Right(CT_GOC,1)==";") CT_GOC = CommonFunctions.Left(CT_GOC,CT_GOC.Length-1);
                    if (CommonFunctions.Right(CT_GOC, 2)=="; ") CT_GOC = CommonFunctions.Left(CT_GOC,CT_GOC.Length-2);
                    if (CommonFunctions.Left(CT_GOC, 2)=="; ") CT_GOC = CommonFunctions.Right(CT_GOC,CT_GOC.Length-2);
                }
                return CT_GOC;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds the same list as LayCTGOC, then adds one entry for every CTGHISO row whose Loai
        /// appears on a public row that has ID_REC equal to Loai and a different LOAI.
        /// </summary>
        public static string LayCTGOC_PT(int Loai, string NC, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                string CT_GOC = "";
                if (NC.Equals("CO"))
                {
                    comm = new SqlCommand("Select * From VAT331  Where isPublic =1 AND Loai in (Select Loai From CTGHISO Where ID_REC = @ID_REC AND isPublic =1)", conn);
                }
                else
                {
                    comm = new SqlCommand("Select * From VAT133  Where isPublic =1 AND Loai in (Select Loai From CTGHISO Where ID_REC = @ID_REC AND isPublic =1)", conn);
                }
                comm.Parameters.AddWithValue("@ID_REC", Loai);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    CT_GOC = CT_GOC + "Ký hiệu: " + row["Ky_hieu"].ToString() + "Số HĐ: " + row["so_hd"].ToString() + "; ";
                }
                CT_GOC = CT_GOC.Trim();
                if (CommonFunctions.Right(CT_GOC, 1) == ";") CT_GOC = CommonFunctions.Left(CT_GOC, CT_GOC.Length - 1);
                // isNull turns missing SOCT and SOCT2 values into empty strings, so the != ""
                // tests below treat null and blank alike.
                comm = new SqlCommand("Select isNull(SOCT,'') as SOCT,isNull(SOCT2,'') as SOCT2,TIEN From CTGHISO  Where Loai in (Select Loai From CTGHISO Where ID_REC = @ID_REC AND LOAI <> @ID_REC AND isPublic =1)", conn);
                comm.Parameters.AddWithValue("@ID_REC", Loai);
                adapter = new SqlDataAdapter(comm);
                dt = new DataTable();
                adapter.Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    // Under "CO", SOCT2 is preferred over SOCT; otherwise SOCT is preferred over
                    // SOCT2. When both are empty, only the amount is shown. TIEN is parsed to
                    // decimal and formatted with group separators and no decimals.
                    if (NC.Equals("CO")) // kiem tra tai khoan co
                    { 
                        if (row["SOCT2"].ToString() != "") CT_GOC = CT_GOC + "; Số CT: " + row["SOCT2"].ToString() + " (" + CommonFunctions.formatNumber((decimal)CommonFunctions.Parse(row["TIEN"].ToString(), DataType.decimalType), "###,##0") + "); ";
                        else if (row["SOCT"].ToString() != "") CT_GOC = CT_GOC + "; Số CT: " + row["SOCT"].ToString() + " (" + CommonFunctions.formatNumber((decimal)CommonFunctions.Parse(row["TIEN"].ToString(), DataType.decimalType), "###,##0") + "); ";
                        else CT_GOC = CT_GOC + "; CT số Tiền: " + CommonFunctions.formatNumber((decimal)CommonFunctions.Parse(row["TIEN"].ToString(), DataType.decimalType), "###,##0") + "; ";
                    }
                    else
                    {
                        if (row["SOCT"].ToString() != "") CT_GOC = CT_GOC + "; Số CT: " + row["SOCT"].ToString() + " (" + CommonFunctions.formatNumber((decimal)CommonFunctions.Parse(row["TIEN"].ToString(), DataType.decimalType), "###,##0") + "); ";
                        else if (row["SOCT2"].ToString() != "") CT_GOC = CT_GOC + "; Số CT: " + row["SOCT2"].ToString() + " (" + CommonFunctions.formatNumber((decimal)CommonFunctions.Parse(row["TIEN"].ToString(), DataType.decimalType), "###,##0") + "); ";
                        else CT_GOC = CT_GOC + "; CT số Tiền: " + CommonFunctions.formatNumber((decimal)CommonFunctions.Parse(row["TIEN"].ToString(), DataType.decimalType), "###,##0") + "; ";
                    }
                }
                // Each entry starts with "; ", so without Ky_hieu rows the text would open with a
                // separator. For example, a single row with SOCT PT01 and TIEN 1500000 gives "; Số
                // CT: PT01 (1,500,000); " under comma grouping, and these two lines trim it to "Số
                // CT: PT01 (1,500,000)".
                if (CommonFunctions.Right(CT_GOC, 2) == "; ") CT_GOC = CommonFunctions.Left(CT_GOC, CT_GOC.Length - 2);
                if (CommonFunctions.Left(CT_GOC, 2) == "; ") CT_GOC = CommonFunctions.Right(CT_GOC, CT_GOC.Length - 2);
                return CT_GOC;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Saves an edited CTGHISO record in up to four statements on one connection, with no
        /// transaction. It runs proc_CTGHISO_update_ct, then a direct update of further columns on
        /// rows with that LOAI, then fills SOCT and, when configured, SOCT2 on rows whose ID_REC
        /// equals LOAI.
        /// </summary>
        public static void updateBangCT(BangCTGS bangct, SqlConnection conn)
        {
            try
            {
                Vconfig_BLL vc_bll = new Vconfig_BLL();
                Vconfig vc = new Vconfig();
                bool isIn = false;
                // A year of 1 is DateTime.MinValue's year; such a date is reset to default and
                // sent as NULL.
                if (bangct.NgayTT.Year == 1) bangct.NgayTT = default(DateTime);
                CommonFunctions.openConn(conn);
                // With CommandType.StoredProcedure the text is the procedure name, and parameters
                // bind to its arguments by name, so their order below does not matter.
                comm = new SqlCommand("proc_CTGHISO_update_ct", conn);
                comm.CommandType = CommandType.StoredProcedure;

                comm.Parameters.AddWithValue("@LOAI", bangct.LOAI);
                comm.Parameters.AddWithValue("@DOITUONG", bangct.DOITUONG);
                comm.Parameters.AddWithValue("@DOITUONG2", bangct.DOITUONG2);
                comm.Parameters.AddWithValue("@DIACHI", bangct.DIACHI);
                comm.Parameters.AddWithValue("@Diachi2", bangct.DIACHI2);
                comm.Parameters.AddWithValue("@VEVIEC", bangct.VEVIEC);
                comm.Parameters.AddWithValue("@VEVIEC2", bangct.VEVIEC2);
                comm.Parameters.AddWithValue("@TK", bangct.TK);
                comm.Parameters.AddWithValue("@TK2", bangct.TK2);
                comm.Parameters.AddWithValue("@NHang", bangct.NHang);
                comm.Parameters.AddWithValue("@NHang2", bangct.NHang2);
                comm.Parameters.AddWithValue("@SoUNC", bangct.SoUNC);
                comm.Parameters.AddWithValue("@Ngayunc", bangct.Ngayunc);
                comm.Parameters.AddWithValue("@MA_CTNO", bangct.MA_CTNO);
                comm.Parameters.AddWithValue("@TEN_CTNO", bangct.TEN_CTNO);
                comm.Parameters.AddWithValue("@MA_CTCO", bangct.MA_CTCO);
                comm.Parameters.AddWithValue("@TEN_CTCO", bangct.TEN_CTCO);
                comm.Parameters.AddWithValue("@Ma_NV", bangct.Ma_NV);
                comm.Parameters.AddWithValue("@TEN_NV", bangct.Ten_NV);
                comm.Parameters.AddWithValue("@MA_CT", bangct.MA_CT);
                comm.Parameters.AddWithValue("@isChuaTT", bangct.isChuaTT);
                comm.Parameters.AddWithValue("@TienTT", bangct.TienTT);
                comm.Parameters.AddWithValue("@NgayTT", bangct.NgayTT.Year == 1 ? (object)DBNull.Value : bangct.NgayTT); 
                comm.Parameters.AddWithValue("@Tien", bangct.TIEN);  
                
                
                comm.ExecuteNonQuery();

                //Update lại sau bảng
                comm = new SqlCommand("Update CTGHISO SET DIEN_GIAI_CO=@DIEN_GIAI_CO, DIEN_GIAI_NO = @DIEN_GIAI_NO,SOCT= @SOCT,ID_NK=@ID_NK,MA_DA=@MA_DA,MA_HMCT=@MA_HMCT, Ten_CPSX=@Ten_CPSX,ID_CPSX=@ID_CPSX Where LOAI=@LOAI", conn);
                // These columns are written by a plain UPDATE rather than by the procedure, on
                // every row whose LOAI matches, including the description, SOCT and project
                // fields.
                comm.Parameters.AddWithValue("@MA_DA", bangct.MA_DA);
                comm.Parameters.AddWithValue("@ID_NK", bangct.ID_NK);
                comm.Parameters.AddWithValue("@MA_HMCT", bangct.MA_HMCT);
                comm.Parameters.AddWithValue("@Ten_CPSX", bangct.Ten_CPSX);
                comm.Parameters.AddWithValue("@ID_CPSX", bangct.ID_CPSX);
                comm.Parameters.AddWithValue("@SOCT", bangct.SOCT);
                comm.Parameters.AddWithValue("@LOAI", bangct.LOAI);
                comm.Parameters.AddWithValue("@DIEN_GIAI_CO", bangct.DIEN_GIAI_CO);
                comm.Parameters.AddWithValue("@DIEN_GIAI_NO", bangct.DIEN_GIAI_NO);
                comm.ExecuteNonQuery();
                // Only rows whose SOCT is empty or NULL receive bangct.SOCT, so a number already
                // present on any row is kept.
                comm = new SqlCommand("Update CTGHISO SET SOCT= @SOCT Where ID_REC=@LOAI AND (SOCT ='' OR SOCT is NUll)", conn);
                comm.Parameters.AddWithValue("@SOCT", bangct.SOCT);
                comm.Parameters.AddWithValue("@LOAI", bangct.LOAI);
                comm.ExecuteNonQuery();

                // The TuIN flag of the Vconfig found with 2 and bangct.TK_CO decides whether SOCT2
                // is filled in the same empty-only way.
                vc = vc_bll.getVconfig(2,bangct.TK_CO, conn);
                isIn = vc.TuIN;
                if (isIn)
                {
                    comm = new SqlCommand("Update CTGHISO SET SOCT2= @SOCT2 Where ID_REC=@LOAI AND (SOCT2 ='' OR SOCT2  is NUll)", conn);
                    comm.Parameters.AddWithValue("@SOCT2", bangct.SOCT2);
                    comm.Parameters.AddWithValue("@LOAI", bangct.LOAI);
                    comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex) 
            {
                // A failure at any step is logged and shown to the user but not rethrown, so the
                // caller cannot detect it, and statements that already ran stay applied.
                Config.Errlog("inChungTu_DAL", ex.Message);
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_ht_loi") + ": proc_CTGHISO_update_ct _" + ex.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Overwrites GiaMua, Thue_Suat and Thue_VAT on one VAT331 row, chosen by ID, with the
        /// values exactly as passed. Nothing is computed here and VAT133 is not touched. Errors are
        /// shown as a message and not rethrown.
        /// </summary>
        public static void updateBangCT_VAT(int ID, decimal Tien_Hang, decimal Thue_Suat, decimal Tien_Thue, SqlConnection conn)
        {
            try
            {
                CommonFunctions.openConn(conn);
                comm = new SqlCommand("Update VAT331 SET GiaMua=@Tien_Truocthue, Thue_Suat=@Thue_Suat, Thue_VAT=@Thue_VAT Where ID =@ID", conn);
                comm.Parameters.AddWithValue("@Tien_Truocthue", Tien_Hang);
                comm.Parameters.AddWithValue("@Thue_Suat", Thue_Suat);
                comm.Parameters.AddWithValue("@Thue_VAT", Tien_Thue);
                comm.Parameters.AddWithValue("@ID", ID);
                comm.ExecuteNonQuery();
            }
            catch (Exception ex) { CommonFunctions.thongBao(BienTc.rm.GetString("sys_ht_loi") + ": Update tiền thuế _" + ex.Message, NOTIFY.LOI);}
        }

    }
}
