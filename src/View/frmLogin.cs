using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using LordaBex;
using MIVAVEL.Bean;
using MIVAVEL.Dal;
using MIVAVEL.utilities;

namespace MIVAVEL.View
{
    /// <summary>
    /// Dang nhap: the user chooses a company database from the database list, gives a user name
    /// and password (table UserList), and the main window opens on that database. frmWaiting
    /// shows it at the start, the main window's log-off shows it again (isreload). It also
    /// creates a new company database or restores one, and reloads the list afterwards.
    /// </summary>
    public partial class frmLogin : XtraForm
    {
        /// <summary>Opened again by the main window's log-off.</summary>
        public bool isreload = false;
        /// <summary>A user logged in and the main window is open.</summary>
        public bool isOK = false;
        private DataTable dsCSDL = new DataTable();
        private Inf hh = new Inf();

        public frmLogin()
        {
            InitializeComponent();
        }

        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmLogin");
            lblTieude.Text = BienTc.rm.GetString("sys_main_lorreto88");
            lblCSDL.Text = BienTc.rm.GetString("siCSDL");
            lblUser.Text = BienTc.rm.GetString("frmOptions_lblTen");
            lblPass.Text = BienTc.rm.GetString("frmOptions_lblPass") + ":";
            sbtnChapNhan.Text = BienTc.rm.GetString("sbtnChapNhan");
            sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
            sbtnTaoDL.Text = BienTc.rm.GetString("mnSys_DLMoi");
            sbtnKhoiphuc.Text = BienTc.rm.GetString("frm_RestoreDB");
            lueCSDL.Properties.Columns[0].Caption = BienTc.rm.GetString("frmTaoCSDL_db_name");
            lueCSDL.Properties.Columns[1].Caption = BienTc.rm.GetString("frmTaoCSDL_db_desc");
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            // The same list file frmDB_CreateDB and waitingDbs write.
            BienTc.dbs_xml_file = BienTc.ACent_dir + "\\" + BienTc.Srvname2 + BienTc.input_MST + "_kt.xml";
            RefreshNgonNgu();
            txtUser.Text = BienTc.username;
            napCSDL();
        }

        private void frmLogin_Shown(object sender, EventArgs e)
        {
            // A first run finds no company database: offer to create one.
            if (dsCSDL.Rows.Count == 0 && CommonFunctions.thongBao(BienTc.rm.GetString("frmLogin_nodb"), (int)MessageQuestion.YesNo) == DialogResult.Yes)
                sbtnTaoDL_Click(sender, e);
            if (txtUser.Text.Trim() == "") txtUser.Focus(); else txtPass.Focus();
        }

        /// <summary>
        /// Nap danh sach CSDL: the public databases of the list file; when the list is empty it is
        /// read again from the server (waitingDbs) first. The database of the last login is
        /// chosen.
        /// </summary>
        private void napCSDL()
        {
            dsCSDL = xmlTools.xmlRead_DB(BienTc.dbs_xml_file, false);
            if (dsCSDL.Rows.Count == 0)
            {
                waitingDbs frm = new waitingDbs(BienTc.dbs_xml_file, "", 0);
                frm.ShowDialog();
                dsCSDL = xmlTools.xmlRead_DB(BienTc.dbs_xml_file, false);
            }
            lueCSDL.Properties.DataSource = dsCSDL;
            lueCSDL.EditValue = null;
            foreach (DataRow dr in dsCSDL.Rows)
            {
                if (dr["name"].ToString().Equals(BienTc.csdl_lv, StringComparison.OrdinalIgnoreCase)) lueCSDL.EditValue = dr["name"];
            }
            if (lueCSDL.EditValue == null && dsCSDL.Rows.Count > 0) lueCSDL.ItemIndex = 0;
        }

        /// <summary>
        /// Kiem tra dang nhap: true when the public user of that name has that password (stored
        /// as CommonFunctions.Encrypt(password, BienTc.encryptString, true)); the user's name, full
        /// name and level then go to BienTc.
        /// </summary>
        public static bool kiemTra(string uname, string matkhau, SqlConnection conn)
        {
            DataTable dt = new UserList_BLL().loadUser(uname, conn);
            if (dt.Rows.Count == 0) return false;
            DataRow dr = dt.Rows[0];
            if (!dr["Pass"].ToString().Equals(CommonFunctions.Encrypt(matkhau, BienTc.encryptString, true))) return false;
            BienTc.username = dr["Uname"].ToString();
            BienTc.fullname = dr["Fullname"].ToString();
            BienTc.supervisor = (int)CommonFunctions.Parse(dr["Supervisor"].ToString(), DataType.intType);
            return true;
        }

