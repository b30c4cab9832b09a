namespace MIVAVEL.View
{
    partial class frmUser_ChangePass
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
            this.lblUname = new DevExpress.XtraEditors.LabelControl();
            this.txtUname = new DevExpress.XtraEditors.TextEdit();
            this.lblCu = new DevExpress.XtraEditors.LabelControl();
            this.txtCu = new DevExpress.XtraEditors.TextEdit();
            this.lblMoi = new DevExpress.XtraEditors.LabelControl();
            this.txtMoi = new DevExpress.XtraEditors.TextEdit();
            this.lblNhaplai = new DevExpress.XtraEditors.LabelControl();
            this.txtNhaplai = new DevExpress.XtraEditors.TextEdit();
            this.sbtnGhi = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtUname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNhaplai.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUname
            // 
            this.lblUname.Location = new System.Drawing.Point(16, 18);
            this.lblUname.Name = "lblUname";
            this.lblUname.Size = new System.Drawing.Size(130, 20);
            this.lblUname.TabIndex = 0;
            this.lblUname.Text = "Tên đăng nhập:";
            // 
            // txtUname
            // 
            this.txtUname.Location = new System.Drawing.Point(150, 16);
            this.txtUname.Name = "txtUname";
            this.txtUname.Size = new System.Drawing.Size(230, 20);
            this.txtUname.TabIndex = 1;
            this.txtUname.Properties.ReadOnly = true;
            // 
            // lblCu
            // 
            this.lblCu.Location = new System.Drawing.Point(16, 46);
            this.lblCu.Name = "lblCu";
            this.lblCu.Size = new System.Drawing.Size(130, 20);
            this.lblCu.TabIndex = 2;
            this.lblCu.Text = "Mật khẩu cũ:";
            // 
            // txtCu
            // 
            this.txtCu.Location = new System.Drawing.Point(150, 44);
            this.txtCu.Name = "txtCu";
            this.txtCu.Size = new System.Drawing.Size(230, 20);
            this.txtCu.TabIndex = 3;
            this.txtCu.Properties.PasswordChar = '*';
            // 
            // lblMoi
            // 
            this.lblMoi.Location = new System.Drawing.Point(16, 74);
            this.lblMoi.Name = "lblMoi";
            this.lblMoi.Size = new System.Drawing.Size(130, 20);
            this.lblMoi.TabIndex = 4;
            this.lblMoi.Text = "Mật khẩu mới:";
            // 
            // txtMoi
            // 
            this.txtMoi.Location = new System.Drawing.Point(150, 72);
            this.txtMoi.Name = "txtMoi";
            this.txtMoi.Size = new System.Drawing.Size(230, 20);
            this.txtMoi.TabIndex = 5;
            this.txtMoi.Properties.PasswordChar = '*';
            // 
            // lblNhaplai
            // 
            this.lblNhaplai.Location = new System.Drawing.Point(16, 102);
            this.lblNhaplai.Name = "lblNhaplai";
            this.lblNhaplai.Size = new System.Drawing.Size(130, 20);
            this.lblNhaplai.TabIndex = 6;
            this.lblNhaplai.Text = "Nhập lại mật khẩu mới:";
            // 
            // txtNhaplai
            // 
            this.txtNhaplai.Location = new System.Drawing.Point(150, 100);
            this.txtNhaplai.Name = "txtNhaplai";
            this.txtNhaplai.Size = new System.Drawing.Size(230, 20);
            this.txtNhaplai.TabIndex = 7;
            this.txtNhaplai.Properties.PasswordChar = '*';
            // 
            // sbtnGhi
            // 
            this.sbtnGhi.Location = new System.Drawing.Point(150, 140);
            this.sbtnGhi.Name = "sbtnGhi";
            this.sbtnGhi.Size = new System.Drawing.Size(110, 30);
            this.sbtnGhi.TabIndex = 8;
            this.sbtnGhi.Text = "&Ghi lại";
            this.sbtnGhi.Click += new System.EventHandler(this.sbtnGhi_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(270, 140);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 9;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmUser_ChangePass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 190);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnGhi);
            this.Controls.Add(this.txtNhaplai);
            this.Controls.Add(this.lblNhaplai);
            this.Controls.Add(this.txtMoi);
            this.Controls.Add(this.lblMoi);
            this.Controls.Add(this.txtCu);
            this.Controls.Add(this.lblCu);
            this.Controls.Add(this.txtUname);
            this.Controls.Add(this.lblUname);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUser_ChangePass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đổi mật khẩu";
            this.Load += new System.EventHandler(this.frmUser_ChangePass_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNhaplai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUname.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblUname;
        private DevExpress.XtraEditors.TextEdit txtUname;
        private DevExpress.XtraEditors.LabelControl lblCu;
        private DevExpress.XtraEditors.TextEdit txtCu;
        private DevExpress.XtraEditors.LabelControl lblMoi;
        private DevExpress.XtraEditors.TextEdit txtMoi;
        private DevExpress.XtraEditors.LabelControl lblNhaplai;
        private DevExpress.XtraEditors.TextEdit txtNhaplai;
        private DevExpress.XtraEditors.SimpleButton sbtnGhi;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
