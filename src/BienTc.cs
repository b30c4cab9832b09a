using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace MIVAVEL
{
    /// <summary>
    /// Bien toan cuc cua chuong trinh (global settings). Program.Main sets the settings file
    /// names, the cultures and the resources; the start forms (frmWaiting, frmLogin) fill in the
    /// server, the database, the user and the company; the rest of the program reads them.
    /// </summary>
    public static class BienTc
    {
        #region Chuong trinh, ngon ngu
        /// <summary>The program's string resources (BienTc.rm.GetString(key)).</summary>
        public static ResourceManager rm;
        /// <summary>UI culture: vi-VN, or en-US when the user switches to English.</summary>
        public static CultureInfo ci = new CultureInfo("vi-VN");
        /// <summary>0 = Vietnamese, 1 = English.</summary>
        public static int Ngonngu = 0;
        /// <summary>Ten may tinh; names the per-machine scratch tables (pcName + "Public", ...).</summary>
        public static string pcName = Environment.MachineName;
        /// <summary>The key Encrypt/Decrypt use, also asked for by the supervisor check.</summary>
        public static string encryptString = "MIVAVEL";
        /// <summary>Ma ban may shown in the main window title.</summary>
        public static string maBM = "";
        public static bool widescreen = true;
        /// <summary>Number of report function codes (MIMETO_FNC.create_Arr).</summary>
        public static int soHam = 19;
        #endregion

        #region Thu muc, tep cau hinh
        /// <summary>Thu muc chuong trinh; Program.Main sets it to the start-up folder.</summary>
        public static string LorreTo_dir = Application.StartupPath;
        /// <summary>Folder of the help files, the database template and the database list.</summary>
        public static string ACent_dir = Application.StartupPath;
        /// <summary>Folder of the saved grid and report layouts.</summary>
        public static string layout_dir = Application.StartupPath + "\\Layout";
        /// <summary>Folder of the Excel report templates; ends with a separator.</summary>
        public static string repform_dir = Application.StartupPath + "\\Reports\\";
        /// <summary>Folder the filled report copies are written to.</summary>
        public static string repout_dir = Application.StartupPath + "\\Output";
        /// <summary>Tax code given on the command line; "" when none.</summary>
        public static string input_MST = "";
        /// <summary>System settings file (server and login); named after the tax code by Program.Main.</summary>
        public static string Fini = Application.StartupPath + "\\System.Uml.dll";
        /// <summary>Configuration file; named after the tax code by Program.Main.</summary>
        public static string fileInicfg = Application.StartupPath + "\\config.dll";
        /// <summary>The options the program writes while it runs (data path, number formats,
        /// invoice XML folder) go to the configuration file of the company.</summary>
        public static string fileIni { get { return fileInicfg; } }
        /// <summary>The database list (XML: name, des, isPublic, id).</summary>
        public static string dbs_xml_file = Application.StartupPath + "\\" + "_kt.xml";
        #endregion

        #region May chu, co so du lieu, nguoi dung
        public static string Srvname = "";
        /// <summary>Server name as used in file names (the database list file).</summary>
        public static string Srvname2 = "";
        public static string dbName = "";
        public static string us = "";
        public static string ps = "";
        /// <summary>Connection string of the open company database.</summary>
        public static string connstring = "";
        /// <summary>Database in use (name) and its description.</summary>
        public static string csdl_lv = "";
        public static string csdl_des = "";
        public static string username = "";
        public static string fullname = "";
        /// <summary>User level: above 1 the user cannot lock months.</summary>
        public static int supervisor = 0;
        #endregion

        #region Don vi, ky ke toan
        public static string MST_DV = "";
        public static string TEN_DV = "";
        public static string Dia_chi = "";
        public static int namLamViec = DateTime.Now.Year;
        /// <summary>Thang lam viec, 0 = no month chosen.</summary>
        public static int mThang = 0;
        /// <summary>First day of the books (cumulative figures start here).</summary>
        public static DateTime NgayBD = new DateTime(DateTime.Now.Year, 1, 1);
        /// <summary>Accounting regime ("48", "88", ...).</summary>
        public static string loaiQD = "88";
        /// <summary>Bookkeeping form: 0 = general journal.</summary>
        public static int loaiGS = 0;
        public static bool isKhoaso = false;
        public static bool mLocked = false;
        public static bool chkKPhuc = false;
        public static bool isBCode = false;
        public static bool isLogo = false;
        public static bool isHDDT = false;
        public static bool isTheodoiQuy = false;
        public static bool isAutoDBHT = false;
        public static bool chkHienSD = false;
        public static bool chkHienTK1540 = false;
        /// <summary>Receivable account and trade-discount account (Repcfg DMCNO row).</summary>
        public static string TK_CNO = "131";
        public static string TK_TTTM = "";
        /// <summary>Account prefixes (three digits and a comma each) that carry balances on both sides.</summary>
        public static string TKLuongtinhLst = "131,136,138,141,331,333,334,336,338,";
        /// <summary>Balances left by the last THXUATVT_DAL run.</summary>
        public static decimal DUNO = 0, DUCO = 0, DUDK = 0, DUCK = 0;
        #endregion

        #region Sao luu, doc so
        /// <summary>0 weekday, 1 day of month, 2 day of year, 3 every day, 4 no backup.</summary>
        public static int Loai_BK = 4;
        /// <summary>0 at start-up, 1 at the hour Gio_BK.</summary>
        public static int Kieu_BK = 0;
        public static string Gio_BK = "17:00";
        public static int Loai_Docso = 0;
        #endregion

        #region Ban quyen
        /// <summary>Licence kind; "DE" is the demo (unlicensed) program.</summary>
        public static string lic = "DE";
        /// <summary>The licence is bound to the company tax code.</summary>
        public static bool licbyMST = false;
        /// <summary>The licence has run out: the main pages are hidden.</summary>
        public static bool isKetthuc = false;
        /// <summary>Licence for one fiscal year (oyear).</summary>
        public static bool Oneyear = false;
        public static int oyear = 0;
        /// <summary>Six-month registration from NgayDK.</summary>
        public static bool DK6M = false;
        public static DateTime NgayDK = DateTime.MinValue;
        #endregion
    }
}
