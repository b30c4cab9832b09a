/*
 * Collects a fiscal year, description, database name and folder, then creates a new database by
 * passing them with a SQL connection string to a modal Waiting3 dialog. Load fills defaults, and
 * change handlers chain the fields: a year edit appends the year to the saved description base, a
 * description edit rebuilds the name as uppercase unaccented text without spaces, and a name edit
 * strips leading digits and underscores. Accept checks the folder, the empty datName and a sample
 * file before creating, then closes the form and, on success, opens waitingDbs. The hidden
 * language box swaps culture and resource manager and relabels the form.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Threading;
using System.Globalization;
using MIVAVEL.utilities;
using LordaBex;

namespace MIVAVEL.View
{
    public partial class frmDB_CreateDB : DevExpress.XtraEditors.XtraForm
    {
        #region variable
        /// <summary>
        /// Eng: dbname_temporary_variable. Vie: biến tạm lưu tên cơ sở dữ liệu mới
        /// </summary>
        public string datName = string.Empty;
        /// <summary>
        /// Raised only while txtNamTC_EditValueChanged writes the description, so
        /// txtDatmota_EditValueChanged keeps mota as the text without the year; editing the year
        /// again then replaces the suffix instead of stacking a second year after the first.
        /// </summary>
        private bool isabc = false;
        private string srv_name = "";
        /// <summary>
        /// Description base that the year is appended to; updated only by edits made outside the
        /// year handler.
        /// </summary>
        private string mota = "";

        private Inf hh = new Inf();

        #endregion
        private string dat_path = "";
        /// <summary>
        /// Matches strings made only of digits and underscores; the name handlers test one leading
        /// character at a time with it.
        /// </summary>
        private Regex regex1 = new Regex("^[0-9_]+$");

        public frmDB_CreateDB(string datName, string srv_name)
        {
            InitializeComponent();
            this.datName = datName;
            this.srv_name = srv_name;
        }

        public frmDB_CreateDB(string srv_name)
        {
            InitializeComponent();
            this.srv_name = srv_name;
        }

        /// <summary>
        /// Each existing file is copied to a name made by putting the current day as ddMMyyyy in
        /// front of the given string, then the original is deleted; a file that does not exist is
        /// skipped.
        /// </summary>
        private void checkFile(String fileMDF, String fileLDF)
        {

            if (File.Exists(fileMDF))
            {
                File.Copy(fileMDF, DateTime.Now.ToString("ddMMyyyy") + fileMDF);
                File.Delete(fileMDF);
            }

            if (File.Exists(fileLDF))
            {
                File.Copy(fileLDF, DateTime.Now.ToString("ddMMyyyy") + fileLDF);
                File.Delete(fileLDF);
            }
        }

        private void sbtnTaoDAT_Click(object sender, EventArgs e)
        {
            // The trimmed folder is checked first; a missing folder shows sys_dbpath_error and
            // nothing else runs.
            dat_path = this.txtDat_Path.Text.Trim();
            if (Directory.Exists(dat_path))
            {
                // Stored in BienTc before creation starts and passed to waitingDbs after a
                // successful run.
                BienTc.dbs_xml_file = BienTc.ACent_dir + "\\" + BienTc.Srvname2 + BienTc.input_MST + "_kt.xml";

                // Creation runs only when the form was opened without a database name; otherwise
                // sys_dbname_error is shown.
                if (datName.Equals("") || datName.Equals(""))
                {
                    bool abc = false;
                    // The sample file is looked up under the program's startup folder, not under
                    // the folder chosen on the form.
                    if (File.Exists(Application.StartupPath + "\\DATABASE\\ELROREX_KT_TT88.elrorex"))
                    {
                        BienTc.loaiQD = "88";
                        // Uses SQL authentication with the BienTc credentials and no initial
                        // catalog, against the server given to the constructor.
                        string strcon = "Data Source=" + srv_name + ";MultipleActiveResultSets=True;User Id=" + BienTc.us + "; Password=" + BienTc.ps + ";";

                        Waiting3 frmn3 = new Waiting3(BienTc.rm.GetString("frmTaoCSDL_waiting"), BienTc.rm.GetString("frmTaoCSDL_done"), 1, strcon, this.txtDat.Text, this.txtDatmota.Text, this.txtDat.Text, this.txtDat_Path.Text, this.txtNamTC.Text, "", "", false);
                        frmn3.ShowDialog();
                        // Waiting3 is modal, so isOK is read only after it has closed.
                        abc = frmn3.isOK;
                        // The form closes whatever the result; waitingDbs opens only when Waiting3
                        // reported success.
                        this.Close();
                        if (abc == true)
                        {
                            waitingDbs frmn2 = new waitingDbs(BienTc.dbs_xml_file, "", 0);
                            frmn2.ShowDialog();
                        }


                    }

                    else
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("frmTaoCSDL_db_mau"), NOTIFY.LOI);
                        return;
                    }
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("sys_dbname_error"), NOTIFY.LOI);
                    return;
                }
            }
            else
            {
                CommonFunctions.thongBao(BienTc.rm.GetString("sys_dbpath_error"), NOTIFY.LOI);
                return;
            }


        }


        /// <summary>
        /// Loads default value. Sự kiện mặc định khi chạy form
        /// </summary>
        private void frmTaoCSDL_Load(object sender, EventArgs e)
        {
            this.txtDat_Path.Text = BienTc.ACent_dir + "\\DATABASE";
            // Empty datName means a brand-new database; the description base is captured before
            // the year is set, so the year handler appends the year to it.
            if (datName.Equals(""))
            {
                this.txtDatmota.Text = "Dữ liệu kế toán năm";
                mota = this.txtDatmota.Text;
                this.txtDat.Text = Config.convertToUnSign3(mota).ToUpper().Replace(" ", "");
                this.txtNamTC.Text = DateTime.Now.Year.ToString();
            }
            else
            {
                // With a name given, the year is locked to the current working year and the
                // description gets a split suffix.
                this.txtDat.Text = datName;
                this.txtDatmota.Text = BienTc.csdl_des + "(Tách số liệu)";
                this.txtNamTC.Text = BienTc.namLamViec.ToString();
                this.txtNamTC.Enabled = false;
            }
            // Replaces the designer captions with strings from BienTc.rm.
            RefreshNgonNgu();
        }

        private void txtNamTC_EditValueChanged(object sender, EventArgs e)
        {
            isabc = true;
            this.txtDatmota.Text = mota + " " + this.txtNamTC.Text;
            isabc = false;
        }

        private void txtDatmota_EditValueChanged(object sender, EventArgs e)
        {
            if (!isabc)
            {
                mota = this.txtDatmota.Text;
            }
        }

        private void txtDatmota_TextChanged(object sender, EventArgs e)
        {
            // Runs on every description change, including the year handler's own writes, so the
            // name picks up the year digits at its end.
            this.txtDat.Text = Config.convertToUnSign3(this.txtDatmota.Text).ToUpper().Replace(" ", "");
        }

        private void txtDat_Path_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The path changes only when the user confirms a folder; any exception is shown as
                // an error message instead of being thrown.
                DialogResult abc = folderBrowserDialog1.ShowDialog();
                if (abc == DialogResult.OK)
                {
                    this.txtDat_Path.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception exx)
            {
                CommonFunctions.thongBao(exx.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Reads every caption from BienTc.rm, so it must run after rm has been replaced.
        /// </summary>
        private void RefreshNgonNgu()
        {
            this.Text = BienTc.rm.GetString("frmTaoCSDL");//"Tạo dữ liệu mới ...";
            this.lblNamTC.Text = BienTc.rm.GetString("frmTaoCSDL_namtc"); //"Năm tài chính:";
            this.lblDB_Name.Text = BienTc.rm.GetString("frmTaoCSDL_db_name"); ;//"Tên CSDL:";
            this.lblDB_Desc.Text = BienTc.rm.GetString("frmTaoCSDL_db_desc"); //"Mô tả CSDL:";
            this.lblDB_Path.Text = BienTc.rm.GetString("frmTaoCSDL_db_path"); //"Đường dẫn:";

            this.lblAdmin.Text = BienTc.rm.GetString("frmTaoCSDL_admin_name");//"Quản trị viên:";
            this.lblAD_Pass.Text = BienTc.rm.GetString("frmTaoCSDL_admin_pass"); //"Mật khẩu quản trị:";
            this.lblFullname.Text = BienTc.rm.GetString("frmTaoCSDL_admin_Fname"); //"Tên đầy đủ:";
            this.sbtnTaoDAT.Text = BienTc.rm.GetString("sbtnChapNhan"); //"&Chấp nhận";
            this.sbtnHuy.Text = BienTc.rm.GetString("sbtnBoqua"); //"&Huỷ bỏ";
        }

        /// <summary>
        /// The box is hidden by the designer; when checked, the current thread's UI culture becomes
        /// en-US, otherwise vi-VN, and rm is reloaded before the captions are refreshed.
        /// </summary>
        private void chkGiaoDien_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGiaoDien.Checked)
            {
                BienTc.ci = new CultureInfo("en-US");
                Thread.CurrentThread.CurrentUICulture = BienTc.ci;
                BienTc.rm = GetCultureInfo.getCurrentCulture();
            }
            else
            {
                BienTc.ci = new CultureInfo("vi-VN");
                Thread.CurrentThread.CurrentUICulture = BienTc.ci;
                BienTc.rm = GetCultureInfo.getCurrentCulture();
            }

            RefreshNgonNgu();
        }

        /// <summary>
        /// Leading digits and underscores are removed one at a time, then the rest is converted
        /// like the description; for example "12_ABC3" becomes "ABC3" and "123" leaves the field
        /// empty.
        /// </summary>
        private void txtDat_Leave(object sender, EventArgs e)
        {

            string tmpabc = "";
            bool check = true;
            if (this.txtDat.Text != "")
            {
                tmpabc = this.txtDat.Text;

                while (check)
                {
                    if (tmpabc.Length > 0)
                    {
                        string abc = CommonFunctions.Left(tmpabc, 1);
                        if (regex1.IsMatch(abc))
                        {
                            tmpabc = CommonFunctions.Right(tmpabc, tmpabc.Length - 1);
                        }
                        else
                        {
                            check = false;
                        }
                    }
                    else
                    {
                        check = false;
                    }
                }
            }
            this.txtDat.Text = Config.convertToUnSign3(tmpabc).ToUpper().Replace(" ", "");
        }
        /// <summary>
        /// Same stripping as txtDat_Leave without the accent and case conversion, and it writes
        /// back only when the field had text. If the assignment raises TextChanged again, that pass
        /// finds no leading digit or underscore, so it stops there.
        /// </summary>
        private void docheck_ValidDBname()
        {
            string tmpabc = "";
            bool check = true;
            if (this.txtDat.Text != "")
            {
                tmpabc = this.txtDat.Text;

                while (check)
                {
                    if (tmpabc.Length > 0)
                    {
                        string abc = CommonFunctions.Left(tmpabc, 1);
                        if (regex1.IsMatch(abc))
                        {
                            tmpabc = CommonFunctions.Right(tmpabc, tmpabc.Length - 1);
                        }
                        else
                        {
                            check = false;
                        }
                    }
                    else
                    {
                        check = false;
                    }
                }
                this.txtDat.Text = tmpabc;
            }
        }
        private void txtDat_TextChanged(object sender, EventArgs e)
        {
            docheck_ValidDBname();
        }
    }
}
