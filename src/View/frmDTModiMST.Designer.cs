namespace MIVAVEL.View
{
    partial class frmDTModiMST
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
            this.lblMa = new DevExpress.XtraEditors.LabelControl();
            this.txtMa = new DevExpress.XtraEditors.TextEdit();
            this.lblTen = new DevExpress.XtraEditors.LabelControl();
            this.txtTen = new DevExpress.XtraEditors.TextEdit();
            this.lblMST = new DevExpress.XtraEditors.LabelControl();
            this.txtMST = new DevExpress.XtraEditors.TextEdit();
            this.lblDiachi = new DevExpress.XtraEditors.LabelControl();
            this.txtDiachi = new DevExpress.XtraEditors.TextEdit();
            this.lblTel = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.sbtnGhi = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblMa
            // 
            this.lblMa.Location = new System.Drawing.Point(14, 19);
            this.lblMa.Name = "lblMa";
            this.lblMa.Size = new System.Drawing.Size(100, 13);
            this.lblMa.Text = "Mã";
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(120, 16);
            this.txtMa.Name = "txtMa";
            this.txtMa.Size = new System.Drawing.Size(380, 20);
            // 
            // lblTen
            // 
            this.lblTen.Location = new System.Drawing.Point(14, 49);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(100, 13);
            this.lblTen.Text = "Tên";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(120, 46);
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(380, 20);
            // 
            // lblMST
            // 
            this.lblMST.Location = new System.Drawing.Point(14, 79);
            this.lblMST.Name = "lblMST";
            this.lblMST.Size = new System.Drawing.Size(100, 13);
            this.lblMST.Text = "Mã số thuế";
            // 
            // txtMST
            // 
            this.txtMST.Location = new System.Drawing.Point(120, 76);
            this.txtMST.Name = "txtMST";
            this.txtMST.Size = new System.Drawing.Size(140, 20);
            // 
            // lblDiachi
            // 
            this.lblDiachi.Location = new System.Drawing.Point(14, 109);
            this.lblDiachi.Name = "lblDiachi";
            this.lblDiachi.Size = new System.Drawing.Size(100, 13);
            this.lblDiachi.Text = "Địa chỉ";
            // 
            // txtDiachi
            // 
            this.txtDiachi.Location = new System.Drawing.Point(120, 106);
            this.txtDiachi.Name = "txtDiachi";
            this.txtDiachi.Size = new System.Drawing.Size(380, 20);
            // 
            // lblTel
            // 
            this.lblTel.Location = new System.Drawing.Point(14, 139);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(100, 13);
            this.lblTel.Text = "Điện thoại";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(120, 136);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(380, 20);
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(14, 169);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(100, 13);
            this.lblEmail.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(120, 166);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(380, 20);
            // 
            // sbtnGhi
            // 
            this.sbtnGhi.Location = new System.Drawing.Point(294, 204);
            this.sbtnGhi.Name = "sbtnGhi";
            this.sbtnGhi.Size = new System.Drawing.Size(100, 28);
            this.sbtnGhi.Text = "&Ghi lại";
            this.sbtnGhi.Click += new System.EventHandler(this.sbtnGhi_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(400, 204);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmDTModiMST
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 248);
            this.Controls.Add(this.lblMa);
            this.Controls.Add(this.txtMa);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.lblMST);
            this.Controls.Add(this.txtMST);
            this.Controls.Add(this.lblDiachi);
            this.Controls.Add(this.txtDiachi);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.sbtnGhi);
            this.Controls.Add(this.sbtnThoat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDTModiMST";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đối tượng";
            this.Load += new System.EventHandler(this.frmDTModiMST_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblMa;
        private DevExpress.XtraEditors.TextEdit txtMa;
        private DevExpress.XtraEditors.LabelControl lblTen;
        private DevExpress.XtraEditors.TextEdit txtTen;
        private DevExpress.XtraEditors.LabelControl lblMST;
        private DevExpress.XtraEditors.TextEdit txtMST;
        private DevExpress.XtraEditors.LabelControl lblDiachi;
        private DevExpress.XtraEditors.TextEdit txtDiachi;
        private DevExpress.XtraEditors.LabelControl lblTel;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.SimpleButton sbtnGhi;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
