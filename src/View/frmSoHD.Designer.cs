namespace MIVAVEL.View
{
    partial class frmSoHD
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
            this.lblTuSo = new DevExpress.XtraEditors.LabelControl();
            this.txtTuSo = new DevExpress.XtraEditors.TextEdit();
            this.lblDenSo = new DevExpress.XtraEditors.LabelControl();
            this.txtDenSo = new DevExpress.XtraEditors.TextEdit();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTuSo
            // 
            this.lblTuSo.Location = new System.Drawing.Point(15, 18);
            this.lblTuSo.Size = new System.Drawing.Size(120, 13);
            this.lblTuSo.Text = "Từ số hóa đơn:";
            this.lblTuSo.Name = "lblTuSo";
            // 
            // txtTuSo
            // 
            this.txtTuSo.Location = new System.Drawing.Point(140, 15);
            this.txtTuSo.Size = new System.Drawing.Size(160, 20);
            this.txtTuSo.TabIndex = 0;
            this.txtTuSo.Name = "txtTuSo";
            // 
            // lblDenSo
            // 
            this.lblDenSo.Location = new System.Drawing.Point(15, 48);
            this.lblDenSo.Size = new System.Drawing.Size(120, 13);
            this.lblDenSo.Text = "Đến số hóa đơn:";
            this.lblDenSo.Name = "lblDenSo";
            // 
            // txtDenSo
            // 
            this.txtDenSo.Location = new System.Drawing.Point(140, 45);
            this.txtDenSo.Size = new System.Drawing.Size(160, 20);
            this.txtDenSo.TabIndex = 1;
            this.txtDenSo.Name = "txtDenSo";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(94, 85);
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 30);
            this.sbtnChapnhan.TabIndex = 2;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(200, 85);
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 30);
            this.sbtnBoqua.TabIndex = 3;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            this.sbtnBoqua.Name = "sbtnBoqua";
            // 
            // frmSoHD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 130);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.txtDenSo);
            this.Controls.Add(this.lblDenSo);
            this.Controls.Add(this.txtTuSo);
            this.Controls.Add(this.lblTuSo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSoHD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Số hóa đơn cần đồng bộ";
            this.AcceptButton = this.sbtnChapnhan;
            this.Load += new System.EventHandler(this.frmSoHD_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTuSo;
        private DevExpress.XtraEditors.TextEdit txtTuSo;
        private DevExpress.XtraEditors.LabelControl lblDenSo;
        private DevExpress.XtraEditors.TextEdit txtDenSo;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
