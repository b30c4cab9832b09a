namespace MIVAVEL.View
{
    partial class frmSYS_First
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
            this.lblTen = new DevExpress.XtraEditors.LabelControl();
            this.txtTen = new DevExpress.XtraEditors.TextEdit();
            this.lblMST = new DevExpress.XtraEditors.LabelControl();
            this.txtMST = new DevExpress.XtraEditors.TextEdit();
            this.lblLic = new DevExpress.XtraEditors.LabelControl();
            this.txtLic = new DevExpress.XtraEditors.TextEdit();
            this.sbtnDangky = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLic.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTen
            // 
            this.lblTen.Location = new System.Drawing.Point(16, 18);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(140, 20);
            this.lblTen.TabIndex = 0;
            this.lblTen.Text = "Tên đơn vị sử dụng:";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(160, 16);
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(300, 20);
            this.txtTen.TabIndex = 1;
            // 
            // lblMST
            // 
            this.lblMST.Location = new System.Drawing.Point(16, 46);
            this.lblMST.Name = "lblMST";
            this.lblMST.Size = new System.Drawing.Size(140, 20);
            this.lblMST.TabIndex = 2;
            this.lblMST.Text = "Mã số thuế:";
            // 
            // txtMST
            // 
            this.txtMST.Location = new System.Drawing.Point(160, 44);
            this.txtMST.Name = "txtMST";
            this.txtMST.Size = new System.Drawing.Size(300, 20);
            this.txtMST.TabIndex = 3;
            // 
            // lblLic
            // 
            this.lblLic.Location = new System.Drawing.Point(16, 74);
            this.lblLic.Name = "lblLic";
            this.lblLic.Size = new System.Drawing.Size(140, 20);
            this.lblLic.TabIndex = 4;
            this.lblLic.Text = "Bản quyền:";
            // 
            // txtLic
            // 
            this.txtLic.Location = new System.Drawing.Point(160, 72);
            this.txtLic.Name = "txtLic";
            this.txtLic.Size = new System.Drawing.Size(300, 20);
            this.txtLic.TabIndex = 5;
            this.txtLic.Properties.ReadOnly = true;
            // 
            // sbtnDangky
            // 
            this.sbtnDangky.Location = new System.Drawing.Point(230, 126);
            this.sbtnDangky.Name = "sbtnDangky";
            this.sbtnDangky.Size = new System.Drawing.Size(110, 30);
            this.sbtnDangky.TabIndex = 6;
            this.sbtnDangky.Text = "&Đăng ký";
            this.sbtnDangky.Click += new System.EventHandler(this.sbtnDangky_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(350, 126);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 7;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmSYS_First
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 180);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnDangky);
            this.Controls.Add(this.txtLic);
            this.Controls.Add(this.lblLic);
            this.Controls.Add(this.txtMST);
            this.Controls.Add(this.lblMST);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.lblTen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSYS_First";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng ký bản quyền";
            this.Load += new System.EventHandler(this.frmSYS_First_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtLic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTen;
        private DevExpress.XtraEditors.TextEdit txtTen;
        private DevExpress.XtraEditors.LabelControl lblMST;
        private DevExpress.XtraEditors.TextEdit txtMST;
        private DevExpress.XtraEditors.LabelControl lblLic;
        private DevExpress.XtraEditors.TextEdit txtLic;
        private DevExpress.XtraEditors.SimpleButton sbtnDangky;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
