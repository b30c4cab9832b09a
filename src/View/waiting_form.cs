/*
 * Runs one long database or file job on a background thread behind a borderless marquee dialog,
 * then closes itself. Each constructor stores the caption and only the inputs its jobs read, with
 * Kieu picking the job. Load starts doCmd on a new thread, doCmd branches on Kieu, and its last
 * step posts the close back to the form's thread. Callers read the public dt and isOK after the
 * form closes. isLuongtinh must be set before the form is shown, because the worker reads it once
 * loading starts.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using MIVAVEL.Bean;
using System.Resources;
using DevExpress.XtraEditors;
using MIVAVEL.Dal;
using MIVAVEL.utilities;
using System.Threading;
using System.Net;

namespace MIVAVEL.View
{
    public partial class waiting_form : XtraForm
    {
        /// <summary>
        /// Selects the branch in doCmd: 0 and 7 to 15 have work, and any other value only closes
        /// the form.
        /// </summary>
        private int Kieu;
        private int LoaiGS;
        private Boolean isBHTheoKho;
        private SqlConnection conn;
        private DateTime NgayBD;
        private DateTime NgayKT;
        private int LoaiPB;
        private int Thang;
        private int Nam;
        private decimal DS;
        private decimal NC;
        private decimal CHUNG;
        private int ID;

        private decimal TongCPChung;
        private decimal TongCPNC;
        private decimal Tong_DKCK;
        private decimal TongCPKhac;

        private string us_Goc = "";
        private string us_Dich = "";
        private string Kho_dich = "";
        private string TK_kho = "";
        private string TK_155 = "";
        private string TK_154 = "";
        private string TK_CP = "";
        private string Mau = "";
        private string Ma_dt = "";

        /// <summary>
        /// Result table: Kieu 0 leaves the copied source rights in it, and Kieu 8 appends the
        /// procedure's rows. Kieu 10 and 14 replace it with the reloaded allocation, and other jobs
        /// leave it empty.
        /// </summary>
        public DataTable dt = new DataTable();
        /// <summary>
        /// Set true only when a job reaches its end. Kieu 0 and 13 never set it, and a job whose
        /// exception is caught leaves it false.
        /// </summary>
        public bool isOK = false;
        /// <summary>
        /// Read by Kieu 12 for every row; when false, every account takes the netted-balance path.
        /// </summary>
        public bool isLuongtinh;

        /// <summary>
        /// Used for Kieu 7: stores the stock-transfer inputs and the connection, and other fields
        /// keep their defaults.
        /// </summary>
        public waiting_form(string tieude, DateTime NgayKT, int Kieu, string TK_kho,
            string Kho_dich, int LoaiGS, bool _isBHTheoKho, SqlConnection conn)
        {
            InitializeComponent();
            this.lbltieude.Text = tieude;
            this.Kho_dich = Kho_dich;
            this.conn = conn;
            this.NgayKT = NgayKT;
            this.Kieu = Kieu;
            this.TK_kho = TK_kho;
            this.LoaiGS = LoaiGS;
            isBHTheoKho = _isBHTheoKho;
        }

        /// <summary>
        /// Used for Kieu 8 and Kieu 12: the period from NgayDB to NgayKT.
        /// </summary>
        public waiting_form(string tieude, DateTime NgayDB, DateTime NgayKT, int Kieu, SqlConnection conn)
        {
            InitializeComponent();
            this.lbltieude.Text = tieude;
            this.NgayBD = NgayDB;
            this.conn = conn;
            this.NgayKT = NgayKT;
            this.Kieu = Kieu;
        }

        /// <summary>
        /// Used for Kieu 0, with source and target user names, and for Kieu 15, with the download
        /// address and local file path.
        /// </summary>
        public waiting_form(string tieude, string us_Goc, string us_Dich, int Kieu, SqlConnection conn)
        {
            InitializeComponent();
            this.lbltieude.Text = tieude;
            this.conn = conn;
            this.us_Goc = us_Goc;
            this.us_Dich = us_Dich;
            this.Kieu = Kieu;
        }

        /// <summary>
        /// Used for Kieu 10; it also sets NgayBD and NgayKT, the period the allocation covers.
        /// </summary>
        public waiting_form(string tieude, int Kieu, int LoaiPB, int Thang, int Nam,
            decimal DS, decimal NC, decimal CHUNG, string TK_155, string TK_154, string TK_CP,
            string Mau, DateTime NgayBD, DateTime NgayKT, SqlConnection conn)
        {
            InitializeComponent();
            this.lbltieude.Text = tieude;
            this.Kieu = Kieu;
            this.LoaiPB = LoaiPB;
            this.Thang = Thang;
            this.Nam = Nam;
            this.DS = DS;
            this.NC = NC;
            this.CHUNG = CHUNG;
            this.TK_155 = TK_155;
            this.TK_154 = TK_154;
            this.TK_CP = TK_CP;
            this.Mau = Mau;
            this.NgayBD = NgayBD;
            this.NgayKT = NgayKT;
            this.conn = conn;
        }

        /// <summary>
        /// Used for Kieu 14; the four totals are passed through to LamBang_PBCP_Donhang.
        /// </summary>
        public waiting_form(string tieude, int Kieu, int LoaiPB, int ID, string Ma_dt,
            decimal TongCPChung, decimal TongCPNC, decimal Tong_DKCK, decimal TongCPKhac,
            int Thang, int Nam,
            string TK_155, string TK_154, string TK_CP,
            string Mau, DateTime NgayBD, DateTime NgayKT, SqlConnection conn)
        {
            InitializeComponent();
            this.lbltieude.Text = tieude;
            this.Kieu = Kieu;
            this.LoaiPB = LoaiPB;
            this.Thang = Thang;
            this.Nam = Nam;
            this.TK_155 = TK_155;
            this.TK_154 = TK_154;
            this.TK_CP = TK_CP;
            this.Mau = Mau;
            this.NgayBD = NgayBD;
            this.NgayKT = NgayKT;
            this.TongCPChung = TongCPChung;
            this.TongCPNC = TongCPNC;
            this.Tong_DKCK = Tong_DKCK;
            this.TongCPKhac = TongCPKhac;
            this.conn = conn;
        }

        /// <summary>
        /// Runs on the worker thread started by Load, and every branch uses the shared conn. The
        /// final BeginInvoke is what closes the form, so work added to a branch must finish before
        /// it.
        /// </summary>
        private void doCmd()
        {
            // A new thread does not take the main thread's UI culture, so it is set again here for
            // lookups through BienTc.rm, such as the Kieu 13 message.
            System.Threading.Thread.CurrentThread.CurrentUICulture = BienTc.ci;
            SqlCommand cmd;
            if (Kieu == 0)
            {
                // Kieu 0 copies rights. First every URight row of the target user is removed, with
                // names matched regardless of case.
                cmd = new SqlCommand("DELETE [dbo].[URight] where upper(Uname) = @Uname", conn);
                cmd.Parameters.AddWithValue("@Uname", us_Dich.ToUpper());
                CommonFunctions.openConn(conn);
                cmd.ExecuteNonQuery();
                dt = new DataTable();
                // Reads the source user's public rights, with any quote in the name doubled before
                // it goes into the text.
                dt = CommonFunctions.loadDataTable("select * from Uright where upper(Uname) = N'" + us_Goc.ToUpper().Replace("'", "''") + "' and isPublic =1", conn);
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        string IName = dr["IName"].ToString(), INameE = dr["INameE"].ToString(), IID = dr["IID"].ToString();
                        // Each flag is parsed from its text form through CommonFunctions.Parse and
                        // unboxed, so the value must come back as the cast type.
                        bool AD = (bool)CommonFunctions.Parse(dr["AD"].ToString(), DataType.BoolType);
                        bool NX = (bool)CommonFunctions.Parse(dr["NX"].ToString(), DataType.BoolType);
                        bool CN = (bool)CommonFunctions.Parse(dr["CN"].ToString(), DataType.BoolType);
                        bool CX = (bool)CommonFunctions.Parse(dr["CX"].ToString(), DataType.BoolType);
                        int UR = (int)CommonFunctions.Parse(dr["UR"].ToString(), DataType.intType);
                        string Ghichu = dr["Ghichu"].ToString(), GhichuE = dr["GhichuE"].ToString(), Nhom = dr["Nhom"].ToString();
                        // Checked before each insert, so an IID the target already holds with
                        // isPublic 1 is not added again.
                        if (!CommonFunctions.checkExistRow("URight", " where IID = N'" + IID.Replace("'", "''") + "' AND upper(Uname) = N'" + us_Dich.ToUpper().Replace("'", "''") + "' and isPublic =1", conn))
                        {
                            cmd = new SqlCommand("INSERT INTO [dbo].[URight]\r\n                                                                ([Uname],[IName],[INameE]\r\n                                                                ,[IID],[AD],[NX],[CN],[CX],[UR],[Ghichu],[GhichuE]\r\n                                                                ,[Nhom],[isPublic])\r\n                                                                VALUES\r\n                                                                (@Uname , @IName , @INameE , @IID\r\n                                                                , @AD , @NX , @CN , @CX , @UR , @Ghichu\r\n                                                                , @GhichuE ,@Nhom ,1)", conn);
                            // The target name is stored as given, not upper-cased; the lookups
                            // above use upper(), so stored case does not affect them.
                            cmd.Parameters.AddWithValue("@Uname", us_Dich);
                            cmd.Parameters.AddWithValue("@IName", IName);
                            cmd.Parameters.AddWithValue("@INameE", INameE);
                            cmd.Parameters.AddWithValue("@IID", IID);
                            cmd.Parameters.AddWithValue("@AD", AD);
                            cmd.Parameters.AddWithValue("@NX", NX);
                            cmd.Parameters.AddWithValue("@CN", CN);
                            cmd.Parameters.AddWithValue("@CX", CX);
                            cmd.Parameters.AddWithValue("@UR", UR);
                            cmd.Parameters.AddWithValue("@Ghichu", Ghichu);
                            cmd.Parameters.AddWithValue("@GhichuE", GhichuE);
                            cmd.Parameters.AddWithValue("@Nhom", Nhom);
                            CommonFunctions.openConn(conn);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            else if (Kieu == 7)
            {
                try
                {
                    // Kieu 7 runs the stock transfer first, and the level found for TK_kho then
                    // drives DMNH_transfer. An exception at any step ends the branch with isOK
                    // still false.
                    Khohang_DB.Stock_transfer(isBHTheoKho, "CO", TK_kho, Kho_dich, NgayKT, LoaiGS, conn);
                    int LevelKho = 0;
                    // The level lookup code depends on BienTc.lic: "AH" reads "BTNH", and any
                    // other value reads "BTKH".
                    if (BienTc.lic == "AH")
                    {
                        LevelKho = Khohang_DB.getXKDMLevel("BTNH", TK_kho, conn);
                    }
                    else
                    {
                        LevelKho = Khohang_DB.getXKDMLevel("BTKH", TK_kho, conn);
                    }
                    Khohang_DB.DMNH_transfer("KH", NgayKT, LevelKho, LoaiGS, conn);
                    isOK = true;
                }
                catch
                {
                }
            }
            else if (Kieu == 8)
            {
                try
                {
                    // Kieu 8 appends the procedure's result set to dt through the adapter, which
                    // opens the connection if it is closed.
                    cmd = new SqlCommand("proc_LamCDKT", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@TuNgay", NgayBD);
                    // The day after NgayKT is passed, e.g. an end of 31/12 gives 01/01, along with
                    // the working year from BienTc.
                    cmd.Parameters.AddWithValue("@DenNgay", NgayKT.AddDays(1));
                    cmd.Parameters.AddWithValue("@Mnam", BienTc.namLamViec);
                    SqlDataAdapter sda = new SqlDataAdapter(cmd);
                    sda.Fill(dt);
                    isOK = true;
                }
                catch
                {
                }
            }
            else if (Kieu == 9)
            {
                try
                {
                    // Kieu 9, like Kieu 11, only runs its procedure; nothing is read back.
                    cmd = new SqlCommand("proc_ResetCDKT", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();
                    isOK = true;
                }
                catch
                {
                }
            }
            else if (Kieu == 10)
            {
                try
                {
                    // Kieu 10 builds the allocation for Thang and Nam, then reloads it into dt for
                    // the caller.
                    Phanbo_CPGT_BLL Phanbo_CPGTBLL = new Phanbo_CPGT_BLL();
                    Phanbo_CPGTBLL.LamBang_PBCP_Chung(LoaiPB, Thang, Nam, DS, NC, CHUNG, TK_155, TK_154, TK_CP, Mau, NgayBD, NgayKT, conn);
                    dt = Phanbo_CPGTBLL.LoadPhanbo_CPGT(Thang, Nam, true, conn);
                    isOK = true;
                }
                catch
                {
                }
            }
            else if (Kieu == 11)
            {
                try
                {
                    cmd = new SqlCommand("proc_ResetCDKT_133", conn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.ExecuteNonQuery();
                    isOK = true;
                }
                catch
                {
                }
            }
            else if (Kieu == 12)
            {
                try
                {
                    BangTK_BLL BangTKBLL = new BangTK_BLL();                   
                    // Kieu 12 fills each public BangCDKT row in STT order with opening, movement
                    // and closing figures, then totals them in the blank-account row.
                    DataTable dtCDKT = CommonFunctions.load_DataTable("Select * from BangCDKT Where isPublic =1 order by STT", conn);
                                       
                    foreach (DataRow dr in dtCDKT.Rows)
                    {                        
                        string SO_TK = dr["SO_TK"].ToString();
                        int ID = (int)CommonFunctions.Parse(dr["ID"].ToString(), DataType.intType);                        
                        bool isLuongtinhCachtinh = false;
                        bool isLuongtinhCachtinh_554 = false;
                        // Decides which accounts keep debit and credit apart. Under isLuongtinh,
                        // 133 and 333 prefixes use the NOCK/COCK pair and 331 uses the DKNO/DKCO
                        // pair. Other accounts ask isLuongtinhGoc, which can set only the first
                        // flag.
                        if (isLuongtinh)
                        {
                            if (SO_TK.StartsWith("133"))
                            {
                                isLuongtinhCachtinh = true;
                                isLuongtinhCachtinh_554 = true;
                            }
                            else if (SO_TK.StartsWith("333"))
                            {
                                isLuongtinhCachtinh = true;
                                isLuongtinhCachtinh_554 = true;
                            }
                            else if (SO_TK.StartsWith("331"))
                            {
                                isLuongtinhCachtinh = true;
                                
                            }
                            else
                            {
                                isLuongtinhCachtinh = BangTKBLL.isLuongtinhGoc(SO_TK, conn);                                
                            }
                        }
                        else
                        {
                            isLuongtinhCachtinh = false;
                        }

                        decimal DUDK = 0, DKNO = 0, DKCO = 0, DKNO_Luongtinh = 0, DKCO_Luongtinh = 0;                        
                        // Accounts of two characters or fewer, including the blank total row, keep
                        // an opening of 0; their movements are still read below.
                        if (SO_TK.Length > 2)
                        {
                            if (isLuongtinhCachtinh && isLuongtinh)
                            {
                                if (isLuongtinhCachtinh_554)
                                {
                                    // The opening for these accounts is the closing pair of the
                                    // day before NgayBD, e.g. NgayBD 01/01 reads 31/12.
                                    DKNO_Luongtinh = MIMETO_FNC.NOCK(SO_TK, NgayBD.AddDays(-1), conn);
                                    DKCO_Luongtinh = MIMETO_FNC.COCK(SO_TK, NgayBD.AddDays(-1), conn);
                                    DUDK = DKNO_Luongtinh - DKCO_Luongtinh;
                                }
                                else
                                {
                                    // Other kept-apart accounts read the opening sides at NgayBD
                                    // itself.
                                    DKNO_Luongtinh = MIMETO_FNC.DKNO(SO_TK, NgayBD, conn);
                                    DKCO_Luongtinh = MIMETO_FNC.DKCO(SO_TK, NgayBD, conn);
                                    DUDK = DKNO_Luongtinh - DKCO_Luongtinh;
                                }                                                               
                            }
                            else 
                            {
                                // Otherwise only the net opening balance is read.
                                DUDK = MIMETO_FNC.DUDK(SO_TK, NgayBD, conn);
                            }
                        }

                        if (isLuongtinhCachtinh && isLuongtinh)
                        {
                            // Kept-apart accounts carry both sides as read, without netting.
                            DKNO = DKNO_Luongtinh;
                            DKCO = DKCO_Luongtinh;
                        }
                        else
                        {
                            // A net balance is split by sign: DUDK -500 gives DKNO 0 and DKCO 500,
                            // and zero gives 0 on both sides.
                            if (DUDK > 0)
                            {
                                DKNO = DUDK;
                                DKCO = 0;
                            }
                            else
                            {
                                DKNO = 0;
                                DKCO = DUDK * (- 1);
                            }
                        }

                        decimal FSNO = 0, FSCO = 0, tmp = 0;
                        // Debit and credit movements from NgayBD to NgayKT are read for every row,
                        // whichever branch was taken above.
                        tmp = MIMETO_FNC.FSNO(SO_TK, NgayBD,NgayKT,conn);
                        FSNO = tmp;
                        tmp = MIMETO_FNC.FSCO(SO_TK, NgayBD, NgayKT, conn);
                        FSCO = tmp;

                        decimal CKNO = 0, CKCO = 0;
                        // The closing follows the same split as the opening. For netted accounts
                        // it is DUDK + FSNO - FSCO, e.g. 100 + 50 - 200 = -50 gives CKCO 50 and
                        // CKNO 0.
                        if (isLuongtinhCachtinh && isLuongtinh)
                        {
                            if (isLuongtinhCachtinh_554)
                            {
                                // Same two pairs as the opening, now read at NgayKT.
                                CKNO = MIMETO_FNC.NOCK(SO_TK, NgayKT, conn);
                                CKCO = MIMETO_FNC.COCK(SO_TK, NgayKT, conn);
                            }
                            else
                            {
                                CKNO = MIMETO_FNC.CKNO(SO_TK, NgayKT, conn);
                                CKCO = MIMETO_FNC.CKCO(SO_TK, NgayKT, conn);
                            }                            
                        }
                        else if (DUDK + FSNO - FSCO >= 0)
                        {
                            CKNO = DUDK + FSNO - FSCO;
                        }
                        else 
                        {
                            CKCO = (DUDK + FSNO - FSCO) *(-1);
                        }
                        
                        CommonFunctions.openConn(conn);
                        // Writes the six figures back to the row found by its ID.
                        SqlCommand cmdCDKT = new SqlCommand("Update BangCDKT SET DKNO=@DKNO,DKCO=@DKCO,FSNO=@FSNO,FSCO=@FSCO,CKNO=@CKNO,CKCO=@CKCO Where ID=@ID", conn);
                        cmdCDKT.Parameters.AddWithValue("@DKNO", DKNO);
                        cmdCDKT.Parameters.AddWithValue("@DKCO", DKCO);
                        cmdCDKT.Parameters.AddWithValue("@FSNO", FSNO);
                        cmdCDKT.Parameters.AddWithValue("@FSCO", FSCO);
                        cmdCDKT.Parameters.AddWithValue("@CKNO", CKNO);
                        cmdCDKT.Parameters.AddWithValue("@CKCO", CKCO);
                        cmdCDKT.Parameters.AddWithValue("@ID", ID);
                        cmdCDKT.ExecuteNonQuery();

                    }

                    CommonFunctions.openConn(conn);
                    // Totals run only after every row is updated. The row with an empty SO_TK
                    // takes each column's sum over three-character accounts, and longer
                    // sub-accounts are left out.
                    SqlCommand cmdupdate = new SqlCommand("UPDATE BangCDKT SET DKNO=(SELECT SUM(DKNO) FROM BangCDKT WHERE LEN(SO_TK) = 3) WHERE SO_TK =''", conn);
                    cmdupdate.ExecuteNonQuery();
                    CommonFunctions.openConn(conn);
                    cmdupdate = new SqlCommand("UPDATE BangCDKT SET DKCO=(SELECT SUM(DKCO) FROM BangCDKT WHERE LEN(SO_TK) = 3) WHERE SO_TK =''", conn);
                    cmdupdate.ExecuteNonQuery();
                    CommonFunctions.openConn(conn);
                    cmdupdate = new SqlCommand("UPDATE BangCDKT SET FSNO=(SELECT SUM(FSNO) FROM BangCDKT WHERE LEN(SO_TK) = 3) WHERE SO_TK =''", conn);
                    cmdupdate.ExecuteNonQuery();
                    CommonFunctions.openConn(conn);
                    cmdupdate = new SqlCommand("UPDATE BangCDKT SET FSCO=(SELECT SUM(FSCO) FROM BangCDKT WHERE LEN(SO_TK) = 3) WHERE SO_TK =''", conn);
                    cmdupdate.ExecuteNonQuery();
                    CommonFunctions.openConn(conn);
                    cmdupdate = new SqlCommand("UPDATE BangCDKT SET CKNO=(SELECT SUM(CKNO) FROM BangCDKT WHERE LEN(SO_TK) = 3) WHERE SO_TK =''", conn);
                    cmdupdate.ExecuteNonQuery();
                    CommonFunctions.openConn(conn);
                    cmdupdate = new SqlCommand("UPDATE BangCDKT SET CKCO=(SELECT SUM(CKCO) FROM BangCDKT WHERE LEN(SO_TK) = 3) WHERE SO_TK =''", conn);
                    cmdupdate.ExecuteNonQuery();

                    isOK = true;
                }
                catch
                {
                    
                }
            }
            else if (Kieu == 13)
            {
                // Kieu 13 logs and notifies only when do_Reindex returns more than 0.
                if (CommonFunctions.do_Reindex(conn) > 0)
                {
                    App_LogDAO.InsertApp_Log("Cập nhật chứng từ phát sinh", "Đánh lại số thứ tự các chứng từ năm: " + BienTc.namLamViec, "", "", "", "CẬP NHẬP CHỨNG TỪ PHÁT SINH", "SUA", conn);
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_reindex_item"), NOTIFY.MACDINH);
                }
            }
            else if (Kieu == 14)
            {
                // Kieu 14 builds the allocation per order and reloads dt, as Kieu 10 does.
                Phanbo_CPGT_BLL phanbo_CPGTBLL = new Phanbo_CPGT_BLL();
                phanbo_CPGTBLL.LamBang_PBCP_Donhang(ID, LoaiPB, Thang, Nam, TK_155, TK_154, Ma_dt, NgayBD, NgayKT, TongCPChung, TongCPNC, Tong_DKCK, TongCPKhac, conn);
                dt = phanbo_CPGTBLL.LoadPhanbo_CPGT(Thang, Nam, true, conn);
                isOK = true;
            }
            else if (Kieu == 15)
            {
                // Kieu 15 downloads from the address in us_Goc to the local path in us_Dich.
                WebClient webClient = new WebClient();
                webClient.DownloadFile(us_Goc, us_Dich);
                isOK = true;
            }
            // Ended through the form's own thread, a dialog by its DialogResult: under Mono a Close
            // from this thread, or even on the form's thread, can leave the dialog open.
            this.BeginInvoke(new MethodInvoker(delegate { if (Modal) DialogResult = DialogResult.Cancel; else Close(); }));
        }

        /// <summary>
        /// Starts doCmd on a separate thread so the marquee keeps moving while the job runs.
        /// </summary>
        private void waitingDbs_Load(object sender, EventArgs e)
        {
            // Turns off the WinForms cross-thread check for the whole process, since doCmd runs
            // off the form's thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread backgroundThread = new
            Thread(new
                ThreadStart(doCmd));
            backgroundThread.Start();
        }
    }
}
