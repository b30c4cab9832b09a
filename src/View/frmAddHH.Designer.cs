namespace MIVAVEL.View
{
    partial class frmAddHH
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
            this.lblNhom = new DevExpress.XtraEditors.LabelControl();
            this.lueNhom = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMa = new DevExpress.XtraEditors.LabelControl();
            this.txtMa = new DevExpress.XtraEditors.TextEdit();
            this.lblTen = new DevExpress.XtraEditors.LabelControl();
            this.txtTen = new DevExpress.XtraEditors.TextEdit();
            this.lblDVT = new DevExpress.XtraEditors.LabelControl();
            this.txtDVT = new DevExpress.XtraEditors.TextEdit();
            this.lblDongia = new DevExpress.XtraEditors.LabelControl();
            this.txtDongia = new DevExpress.XtraEditors.TextEdit();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblNhom
            // 
            this.lblNhom.Location = new System.Drawing.Point(15, 18);
            this.lblNhom.Size = new System.Drawing.Size(100, 13);
            this.lblNhom.Text = "Nhóm:";
            this.lblNhom.Name = "lblNhom";
            // 
            // lueNhom
            // 
            this.lueNhom.Location = new System.Drawing.Point(120, 15);
            this.lueNhom.Size = new System.Drawing.Size(300, 20);
            this.lueNhom.TabIndex = 0;
            this.lueNhom.Name = "lueNhom";
            // 
            // lblMa
            // 
            this.lblMa.Location = new System.Drawing.Point(15, 48);
            this.lblMa.Size = new System.Drawing.Size(100, 13);
            this.lblMa.Text = "Mã vật tư";
            this.lblMa.Name = "lblMa";
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(120, 45);
            this.txtMa.Size = new System.Drawing.Size(300, 20);
            this.txtMa.TabIndex = 1;
            this.txtMa.Name = "txtMa";
            // 
            // lblTen
            // 
            this.lblTen.Location = new System.Drawing.Point(15, 78);
            this.lblTen.Size = new System.Drawing.Size(100, 13);
            this.lblTen.Text = "Tên vật tư";
            this.lblTen.Name = "lblTen";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(120, 75);
            this.txtTen.Size = new System.Drawing.Size(300, 20);
            this.txtTen.TabIndex = 2;
            this.txtTen.Name = "txtTen";
            // 
            // lblDVT
            // 
            this.lblDVT.Location = new System.Drawing.Point(15, 108);
            this.lblDVT.Size = new System.Drawing.Size(100, 13);
            this.lblDVT.Text = "Đơn vị tính";
            this.lblDVT.Name = "lblDVT";
            // 
            // txtDVT
            // 
            this.txtDVT.Location = new System.Drawing.Point(120, 105);
            this.txtDVT.Size = new System.Drawing.Size(300, 20);
            this.txtDVT.TabIndex = 3;
            this.txtDVT.Name = "txtDVT";
            // 
            // lblDongia
            // 
            this.lblDongia.Location = new System.Drawing.Point(15, 138);
            this.lblDongia.Size = new System.Drawing.Size(100, 13);
            this.lblDongia.Text = "Đơn giá";
            this.lblDongia.Name = "lblDongia";
            // 
            // txtDongia
            // 
            this.txtDongia.Location = new System.Drawing.Point(120, 135);
            this.txtDongia.Size = new System.Drawing.Size(300, 20);
            this.txtDongia.TabIndex = 4;
            this.txtDongia.Name = "txtDongia";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(214, 175);
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 30);
            this.sbtnChapnhan.TabIndex = 5;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(320, 175);
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 30);
            this.sbtnBoqua.TabIndex = 6;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            this.sbtnBoqua.Name = "sbtnBoqua";
            // 
            // frmAddHH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 220);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.txtDongia);
            this.Controls.Add(this.lblDongia);
            this.Controls.Add(this.txtDVT);
            this.Controls.Add(this.lblDVT);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.txtMa);
            this.Controls.Add(this.lblMa);
            this.Controls.Add(this.lueNhom);
            this.Controls.Add(this.lblNhom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddHH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thêm hàng hóa";
            this.AcceptButton = this.sbtnChapnhan;
            this.Load += new System.EventHandler(this.frmAddHH_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblNhom;
        private DevExpress.XtraEditors.LookUpEdit lueNhom;
        private DevExpress.XtraEditors.LabelControl lblMa;
        private DevExpress.XtraEditors.TextEdit txtMa;
        private DevExpress.XtraEditors.LabelControl lblTen;
        private DevExpress.XtraEditors.TextEdit txtTen;
        private DevExpress.XtraEditors.LabelControl lblDVT;
        private DevExpress.XtraEditors.TextEdit txtDVT;
        private DevExpress.XtraEditors.LabelControl lblDongia;
        private DevExpress.XtraEditors.TextEdit txtDongia;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
