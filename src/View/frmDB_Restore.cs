/*
 * Restores a SQL Server database from a backup file or attaches an existing .mdf file, through a
 * dialog where the user picks the mode, the database name, the source file and a data folder. On
 * load the form opens its shared SqlConnection, fills the folder and name from BienTc, then swaps
 * in localized captions. The file picker fills the name and source path and, for attach, the
 * source folder in db_path. The OK button validates these and calls Config.check_DB, then either
 * restores directly through CSDL_BLL or passes the inputs to a Waiting3 dialog and closes.
 */
namespace MIVAVEL.View
{
   

    using System;
    using System.Windows.Forms;
    using System.IO;
    using MIVAVEL;
    using System.Data.SqlClient;
    using MIVAVEL.Bean;
   
    public class frmDB_Restore : DevExpress.XtraEditors.XtraForm
    {
        #region Khai bao CSDL

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblPath;
        private DevExpress.XtraEditors.ButtonEdit txtDat_Path;
        private DevExpress.XtraEditors.LabelControl lblBakupFile;
        private DevExpress.XtraEditors.LabelControl lbldatname;
        private DevExpress.XtraEditors.TextEdit txtDatabaseName;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnOK;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Built once at construction from the server name and credentials held in BienTc, opened
        /// in the Load handler, then passed to every check_DB and Restore call this form makes.
        /// </summary>
        private SqlConnection conn = new SqlConnection(("Data Source=" + BienTc.Srvname + ";MultipleActiveResultSets=True;User Id=" + BienTc.us + "; Password=" + BienTc.ps + ";"));
        private CSDL_BLL csdl_bll = new CSDL_BLL();
        /// <summary>
        /// Set to true only on the branch that restores directly through CSDL_BLL; the Waiting3
        /// branches close the form without setting it, so a caller reading it afterwards sees false
        /// for those.
        /// </summary>
        public bool _ResOK = false;
        private OpenFileDialog openFileDialog1;
        private FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.ButtonEdit txtFile_BK;
        private DevExpress.XtraEditors.RadioGroup rgLoai;
        private LordaBex.Inf hh = new LordaBex.Inf();
        #endregion

        /// <summary>
        /// Data folder: filled from BienTc.LorreTo_dir on load, then re-read from txtDat_Path when
        /// OK is pressed, so edits in the box win.
        /// </summary>
        String dat_path = "";
        /// <summary>
        /// Folder of the picked file; it is assigned only by txtSave_ButtonClick and used only by
        /// the attach (.mdf) branch of sbtnOK_Click.
        /// </summary>
        String db_path = "";
        
