namespace MIVAVEL.View
{
    partial class frmAddCCDC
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
            this.lblDVT = new DevExpress.XtraEditors.LabelControl();
            this.txtDVT = new DevExpress.XtraEditors.TextEdit();
            this.lblTyle = new DevExpress.XtraEditors.LabelControl();
            this.txtTyle = new DevExpress.XtraEditors.TextEdit();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblMa
            // 
            this.lblMa.Location = new System.Drawing.Point(15, 18);
            this.lblMa.Size = new System.Drawing.Size(120, 13);
            this.lblMa.Text = "Mã công cụ";
            this.lblMa.Name = "lblMa";
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(140, 15);
            this.txtMa.Size = new System.Drawing.Size(280, 20);
            this.txtMa.TabIndex = 0;
            this.txtMa.Name = "txtMa";
            // 
            // lblTen
            // 
            this.lblTen.Location = new System.Drawing.Point(15, 48);
            this.lblTen.Size = new System.Drawing.Size(120, 13);
            this.lblTen.Text = "Tên công cụ - dụng cụ";
            this.lblTen.Name = "lblTen";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(140, 45);
            this.txtTen.Size = new System.Drawing.Size(280, 20);
            this.txtTen.TabIndex = 1;
            this.txtTen.Name = "txtTen";
            // 
            // lblDVT
            // 
            this.lblDVT.Location = new System.Drawing.Point(15, 78);
            this.lblDVT.Size = new System.Drawing.Size(120, 13);
            this.lblDVT.Text = "Đơn vị tính";
            this.lblDVT.Name = "lblDVT";
            // 
            // txtDVT
            // 
            this.txtDVT.Location = new System.Drawing.Point(140, 75);
            this.txtDVT.Size = new System.Drawing.Size(280, 20);
            this.txtDVT.TabIndex = 2;
            this.txtDVT.Name = "txtDVT";
            // 
            // lblTyle
            // 
            this.lblTyle.Location = new System.Drawing.Point(15, 108);
            this.lblTyle.Size = new System.Drawing.Size(120, 13);
            this.lblTyle.Text = "Tỷ lệ %";
            this.lblTyle.Name = "lblTyle";
            // 
            // txtTyle
            // 
            this.txtTyle.Location = new System.Drawing.Point(140, 105);
            this.txtTyle.Size = new System.Drawing.Size(280, 20);
            this.txtTyle.TabIndex = 3;
            this.txtTyle.Name = "txtTyle";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(214, 145);
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 30);
            this.sbtnChapnhan.TabIndex = 4;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(320, 145);
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 30);
            this.sbtnBoqua.TabIndex = 5;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            this.sbtnBoqua.Name = "sbtnBoqua";
            // 
            // frmAddCCDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 190);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.txtTyle);
            this.Controls.Add(this.lblTyle);
            this.Controls.Add(this.txtDVT);
            this.Controls.Add(this.lblDVT);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.txtMa);
            this.Controls.Add(this.lblMa);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddCCDC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thêm công cụ - dụng cụ";
            this.AcceptButton = this.sbtnChapnhan;
            this.Load += new System.EventHandler(this.frmAddCCDC_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblMa;
        private DevExpress.XtraEditors.TextEdit txtMa;
        private DevExpress.XtraEditors.LabelControl lblTen;
        private DevExpress.XtraEditors.TextEdit txtTen;
        private DevExpress.XtraEditors.LabelControl lblDVT;
        private DevExpress.XtraEditors.TextEdit txtDVT;
        private DevExpress.XtraEditors.LabelControl lblTyle;
        private DevExpress.XtraEditors.TextEdit txtTyle;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
