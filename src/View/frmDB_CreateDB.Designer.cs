namespace MIVAVEL.View
{
    partial class frmDB_CreateDB
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grTTin;
        private DevExpress.XtraEditors.LabelControl lblAD_Pass;
        private DevExpress.XtraEditors.LabelControl lblAdmin;
        private DevExpress.XtraEditors.LabelControl lblNamTC;
        private DevExpress.XtraEditors.TextEdit txtMK1;
        private DevExpress.XtraEditors.LabelControl lblFullname;
        private DevExpress.XtraEditors.TextEdit txtFname;
        private DevExpress.XtraEditors.TextEdit txtUname;
        private DevExpress.XtraEditors.TextEdit txtNamTC;
        private DevExpress.XtraEditors.SimpleButton sbtnHuy;
        private DevExpress.XtraEditors.SimpleButton sbtnTaoDAT;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblDB_Desc;
        private DevExpress.XtraEditors.TextEdit txtDatmota;
        private DevExpress.XtraEditors.TextEdit txtDat;
        private DevExpress.XtraEditors.LabelControl lblDB_Name;
        private DevExpress.XtraEditors.LabelControl lblDB_Path;
        private DevExpress.XtraEditors.ButtonEdit txtDat_Path;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.CheckEdit chkGiaoDien;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDB_CreateDB));
            this.grTTin = new System.Windows.Forms.GroupBox();
            this.chkGiaoDien = new DevExpress.XtraEditors.CheckEdit();
            this.lblDB_Path = new DevExpress.XtraEditors.LabelControl();
            this.lblDB_Desc = new DevExpress.XtraEditors.LabelControl();
            this.txtDatmota = new DevExpress.XtraEditors.TextEdit();
            this.txtDat = new DevExpress.XtraEditors.TextEdit();
            this.lblDB_Name = new DevExpress.XtraEditors.LabelControl();
            this.txtMK1 = new DevExpress.XtraEditors.TextEdit();
            this.lblFullname = new DevExpress.XtraEditors.LabelControl();
            this.txtFname = new DevExpress.XtraEditors.TextEdit();
            this.txtUname = new DevExpress.XtraEditors.TextEdit();
            this.txtNamTC = new DevExpress.XtraEditors.TextEdit();
            this.lblAD_Pass = new DevExpress.XtraEditors.LabelControl();
            this.lblAdmin = new DevExpress.XtraEditors.LabelControl();
            this.lblNamTC = new DevExpress.XtraEditors.LabelControl();
            this.txtDat_Path = new DevExpress.XtraEditors.ButtonEdit();
            this.sbtnHuy = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnTaoDAT = new DevExpress.XtraEditors.SimpleButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grTTin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiaoDien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatmota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMK1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNamTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDat_Path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // grTTin
            // 
            this.grTTin.Controls.Add(this.chkGiaoDien);
            this.grTTin.Controls.Add(this.lblDB_Path);
            this.grTTin.Controls.Add(this.lblDB_Desc);
            this.grTTin.Controls.Add(this.txtDatmota);
            this.grTTin.Controls.Add(this.txtDat);
            this.grTTin.Controls.Add(this.lblDB_Name);
            this.grTTin.Controls.Add(this.txtMK1);
            this.grTTin.Controls.Add(this.lblFullname);
            this.grTTin.Controls.Add(this.txtFname);
            this.grTTin.Controls.Add(this.txtUname);
            this.grTTin.Controls.Add(this.txtNamTC);
            this.grTTin.Controls.Add(this.lblAD_Pass);
            this.grTTin.Controls.Add(this.lblAdmin);
            this.grTTin.Controls.Add(this.lblNamTC);
            this.grTTin.Controls.Add(this.txtDat_Path);
            this.grTTin.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.grTTin.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.grTTin.Location = new System.Drawing.Point(1, 1);
            this.grTTin.Name = "grTTin";
            this.grTTin.Size = new System.Drawing.Size(570, 185);
            this.grTTin.TabIndex = 0;
            this.grTTin.TabStop = false;
            // 
            // chkGiaoDien
            // 
            this.chkGiaoDien.AutoSizeInLayoutControl = true;
            this.chkGiaoDien.Location = new System.Drawing.Point(418, 17);
            this.chkGiaoDien.Name = "chkGiaoDien";
            this.chkGiaoDien.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkGiaoDien.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.chkGiaoDien.Properties.Appearance.Options.UseFont = true;
            this.chkGiaoDien.Properties.Appearance.Options.UseForeColor = true;
            this.chkGiaoDien.Properties.Appearance.Options.UseTextOptions = true;
            this.chkGiaoDien.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkGiaoDien.Properties.Caption = "English interface.";
            this.chkGiaoDien.Size = new System.Drawing.Size(138, 19);
            this.chkGiaoDien.TabIndex = 18;
            this.chkGiaoDien.Visible = false;
            this.chkGiaoDien.CheckedChanged += new System.EventHandler(this.chkGiaoDien_CheckedChanged);
            // 
            // lblDB_Path
            // 
            this.lblDB_Path.Location = new System.Drawing.Point(11, 99);
            this.lblDB_Path.Name = "lblDB_Path";
            this.lblDB_Path.Size = new System.Drawing.Size(58, 13);
            this.lblDB_Path.TabIndex = 15;
            this.lblDB_Path.Text = "Đường dẫn:";
            // 
            // lblDB_Desc
            // 
            this.lblDB_Desc.Location = new System.Drawing.Point(11, 47);
            this.lblDB_Desc.Name = "lblDB_Desc";
            this.lblDB_Desc.Size = new System.Drawing.Size(59, 13);
            this.lblDB_Desc.TabIndex = 2;
            this.lblDB_Desc.Text = "Mô tả CSDL:";
            // 
            // txtDatmota
            // 
            this.txtDatmota.EditValue = "Dữ liệu kế toán ";
            this.txtDatmota.Location = new System.Drawing.Point(101, 44);
            this.txtDatmota.Name = "txtDatmota";
            this.txtDatmota.Size = new System.Drawing.Size(455, 20);
            this.txtDatmota.TabIndex = 3;
            this.txtDatmota.EditValueChanged += new System.EventHandler(this.txtDatmota_EditValueChanged);
            this.txtDatmota.TextChanged += new System.EventHandler(this.txtDatmota_TextChanged);
            // 
            // txtDat
            // 
            this.txtDat.EditValue = "MIVAVEL_";
            this.txtDat.Location = new System.Drawing.Point(101, 70);
            this.txtDat.Name = "txtDat";
            this.txtDat.Properties.Mask.BeepOnError = true;
            this.txtDat.Properties.Mask.EditMask = "[A-Z0-9]+";
            this.txtDat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDat.Size = new System.Drawing.Size(455, 20);
            this.txtDat.TabIndex = 5;
            this.txtDat.ToolTip = "Lưu ý: Tên dữ liệu phải bắt đầu bằng ký tự A-Z và không bao gồm ký tự đặc biệt.";
            this.txtDat.TextChanged += new System.EventHandler(this.txtDat_TextChanged);
            this.txtDat.Leave += new System.EventHandler(this.txtDat_Leave);
            // 
            // lblDB_Name
            // 
            this.lblDB_Name.Location = new System.Drawing.Point(11, 73);
            this.lblDB_Name.Name = "lblDB_Name";
            this.lblDB_Name.Size = new System.Drawing.Size(50, 13);
            this.lblDB_Name.TabIndex = 4;
            this.lblDB_Name.Text = "Tên CSDL:";
            // 
            // txtMK1
            // 
            this.txtMK1.EditValue = "1";
            this.txtMK1.Location = new System.Drawing.Point(101, 148);
            this.txtMK1.Name = "txtMK1";
            this.txtMK1.Size = new System.Drawing.Size(103, 20);
            this.txtMK1.TabIndex = 12;
            // 
            // lblFullname
            // 
            this.lblFullname.Location = new System.Drawing.Point(219, 125);
            this.lblFullname.Name = "lblFullname";
            this.lblFullname.Size = new System.Drawing.Size(58, 13);
            this.lblFullname.TabIndex = 8;
            this.lblFullname.Text = "Tên đầy đủ:";
            // 
            // txtFname
            // 
            this.txtFname.EditValue = "Quản trị hệ thống";
            this.txtFname.Location = new System.Drawing.Point(285, 122);
            this.txtFname.Name = "txtFname";
            this.txtFname.Size = new System.Drawing.Size(271, 20);
            this.txtFname.TabIndex = 9;
            // 
            // txtUname
            // 
            this.txtUname.EditValue = "admin";
            this.txtUname.Location = new System.Drawing.Point(101, 122);
            this.txtUname.Name = "txtUname";
            this.txtUname.Size = new System.Drawing.Size(103, 20);
            this.txtUname.TabIndex = 7;
            // 
            // txtNamTC
            // 
            this.txtNamTC.Location = new System.Drawing.Point(101, 20);
            this.txtNamTC.Name = "txtNamTC";
            this.txtNamTC.Size = new System.Drawing.Size(119, 20);
            this.txtNamTC.TabIndex = 1;
            this.txtNamTC.EditValueChanged += new System.EventHandler(this.txtNamTC_EditValueChanged);
            // 
            // lblAD_Pass
            // 
            this.lblAD_Pass.Location = new System.Drawing.Point(11, 148);
            this.lblAD_Pass.Name = "lblAD_Pass";
            this.lblAD_Pass.Size = new System.Drawing.Size(88, 13);
            this.lblAD_Pass.TabIndex = 10;
            this.lblAD_Pass.Text = "Mật khẩu quản trị:";
            // 
            // lblAdmin
            // 
            this.lblAdmin.Location = new System.Drawing.Point(11, 125);
            this.lblAdmin.Name = "lblAdmin";
            this.lblAdmin.Size = new System.Drawing.Size(66, 13);
            this.lblAdmin.TabIndex = 6;
            this.lblAdmin.Text = "Quản trị viên:";
            // 
            // lblNamTC
            // 
            this.lblNamTC.Location = new System.Drawing.Point(11, 23);
            this.lblNamTC.Name = "lblNamTC";
            this.lblNamTC.Size = new System.Drawing.Size(68, 13);
            this.lblNamTC.TabIndex = 0;
            this.lblNamTC.Text = "Năm tài chính:";
            // 
            // txtDat_Path
            // 
            this.txtDat_Path.Location = new System.Drawing.Point(101, 96);
            this.txtDat_Path.Name = "txtDat_Path";
            this.txtDat_Path.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDat_Path.Size = new System.Drawing.Size(455, 20);
            this.txtDat_Path.TabIndex = 16;
            this.txtDat_Path.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDat_Path_ButtonClick);
            // 
            // sbtnHuy
            // 
            this.sbtnHuy.Appearance.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.sbtnHuy.Appearance.Options.UseFont = true;
            this.sbtnHuy.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtnHuy.ImageIndex = 3;
            this.sbtnHuy.ImageList = this.imageCollection1;
            this.sbtnHuy.Location = new System.Drawing.Point(286, 202);
            this.sbtnHuy.Name = "sbtnHuy";
            this.sbtnHuy.Size = new System.Drawing.Size(100, 40);
            this.sbtnHuy.TabIndex = 16;
            this.sbtnHuy.Text = "&Huỷ bỏ";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(2, "deletered.png");
            this.imageCollection1.Images.SetKeyName(3, "exit.png");
            this.imageCollection1.Images.SetKeyName(4, "provider_small.png");
            this.imageCollection1.Images.SetKeyName(5, "Search-green-32.png");
            this.imageCollection1.Images.SetKeyName(6, "vista_icons_07.png");
            this.imageCollection1.Images.SetKeyName(9, "Printer-icon.png");
            // 
            // sbtnTaoDAT
            // 
            this.sbtnTaoDAT.Appearance.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.sbtnTaoDAT.Appearance.Options.UseFont = true;
            this.sbtnTaoDAT.ImageIndex = 1;
            this.sbtnTaoDAT.ImageList = this.imageCollection1;
            this.sbtnTaoDAT.Location = new System.Drawing.Point(180, 202);
            this.sbtnTaoDAT.Name = "sbtnTaoDAT";
            this.sbtnTaoDAT.Size = new System.Drawing.Size(100, 40);
            this.sbtnTaoDAT.TabIndex = 15;
            this.sbtnTaoDAT.Text = "&Chấp nhận";
            this.sbtnTaoDAT.Click += new System.EventHandler(this.sbtnTaoDAT_Click);
            // 
            // frmDB_CreateDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 264);
            this.Controls.Add(this.sbtnHuy);
            this.Controls.Add(this.sbtnTaoDAT);
            this.Controls.Add(this.grTTin);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDB_CreateDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tạo dữ liệu mới ...";
            this.Load += new System.EventHandler(this.frmTaoCSDL_Load);
            this.grTTin.ResumeLayout(false);
            this.grTTin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiaoDien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatmota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMK1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNamTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDat_Path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
