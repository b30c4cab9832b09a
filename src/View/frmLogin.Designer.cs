namespace MIVAVEL.View
{
    partial class frmLogin
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lblTieude = new DevExpress.XtraEditors.LabelControl();
            this.lblCSDL = new DevExpress.XtraEditors.LabelControl();
            this.lueCSDL = new DevExpress.XtraEditors.LookUpEdit();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.lblPass = new DevExpress.XtraEditors.LabelControl();
            this.txtPass = new DevExpress.XtraEditors.TextEdit();
            this.sbtnChapNhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTaoDL = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnKhoiphuc = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lueCSDL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTieude
            // 
            this.lblTieude.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTieude.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lblTieude.Location = new System.Drawing.Point(16, 14);
            this.lblTieude.Name = "lblTieude";
            this.lblTieude.Size = new System.Drawing.Size(400, 22);
            this.lblTieude.TabIndex = 0;
            this.lblTieude.Text = "Phần mềm kế toán MIVAVEL";
            // 
            // lblCSDL
            // 
            this.lblCSDL.Location = new System.Drawing.Point(16, 52);
            this.lblCSDL.Name = "lblCSDL";
            this.lblCSDL.Size = new System.Drawing.Size(110, 16);
            this.lblCSDL.TabIndex = 1;
            this.lblCSDL.Text = "Cơ sở dữ liệu:";
            // 
            // lueCSDL
            // 
            this.lueCSDL.Location = new System.Drawing.Point(130, 49);
            this.lueCSDL.Name = "lueCSDL";
            this.lueCSDL.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Tên CSDL", 40),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("des", "Mô tả CSDL", 60)});
            this.lueCSDL.Properties.DisplayMember = "des";
            this.lueCSDL.Properties.ValueMember = "name";
            this.lueCSDL.Properties.NullText = "";
            this.lueCSDL.Size = new System.Drawing.Size(286, 20);
            this.lueCSDL.TabIndex = 2;
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(16, 82);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(110, 16);
            this.lblUser.TabIndex = 3;
            this.lblUser.Text = "Tên đăng nhập:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(130, 79);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(286, 20);
            this.txtUser.TabIndex = 4;
            // 
            // lblPass
            // 
            this.lblPass.Location = new System.Drawing.Point(16, 112);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(110, 16);
            this.lblPass.TabIndex = 5;
            this.lblPass.Text = "Mật khẩu:";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(130, 109);
            this.txtPass.Name = "txtPass";
            this.txtPass.Properties.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(286, 20);
            this.txtPass.TabIndex = 6;
            // 
            // sbtnChapNhan
            // 
            this.sbtnChapNhan.Location = new System.Drawing.Point(226, 146);
            this.sbtnChapNhan.Name = "sbtnChapNhan";
            this.sbtnChapNhan.Size = new System.Drawing.Size(92, 26);
            this.sbtnChapNhan.TabIndex = 7;
            this.sbtnChapNhan.Text = "&Chấp nhận";
            this.sbtnChapNhan.Click += new System.EventHandler(this.sbtnChapNhan_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtnThoat.Location = new System.Drawing.Point(324, 146);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(92, 26);
            this.sbtnThoat.TabIndex = 8;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnTaoDL
            // 
            this.sbtnTaoDL.Location = new System.Drawing.Point(16, 186);
            this.sbtnTaoDL.Name = "sbtnTaoDL";
            this.sbtnTaoDL.Size = new System.Drawing.Size(196, 26);
            this.sbtnTaoDL.TabIndex = 9;
            this.sbtnTaoDL.Text = "Tạo dữ liệu mới";
            this.sbtnTaoDL.Click += new System.EventHandler(this.sbtnTaoDL_Click);
            // 
            // sbtnKhoiphuc
            // 
            this.sbtnKhoiphuc.Location = new System.Drawing.Point(220, 186);
            this.sbtnKhoiphuc.Name = "sbtnKhoiphuc";
            this.sbtnKhoiphuc.Size = new System.Drawing.Size(196, 26);
            this.sbtnKhoiphuc.TabIndex = 10;
            this.sbtnKhoiphuc.Text = "Khôi phục dữ liệu";
            this.sbtnKhoiphuc.Click += new System.EventHandler(this.sbtnKhoiphuc_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.sbtnChapNhan;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbtnThoat;
            this.ClientSize = new System.Drawing.Size(432, 226);
            this.Controls.Add(this.sbtnKhoiphuc);
            this.Controls.Add(this.sbtnTaoDL);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnChapNhan);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.txtUser);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lueCSDL);
            this.Controls.Add(this.lblCSDL);
            this.Controls.Add(this.lblTieude);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng nhập";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.Shown += new System.EventHandler(this.frmLogin_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLogin_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.lueCSDL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTieude;
        private DevExpress.XtraEditors.LabelControl lblCSDL;
        private DevExpress.XtraEditors.LookUpEdit lueCSDL;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.LabelControl lblPass;
        private DevExpress.XtraEditors.TextEdit txtPass;
        private DevExpress.XtraEditors.SimpleButton sbtnChapNhan;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnTaoDL;
        private DevExpress.XtraEditors.SimpleButton sbtnKhoiphuc;
    }
}
