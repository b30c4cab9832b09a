namespace MIVAVEL.View
{
    partial class frmQLNhom_Chuyen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
       
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQLNhom_Chuyen));
            this.gcChonnhom = new DevExpress.XtraEditors.GroupControl();
            this.lueNhomNguon = new DevExpress.XtraEditors.LookUpEdit();
            this.gcChonnhom2 = new DevExpress.XtraEditors.GroupControl();
            this.lueNhomDich = new DevExpress.XtraEditors.LookUpEdit();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnChapNhan = new DevExpress.XtraEditors.SimpleButton();
            this.gcDMNguon = new DevExpress.XtraEditors.GroupControl();
            this.lstDMNhomNguon = new DevExpress.XtraEditors.ListBoxControl();
            this.gcChonTK = new DevExpress.XtraEditors.GroupControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.gcDMDich = new DevExpress.XtraEditors.GroupControl();
            this.lstDMNhomDich = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.gcLoaiDT = new DevExpress.XtraEditors.GroupControl();
            this.rgDoiTuong = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gcChonnhom)).BeginInit();
            this.gcChonnhom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueNhomNguon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChonnhom2)).BeginInit();
            this.gcChonnhom2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueNhomDich.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDMNguon)).BeginInit();
            this.gcDMNguon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstDMNhomNguon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChonTK)).BeginInit();
            this.gcChonTK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueTK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDMDich)).BeginInit();
            this.gcDMDich.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstDMNhomDich)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoaiDT)).BeginInit();
            this.gcLoaiDT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDoiTuong.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcChonnhom
            // 
            this.gcChonnhom.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcChonnhom.AppearanceCaption.Options.UseFont = true;
            this.gcChonnhom.AppearanceCaption.Options.UseTextOptions = true;
            this.gcChonnhom.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcChonnhom.Controls.Add(this.lueNhomNguon);
            this.gcChonnhom.Location = new System.Drawing.Point(2, 60);
            this.gcChonnhom.Name = "gcChonnhom";
            this.gcChonnhom.Size = new System.Drawing.Size(360, 54);
            this.gcChonnhom.TabIndex = 0;
            this.gcChonnhom.Text = "Chọn nhóm:";
            // 
            // lueNhomNguon
            // 
            this.lueNhomNguon.Location = new System.Drawing.Point(5, 25);
            this.lueNhomNguon.Name = "lueNhomNguon";
            this.lueNhomNguon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueNhomNguon.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ma_Nhom", "Mã nhóm"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_Nhom", "Tên nhóm")});
            this.lueNhomNguon.Properties.DisplayMember = "Ten_Nhom";
            this.lueNhomNguon.Properties.NullText = "TC";
            this.lueNhomNguon.Properties.ValueMember = "Ma_Nhom";
            this.lueNhomNguon.Size = new System.Drawing.Size(340, 20);
            this.lueNhomNguon.TabIndex = 1;
            this.lueNhomNguon.EditValueChanged += new System.EventHandler(this.lueNhomNguon_EditValueChanged);
            // 
            // gcChonnhom2
            // 
            this.gcChonnhom2.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcChonnhom2.AppearanceCaption.Options.UseFont = true;
            this.gcChonnhom2.AppearanceCaption.Options.UseTextOptions = true;
            this.gcChonnhom2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcChonnhom2.Controls.Add(this.lueNhomDich);
            this.gcChonnhom2.Location = new System.Drawing.Point(494, 56);
            this.gcChonnhom2.Name = "gcChonnhom2";
            this.gcChonnhom2.Size = new System.Drawing.Size(362, 54);
            this.gcChonnhom2.TabIndex = 1;
            this.gcChonnhom2.Text = "Chọn nhóm:";
            // 
            // lueNhomDich
            // 
            this.lueNhomDich.Location = new System.Drawing.Point(5, 25);
            this.lueNhomDich.Name = "lueNhomDich";
            this.lueNhomDich.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueNhomDich.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ma_Nhom", "Mã nhóm"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_Nhom", "Tên nhóm")});
            this.lueNhomDich.Properties.DisplayMember = "Ten_Nhom";
            this.lueNhomDich.Properties.NullText = "TC";
            this.lueNhomDich.Properties.ValueMember = "Ma_Nhom";
            this.lueNhomDich.Size = new System.Drawing.Size(340, 20);
            this.lueNhomDich.TabIndex = 1;
            this.lueNhomDich.EditValueChanged += new System.EventHandler(this.lueNhomDich_EditValueChanged);
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.ImageIndex = 10;
            this.sbtnBoqua.ImageList = this.imageCollection1;
            this.sbtnBoqua.Location = new System.Drawing.Point(378, 57);
            this.sbtnBoqua.Name = "sbtnBoqua";
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 40);
            this.sbtnBoqua.TabIndex = 43;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "account_and_control.png");
            this.imageCollection1.Images.SetKeyName(1, "coins.png");
            this.imageCollection1.Images.SetKeyName(2, "key.png");
            this.imageCollection1.Images.SetKeyName(3, "Login Manager.png");
            this.imageCollection1.Images.SetKeyName(4, "Money-icon.png");
            this.imageCollection1.Images.SetKeyName(5, "vista_icons_09.png");
            this.imageCollection1.Images.SetKeyName(6, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(7, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(8, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(9, "deletered.png");
            this.imageCollection1.Images.SetKeyName(10, "exit.png");
            this.imageCollection1.Images.SetKeyName(11, "import-export-icon.png");
            this.imageCollection1.Images.SetKeyName(12, "Search-green-32.png");
            this.imageCollection1.Images.SetKeyName(13, "convert.png");
            this.imageCollection1.Images.SetKeyName(14, "group.png");
            this.imageCollection1.Images.SetKeyName(15, "Numbers-32.png");
            // 
            // sbtnChapNhan
            // 
            this.sbtnChapNhan.ImageIndex = 6;
            this.sbtnChapNhan.ImageList = this.imageCollection1;
            this.sbtnChapNhan.Location = new System.Drawing.Point(378, 12);
            this.sbtnChapNhan.Name = "sbtnChapNhan";
            this.sbtnChapNhan.Size = new System.Drawing.Size(100, 40);
            this.sbtnChapNhan.TabIndex = 42;
            this.sbtnChapNhan.Text = "&Chấp nhận";
            this.sbtnChapNhan.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // gcDMNguon
            // 
            this.gcDMNguon.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDMNguon.AppearanceCaption.Options.UseFont = true;
            this.gcDMNguon.AppearanceCaption.Options.UseTextOptions = true;
            this.gcDMNguon.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDMNguon.Controls.Add(this.lstDMNhomNguon);
            this.gcDMNguon.Location = new System.Drawing.Point(1, 112);
            this.gcDMNguon.Name = "gcDMNguon";
            this.gcDMNguon.Size = new System.Drawing.Size(361, 498);
            this.gcDMNguon.TabIndex = 44;
            this.gcDMNguon.Text = "Danh mục nhóm nguồn:";
            // 
            // lstDMNhomNguon
            // 
            this.lstDMNhomNguon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDMNhomNguon.Location = new System.Drawing.Point(2, 22);
            this.lstDMNhomNguon.Name = "lstDMNhomNguon";
            this.lstDMNhomNguon.Size = new System.Drawing.Size(357, 474);
            this.lstDMNhomNguon.TabIndex = 0;
            this.lstDMNhomNguon.DoubleClick += new System.EventHandler(this.lstDMNhomNguon_DoubleClick);
            this.lstDMNhomNguon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstDMNhomNguon_KeyDown);
            // 
            // gcChonTK
            // 
            this.gcChonTK.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcChonTK.AppearanceCaption.Options.UseFont = true;
            this.gcChonTK.AppearanceCaption.Options.UseTextOptions = true;
            this.gcChonTK.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcChonTK.Controls.Add(this.lueTK);
            this.gcChonTK.Location = new System.Drawing.Point(1, 3);
            this.gcChonTK.Name = "gcChonTK";
            this.gcChonTK.Size = new System.Drawing.Size(361, 54);
            this.gcChonTK.TabIndex = 45;
            this.gcChonTK.Text = "Chọn tài khoản:";
            // 
            // lueTK
            // 
            this.lueTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lueTK.Location = new System.Drawing.Point(2, 22);
            this.lueTK.Name = "lueTK";
            this.lueTK.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTK.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SO_TK", 10, "Số TK"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TenTK_TV", 30, "Tên TK")});
            this.lueTK.Properties.DisplayMember = "SO_TK";
            this.lueTK.Properties.NullText = "111";
            this.lueTK.Properties.ValueMember = "TenTK_TV";
            this.lueTK.Size = new System.Drawing.Size(357, 20);
            this.lueTK.TabIndex = 1;
            this.lueTK.EditValueChanged += new System.EventHandler(this.lueTK_EditValueChanged);
            // 
            // gcDMDich
            // 
            this.gcDMDich.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDMDich.AppearanceCaption.Options.UseFont = true;
            this.gcDMDich.AppearanceCaption.Options.UseTextOptions = true;
            this.gcDMDich.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDMDich.Controls.Add(this.lstDMNhomDich);
            this.gcDMDich.Location = new System.Drawing.Point(494, 112);
            this.gcDMDich.Name = "gcDMDich";
            this.gcDMDich.Size = new System.Drawing.Size(362, 498);
            this.gcDMDich.TabIndex = 46;
            this.gcDMDich.Text = "Danh mục nhóm đích:";
            // 
            // lstDMNhomDich
            // 
            this.lstDMNhomDich.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDMNhomDich.Location = new System.Drawing.Point(2, 22);
            this.lstDMNhomDich.Name = "lstDMNhomDich";
            this.lstDMNhomDich.Size = new System.Drawing.Size(358, 474);
            this.lstDMNhomDich.TabIndex = 0;
            this.lstDMNhomDich.DoubleClick += new System.EventHandler(this.lstDMNhomDich_DoubleClick);
            this.lstDMNhomDich.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstDMNhomDich_KeyDown);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(378, 191);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 40);
            this.simpleButton1.TabIndex = 48;
            this.simpleButton1.Text = ">>>";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(378, 145);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(100, 40);
            this.simpleButton2.TabIndex = 47;
            this.simpleButton2.Text = ">";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(378, 283);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(100, 40);
            this.simpleButton3.TabIndex = 50;
            this.simpleButton3.Text = "<<<";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(378, 237);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(100, 40);
            this.simpleButton4.TabIndex = 49;
            this.simpleButton4.Text = "<";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // gcLoaiDT
            // 
            this.gcLoaiDT.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcLoaiDT.AppearanceCaption.Options.UseFont = true;
            this.gcLoaiDT.AppearanceCaption.Options.UseTextOptions = true;
            this.gcLoaiDT.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLoaiDT.Controls.Add(this.rgDoiTuong);
            this.gcLoaiDT.Location = new System.Drawing.Point(494, 2);
            this.gcLoaiDT.Name = "gcLoaiDT";
            this.gcLoaiDT.Size = new System.Drawing.Size(362, 54);
            this.gcLoaiDT.TabIndex = 51;
            this.gcLoaiDT.Text = "Đối tượng";
            // 
            // rgDoiTuong
            // 
            this.rgDoiTuong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgDoiTuong.Location = new System.Drawing.Point(2, 22);
            this.rgDoiTuong.Name = "rgDoiTuong";
            this.rgDoiTuong.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Khách hàng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Nhà cung cấp"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Khác")});
            this.rgDoiTuong.Size = new System.Drawing.Size(358, 30);
            this.rgDoiTuong.TabIndex = 52;
            this.rgDoiTuong.SelectedIndexChanged += new System.EventHandler(this.rgDoiTuong_SelectedIndexChanged);
            // 
            // frmQLNhom_Chuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 612);
            this.Controls.Add(this.gcLoaiDT);
            this.Controls.Add(this.gcChonTK);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.simpleButton4);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.gcDMDich);
            this.Controls.Add(this.gcDMNguon);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapNhan);
            this.Controls.Add(this.gcChonnhom2);
            this.Controls.Add(this.gcChonnhom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQLNhom_Chuyen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quản lý nhóm";
            this.Load += new System.EventHandler(this.frmSetGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcChonnhom)).EndInit();
            this.gcChonnhom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueNhomNguon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChonnhom2)).EndInit();
            this.gcChonnhom2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueNhomDich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDMNguon)).EndInit();
            this.gcDMNguon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstDMNhomNguon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcChonTK)).EndInit();
            this.gcChonTK.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueTK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDMDich)).EndInit();
            this.gcDMDich.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstDMNhomDich)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLoaiDT)).EndInit();
            this.gcLoaiDT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgDoiTuong.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl gcChonnhom;
        private DevExpress.XtraEditors.LookUpEdit lueNhomNguon;
        private DevExpress.XtraEditors.GroupControl gcChonnhom2;
        private DevExpress.XtraEditors.LookUpEdit lueNhomDich;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
        private DevExpress.XtraEditors.SimpleButton sbtnChapNhan;
        private DevExpress.XtraEditors.GroupControl gcDMNguon;
        private DevExpress.XtraEditors.GroupControl gcChonTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.ListBoxControl lstDMNhomNguon;
        private DevExpress.XtraEditors.GroupControl gcDMDich;
        private DevExpress.XtraEditors.ListBoxControl lstDMNhomDich;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.GroupControl gcLoaiDT;
        private DevExpress.XtraEditors.RadioGroup rgDoiTuong;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