        /// <summary>
        /// Nap thong tin: the working year and the company (table DONVI), and the settings of
        /// this computer or all computers (backup, number reading, balance display).
        /// </summary>
        private static void napThongtin(SqlConnection conn)
        {
            object nam = CommonFunctions.getCellValue("SELECT TOP 1 Nam_tc FROM DONVI ORDER BY ID", conn);
            BienTc.namLamViec = nam == null || nam == DBNull.Value ? DateTime.Now.Year : (int)CommonFunctions.Parse(nam.ToString(), DataType.intType);
            BienTc.mThang = 0;
            DONVI dv = new DonVi_BLL().loadAll2(BienTc.namLamViec, conn);
            BienTc.MST_DV = dv.MST;
            BienTc.TEN_DV = dv.Ten_dv;
            BienTc.Dia_chi = dv.Dia_chi;
            BienTc.isLogo = dv.isLogo;
            BienTc.isBCode = dv.isBCode;
            BienTc.loaiGS = dv.HTGS;
            if (dv.LoaiQD.Trim() != "") BienTc.loaiQD = dv.LoaiQD.Trim();
            DateTime ngayBD;
            BienTc.NgayBD = DateTime.TryParse(dv.NgayBD, out ngayBD) ? ngayBD : new DateTime(BienTc.namLamViec, 1, 1);

            Repcfg_BLL repbll = new Repcfg_BLL();
            Repcfg rep = repbll.LoadRepcfgByRp_name_ByPCname("auto_backup", conn);
            if (rep.Rp_name != "")
            {
                BienTc.Loai_BK = (int)CommonFunctions.Parse(rep.Start_Cell, DataType.intType);
                BienTc.Kieu_BK = (int)CommonFunctions.Parse(rep.Title_Cell, DataType.intType);
                BienTc.Gio_BK = rep.End_Cell == "" ? "17:00" : rep.End_Cell;
            }
            rep = repbll.LoadRepcfgByRp_name_ByPCname("Docso_bill", conn);
            BienTc.Loai_Docso = (int)CommonFunctions.Parse(rep.Start_Cell, DataType.intType);
            rep = repbll.LoadRepcfgByRp_name_ByPCname("chkHienSD", conn);
            BienTc.chkHienSD = (bool)CommonFunctions.Parse(rep.Path, DataType.BoolType);
            BienTc.chkHienTK1540 = (bool)CommonFunctions.Parse(rep.End_Cell, DataType.BoolType);
        }

        private void sbtnChapNhan_Click(object sender, EventArgs e)
        {
            if (lueCSDL.EditValue == null)
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_tendl"), NOTIFY.LOI);
                return;
            }
            string csdl = lueCSDL.EditValue.ToString();
            string chuoi = frmWaiting.chuoiKetnoi(csdl);
            SqlConnection conn = new SqlConnection(chuoi);
            try
            {
                if (!kiemTra(txtUser.Text.Trim(), txtPass.Text, conn))
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmLogin_sai"), NOTIFY.LOI);
                    txtPass.Text = "";
                    txtPass.Focus();
                    return;
                }
                BienTc.connstring = chuoi;
                BienTc.dbName = csdl;
                BienTc.csdl_lv = csdl;
                object des = lueCSDL.GetColumnValue("des");
                BienTc.csdl_des = des == null || des.ToString() == "" ? csdl : des.ToString();
                napThongtin(conn);
                Update_database.taoBang_Thieu(conn);
                // The company issues e-invoices (the flag the main window's invoice check reads too).
                object eHD = CommonFunctions.getCellValue("tblHoaDonDT", "eHD", "WHERE isPublic = 1", conn);
                BienTc.isHDDT = eHD != null && eHD != DBNull.Value && (bool)CommonFunctions.Parse(eHD.ToString(), DataType.BoolType);
                hh.write_str("DANGNHAP", "CSDL", csdl, BienTc.fileInicfg);
                hh.write_str("DANGNHAP", "User", BienTc.username, BienTc.fileInicfg);
                App_LogDAO.InsertApp_Log("Đăng nhập chương trình", BienTc.csdl_des, "", "", "frmLogin", "HỆ THỐNG", "DN", conn);
            }
            catch (Exception ex)
            {
                Config.Errlog("frmLogin", ex.Message);
                CommonFunctions.thongBao(ex.Message, NOTIFY.LOI);
                return;
            }
            finally
            {
                CommonFunctions.closeConn(conn);
            }
            isOK = true;
            Hide();
            frmMain frm = new frmMain("vi-VN");
            frm.Show();
            Close();
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Leaving the login from the log-off ends the program: its main window is gone.
            if (!isOK && isreload) Application.Exit();
        }

        private void sbtnTaoDL_Click(object sender, EventArgs e)
        {
            frmDB_CreateDB frm = new frmDB_CreateDB(BienTc.Srvname);
            frm.ShowDialog();
            napCSDL();
        }

        private void sbtnKhoiphuc_Click(object sender, EventArgs e)
        {
            frmDB_Restore frm = new frmDB_Restore();
            frm.ShowDialog();
            // The restored database joins the list read again from the server.
            waitingDbs frm2 = new waitingDbs(BienTc.dbs_xml_file, "", 0);
            frm2.ShowDialog();
            napCSDL();
        }
    }
}