        public frmDB_Restore()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDB_Restore));
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            this.txtDat_Path = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBakupFile = new DevExpress.XtraEditors.LabelControl();
            this.lbldatname = new DevExpress.XtraEditors.LabelControl();
            this.txtDatabaseName = new DevExpress.XtraEditors.TextEdit();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog1 = new OpenFileDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.txtFile_BK = new DevExpress.XtraEditors.ButtonEdit();
            this.rgLoai = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.txtDat_Path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile_BK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLoai.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(46, 119);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(58, 13);
            this.lblPath.TabIndex = 46;
            this.lblPath.Text = "Đường dẫn:";
            // 
            // txtDat_Path
            // 
            this.txtDat_Path.EditValue = "c:\\";
            this.txtDat_Path.Location = new System.Drawing.Point(121, 116);
            this.txtDat_Path.Name = "txtDat_Path";
            this.txtDat_Path.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDat_Path.Size = new System.Drawing.Size(474, 20);
            this.txtDat_Path.TabIndex = 47;
            this.txtDat_Path.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDat_Path_ButtonClick);
            // 
            // lblBakupFile
            // 
            this.lblBakupFile.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBakupFile.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBakupFile.Location = new System.Drawing.Point(12, 92);
            this.lblBakupFile.Name = "lblBakupFile";
            this.lblBakupFile.Size = new System.Drawing.Size(95, 13);
            this.lblBakupFile.TabIndex = 45;
            this.lblBakupFile.Text = "File backup dữ liệu: ";
            // 
            // lbldatname
            // 
            this.lbldatname.Appearance.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.lbldatname.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lbldatname.Location = new System.Drawing.Point(34, 62);
            this.lbldatname.Name = "lbldatname";
            this.lbldatname.Size = new System.Drawing.Size(70, 13);
            this.lbldatname.TabIndex = 44;
            this.lbldatname.Text = "Tên database:";
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(121, 56);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.txtDatabaseName.Properties.Appearance.Options.UseFont = true;
            this.txtDatabaseName.Properties.Mask.EditMask = "[A-Z0-9]+";
            this.txtDatabaseName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDatabaseName.Size = new System.Drawing.Size(474, 24);
            this.txtDatabaseName.TabIndex = 38;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.DialogResult = DialogResult.Cancel;
            this.sbtnThoat.ImageIndex = 2;
            this.sbtnThoat.ImageList = this.imageCollection1;
            this.sbtnThoat.Location = new System.Drawing.Point(307, 187);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 40);
            this.sbtnThoat.TabIndex = 42;
            this.sbtnThoat.Text = "Thoát";
            this.sbtnThoat.Click += new EventHandler(this.sbtnThoat_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "folder-open-icon.png");
            this.imageCollection1.Images.SetKeyName(2, "Logout.png");
            // 
            // sbtnOK
            // 
            this.sbtnOK.ImageIndex = 0;
            this.sbtnOK.ImageList = this.imageCollection1;
            this.sbtnOK.Location = new System.Drawing.Point(201, 187);
            this.sbtnOK.Name = "sbtnOK";
            this.sbtnOK.Size = new System.Drawing.Size(100, 40);
            this.sbtnOK.TabIndex = 41;
            this.sbtnOK.Text = "Đồng ý";
            this.sbtnOK.Click += new EventHandler(this.sbtnOK_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(37, 154);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(510, 13);
            this.labelControl1.TabIndex = 43;
            this.labelControl1.Text = "_____________________________________________________________________________________";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Bakup files|*.bak|ELROREX files|*.elrorex";
            // 
            // txtFile_BK
            // 
            this.txtFile_BK.Location = new System.Drawing.Point(121, 86);
            this.txtFile_BK.Name = "txtFile_BK";
            this.txtFile_BK.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10.25F);
            this.txtFile_BK.Properties.Appearance.Options.UseFont = true;
            this.txtFile_BK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFile_BK.Size = new System.Drawing.Size(474, 24);
            this.txtFile_BK.TabIndex = 39;
            this.txtFile_BK.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSave_ButtonClick);
            // 
            // rgLoai
            // 
            this.rgLoai.EditValue = ((short)(0));
            this.rgLoai.Location = new System.Drawing.Point(121, 12);
            this.rgLoai.Name = "rgLoai";
            this.rgLoai.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "Khôi phục từ file sao lưu (.bak, .elrorex)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Gắn file dữ liệu (.mdf)")});
            this.rgLoai.Size = new System.Drawing.Size(474, 30);
            this.rgLoai.TabIndex = 48;
            // 
            // frmDB_Restore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 238);
            this.Controls.Add(this.rgLoai);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.txtDat_Path);
            this.Controls.Add(this.lblBakupFile);
            this.Controls.Add(this.lbldatname);
            this.Controls.Add(this.txtDatabaseName);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnOK);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtFile_BK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDB_Restore";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Khôi phục dữ liệu đã sao lưu ...";
            this.Load += new EventHandler(this.frm_RestoreDB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDat_Path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFile_BK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgLoai.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The connection must be open before sbtnOK_Click runs, because check_DB and Restore
        /// receive it as is.
        /// </summary>
        private void frm_RestoreDB_Load(object sender, EventArgs e)
        {
            conn.Open();

            dat_path =  BienTc.LorreTo_dir + "\\DATABASE";
            if (!dat_path.Equals(""))
            {
                this.txtDat_Path.Text = dat_path;
                
            }
            else
            {
                this.txtDat_Path.Text = BienTc.LorreTo_dir + "\\DATABASE";
            }
            // Hides the title-bar buttons, so the form is normally left through the Thoát button
            // or the OK paths that call Close.
            this.ControlBox = false;
            // Prefills the working database name; a file chosen later with the picker overwrites
            // it.
            this.txtDatabaseName.Text = BienTc.csdl_lv;

            // Runs last so the resource strings replace the captions that InitializeComponent set.
            this.RefreshNgonNgu();
        }


        /// <summary>
        /// Looks up each caption in the BienTc.rm resource manager by key, so the visible language
        /// follows whatever culture that manager serves.
        /// </summary>
        private void RefreshNgonNgu()
        {

            this.Text = BienTc.rm.GetString("frm_RestoreDB");
            this.lbldatname.Text = BienTc.rm.GetString("frmTaoCSDL_db_name");
            this.lblBakupFile.Text = BienTc.rm.GetString("frmTaoCSDL_db_filebk");
            this.lblPath.Text = BienTc.rm.GetString("frmTaoCSDL_db_path");
            this.sbtnOK.Text = BienTc.rm.GetString("sbtnChon");
            this.sbtnThoat.Text = BienTc.rm.GetString("sbtnThoat");
        }

        /// <summary>
        /// Fills the name and path from a chosen backup file like the picker in restore mode, but
        /// leaves db_path unchanged.
        /// </summary>
        private void sbtnOpen_Click(object sender, EventArgs e)
        {

            try
            {
                this.openFileDialog1.Filter = "Bakup files|*.bak|ELROREX files|*.elrorex";
                this.openFileDialog1.FilterIndex = 2;
                this.openFileDialog1.FilterIndex = 2;
                this.openFileDialog1.FileName = "";
                if ((this.openFileDialog1.ShowDialog() == DialogResult.OK) && !(this.openFileDialog1.OpenFile() == null))
                {
                    this.txtDatabaseName.Text = System.IO.Path.GetFileNameWithoutExtension(this.openFileDialog1.FileName);
                    this.txtFile_BK.Text = this.openFileDialog1.FileName;
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.thongBao(exception.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// Checks run in order: the folder exists, a name is entered, then a file is chosen; the
        /// first failure shows its message and nothing else runs.
        /// </summary>
        private void sbtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                dat_path = this.txtDat_Path.Text.Trim();
                string s;
                if (Directory.Exists(dat_path))
                {

                    if (this.txtDatabaseName.Text.Trim().Length == 0)
                    {
                        CommonFunctions.thongBao(BienTc.rm.GetString("sys_tendl"), NOTIFY.LOI);
                    }
                    else
                    {
                        if (this.txtFile_BK.Text.Trim().Length == 0)
                        {
                            CommonFunctions.thongBao(BienTc.rm.GetString("frmresdb_chonfile"), NOTIFY.LOI);
                        }
                        else
                        {
                            // Index 0 is the restore-from-backup mode, index 1 attaches an .mdf
                            // file.
                            if (rgLoai.SelectedIndex == 0)
                            {
                                // When check_DB returns true the restore goes straight through
                                // CSDL_BLL on the open connection; otherwise the inputs go to
                                // Waiting3.
                                if (MIVAVEL.utilities.Config.check_DB(this.txtDatabaseName.Text.Trim(), conn))
                                {

                                    this.csdl_bll.Restore(this.txtDatabaseName.Text.Trim(), this.txtFile_BK.Text, dat_path, conn);
                                    this._ResOK = true;
                                    CommonFunctions.thongBao(BienTc.rm.GetString("frmresdb_ok"), NOTIFY.MACDINH);
                                }
                                else
                                {
                                    // This connection string leaves out MultipleActiveResultSets,
                                    // unlike the one the conn field uses.
                                    string startSpot = "Data Source=" + BienTc.Srvname + ";User Id=" + BienTc.us + "; Password=" + BienTc.ps + ";";
                                    Waiting3 blees = new Waiting3(BienTc.rm.GetString("resdb_dd_creat"), BienTc.rm.GetString("resdb_dd_creat1"), 7, startSpot, this.txtFile_BK.Text, "", this.txtDatabaseName.Text, this.txtDat_Path.Text, BienTc.namLamViec.ToString(), "", "", false);
                                    blees.ShowDialog();
                                    // Closes after the Waiting3 dialog returns, whatever it
                                    // reports.
                                    base.Close();

                                }
                            }
                            else
                            {
                                // In attach mode the same check_DB result is read the other way:
                                // true shows the resdb_db_exit error and stops.
                                if (MIVAVEL.utilities.Config.check_DB(this.txtDatabaseName.Text.Trim(), conn))
                                {
                                    CommonFunctions.thongBao(BienTc.rm.GetString("resdb_db_exit"), NOTIFY.LOI);
                                }
                                else
                                {
                                    s = "Data Source=" + BienTc.Srvname + ";User Id=" + BienTc.us + "; Password=" + BienTc.ps + ";";
                                    // The picked file is passed twice, and db_path, the source
                                    // folder, takes the place of the data folder that the restore
                                    // branch passes.
                                    Waiting3 blees = new Waiting3(BienTc.rm.GetString("resdb_dd_creat"), BienTc.rm.GetString("resdb_dd_creat1"), 9, s, this.txtFile_BK.Text, this.txtFile_BK.Text, this.txtDatabaseName.Text, db_path, BienTc.namLamViec.ToString(), "", "", false);
                                    blees.ShowDialog();
                                    base.Close();
                                }
                            }
                        }
                    }
                }
                else
                {
                    CommonFunctions.thongBao(BienTc.rm.GetString("frmbackup_path_err"), NOTIFY.LOI);
                }
            }
            catch (Exception)
            {
                // Any exception from the checks, the restore or Waiting3 ends here with one
                // generic message; the exception text is not shown.
                CommonFunctions.thongBao(BienTc.rm.GetString("frmbackup_file_ex"), NOTIFY.LOI);
            }
        }

        private void sbtnThoat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Cancelling the folder browser leaves the current path untouched.
        /// </summary>
        private void txtDat_Path_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                DialogResult result = this.folderBrowserDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.txtDat_Path.Text = this.folderBrowserDialog1.SelectedPath;
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.thongBao(exception.Message, NOTIFY.LOI);
            }
        }

        /// <summary>
        /// The filter follows the selected mode, so the mode should be chosen before the file.
        /// </summary>
        private void txtSave_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (rgLoai.SelectedIndex == 0)
                {
                    this.openFileDialog1.Filter = "Bakup files|*.bak|ELROREX files|*.elrorex";
                   
                }
                else
                {
                    this.openFileDialog1.Filter = "SQL files|*.mdf";                   
                }                
                // FilterIndex is 1-based, so in restore mode 2 preselects the .elrorex filter.
                this.openFileDialog1.FilterIndex = 2;
                this.openFileDialog1.FileName = "";
                Stream pickedStream = null;
                if ((this.openFileDialog1.ShowDialog() == DialogResult.OK) && !((pickedStream = this.openFileDialog1.OpenFile()) == null))
                {
                    // The stream is opened only to confirm the file can be read, then closed right
                    // away.
                    pickedStream.Close();
                    this.txtDatabaseName.Text = System.IO.Path.GetFileNameWithoutExtension(this.openFileDialog1.FileName);
                    this.txtFile_BK.Text = this.openFileDialog1.FileName;
                    // Strips the name and a four-character extension from the full path. Example:
                    // "D:\Data\KT2020.mdf" has length 18 and the name "KT2020" has length 6, so
                    // count = 18 - 6 - 4 = 8 and db_path becomes "D:\Data\". The 4 assumes an
                    // extension such as .mdf or .bak.
                    int count = txtFile_BK.Text.Length - txtDatabaseName.Text.Length - 4;
                    db_path = txtFile_BK.Text.Substring(0, count);
                }
            }
            catch (Exception exception)
            {
                CommonFunctions.thongBao(exception.Message, NOTIFY.LOI);
            }
            }

        private void frm_RestoreDB_Load_1(object sender, EventArgs e)
        {

        }
    }
}
