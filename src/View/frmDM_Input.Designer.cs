namespace MIVAVEL.View
{
    partial class frmDM_Input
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
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblMa
            // 
            this.lblMa.Location = new System.Drawing.Point(15, 18);
            this.lblMa.Size = new System.Drawing.Size(100, 13);
            this.lblMa.Text = "Mã";
            this.lblMa.Name = "lblMa";
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(120, 15);
            this.txtMa.Size = new System.Drawing.Size(250, 20);
            this.txtMa.TabIndex = 0;
            this.txtMa.Name = "txtMa";
            // 
            // lblTen
            // 
            this.lblTen.Location = new System.Drawing.Point(15, 48);
            this.lblTen.Size = new System.Drawing.Size(100, 13);
            this.lblTen.Text = "Tên";
            this.lblTen.Name = "lblTen";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(120, 45);
            this.txtTen.Size = new System.Drawing.Size(250, 20);
            this.txtTen.TabIndex = 1;
            this.txtTen.Name = "txtTen";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(164, 85);
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 30);
            this.sbtnChapnhan.TabIndex = 2;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(270, 85);
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 30);
            this.sbtnBoqua.TabIndex = 3;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            this.sbtnBoqua.Name = "sbtnBoqua";
            // 
            // frmDM_Input
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 130);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.txtMa);
            this.Controls.Add(this.lblMa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDM_Input";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đơn vị tính";
            this.AcceptButton = this.sbtnChapnhan;
            this.Load += new System.EventHandler(this.frmDM_Input_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblMa;
        private DevExpress.XtraEditors.TextEdit txtMa;
        private DevExpress.XtraEditors.LabelControl lblTen;
        private DevExpress.XtraEditors.TextEdit txtTen;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
