namespace MIVAVEL.View
{
    partial class frmSYS_DinhDang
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
            this.lblDongia = new DevExpress.XtraEditors.LabelControl();
            this.txtDongia = new DevExpress.XtraEditors.TextEdit();
            this.lblMauDongia = new DevExpress.XtraEditors.LabelControl();
            this.lblSoluong = new DevExpress.XtraEditors.LabelControl();
            this.txtSoluong = new DevExpress.XtraEditors.TextEdit();
            this.lblMauSoluong = new DevExpress.XtraEditors.LabelControl();
            this.lblThanhtien = new DevExpress.XtraEditors.LabelControl();
            this.txtThanhtien = new DevExpress.XtraEditors.TextEdit();
            this.lblMauThanhtien = new DevExpress.XtraEditors.LabelControl();
            this.lblTyle = new DevExpress.XtraEditors.LabelControl();
            this.txtTyle = new DevExpress.XtraEditors.TextEdit();
            this.lblMauTyle = new DevExpress.XtraEditors.LabelControl();
            this.sbtnGhi = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblDongia
            // 
            this.lblDongia.Location = new System.Drawing.Point(15, 18);
            this.lblDongia.Size = new System.Drawing.Size(100, 13);
            this.lblDongia.Text = "Đơn giá";
            this.lblDongia.Name = "lblDongia";
            // 
            // txtDongia
            // 
            this.txtDongia.Location = new System.Drawing.Point(120, 15);
            this.txtDongia.Size = new System.Drawing.Size(150, 20);
            this.txtDongia.TabIndex = 0;
            this.txtDongia.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            this.txtDongia.Name = "txtDongia";
            // 
            // lblMauDongia
            // 
            this.lblMauDongia.Location = new System.Drawing.Point(280, 18);
            this.lblMauDongia.Size = new System.Drawing.Size(150, 13);
            this.lblMauDongia.Text = "";
            this.lblMauDongia.Name = "lblMauDongia";
            // 
            // lblSoluong
            // 
            this.lblSoluong.Location = new System.Drawing.Point(15, 48);
            this.lblSoluong.Size = new System.Drawing.Size(100, 13);
            this.lblSoluong.Text = "Số lượng";
            this.lblSoluong.Name = "lblSoluong";
            // 
            // txtSoluong
            // 
            this.txtSoluong.Location = new System.Drawing.Point(120, 45);
            this.txtSoluong.Size = new System.Drawing.Size(150, 20);
            this.txtSoluong.TabIndex = 1;
            this.txtSoluong.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            this.txtSoluong.Name = "txtSoluong";
            // 
            // lblMauSoluong
            // 
            this.lblMauSoluong.Location = new System.Drawing.Point(280, 48);
            this.lblMauSoluong.Size = new System.Drawing.Size(150, 13);
            this.lblMauSoluong.Text = "";
            this.lblMauSoluong.Name = "lblMauSoluong";
            // 
            // lblThanhtien
            // 
            this.lblThanhtien.Location = new System.Drawing.Point(15, 78);
            this.lblThanhtien.Size = new System.Drawing.Size(100, 13);
            this.lblThanhtien.Text = "Thành tiền";
            this.lblThanhtien.Name = "lblThanhtien";
            // 
            // txtThanhtien
            // 
            this.txtThanhtien.Location = new System.Drawing.Point(120, 75);
            this.txtThanhtien.Size = new System.Drawing.Size(150, 20);
            this.txtThanhtien.TabIndex = 2;
            this.txtThanhtien.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            this.txtThanhtien.Name = "txtThanhtien";
            // 
            // lblMauThanhtien
            // 
            this.lblMauThanhtien.Location = new System.Drawing.Point(280, 78);
            this.lblMauThanhtien.Size = new System.Drawing.Size(150, 13);
            this.lblMauThanhtien.Text = "";
            this.lblMauThanhtien.Name = "lblMauThanhtien";
            // 
            // lblTyle
            // 
            this.lblTyle.Location = new System.Drawing.Point(15, 108);
            this.lblTyle.Size = new System.Drawing.Size(100, 13);
            this.lblTyle.Text = "Tỷ lệ %";
            this.lblTyle.Name = "lblTyle";
            // 
            // txtTyle
            // 
            this.txtTyle.Location = new System.Drawing.Point(120, 105);
            this.txtTyle.Size = new System.Drawing.Size(150, 20);
            this.txtTyle.TabIndex = 3;
            this.txtTyle.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            this.txtTyle.Name = "txtTyle";
            // 
            // lblMauTyle
            // 
            this.lblMauTyle.Location = new System.Drawing.Point(280, 108);
            this.lblMauTyle.Size = new System.Drawing.Size(150, 13);
            this.lblMauTyle.Text = "";
            this.lblMauTyle.Name = "lblMauTyle";
            // 
            // sbtnGhi
            // 
            this.sbtnGhi.Location = new System.Drawing.Point(224, 145);
            this.sbtnGhi.Size = new System.Drawing.Size(100, 30);
            this.sbtnGhi.TabIndex = 4;
            this.sbtnGhi.Text = "&Ghi lại";
            this.sbtnGhi.Click += new System.EventHandler(this.sbtnGhi_Click);
            this.sbtnGhi.Name = "sbtnGhi";
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(330, 145);
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 30);
            this.sbtnBoqua.TabIndex = 5;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            this.sbtnBoqua.Name = "sbtnBoqua";
            // 
            // frmSYS_DinhDang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 190);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnGhi);
            this.Controls.Add(this.lblMauTyle);
            this.Controls.Add(this.txtTyle);
            this.Controls.Add(this.lblTyle);
            this.Controls.Add(this.lblMauThanhtien);
            this.Controls.Add(this.txtThanhtien);
            this.Controls.Add(this.lblThanhtien);
            this.Controls.Add(this.lblMauSoluong);
            this.Controls.Add(this.txtSoluong);
            this.Controls.Add(this.lblSoluong);
            this.Controls.Add(this.lblMauDongia);
            this.Controls.Add(this.txtDongia);
            this.Controls.Add(this.lblDongia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSYS_DinhDang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Định dạng số";
            this.AcceptButton = this.sbtnGhi;
            this.Load += new System.EventHandler(this.frmSYS_DinhDang_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblDongia;
        private DevExpress.XtraEditors.TextEdit txtDongia;
        private DevExpress.XtraEditors.LabelControl lblMauDongia;
        private DevExpress.XtraEditors.LabelControl lblSoluong;
        private DevExpress.XtraEditors.TextEdit txtSoluong;
        private DevExpress.XtraEditors.LabelControl lblMauSoluong;
        private DevExpress.XtraEditors.LabelControl lblThanhtien;
        private DevExpress.XtraEditors.TextEdit txtThanhtien;
        private DevExpress.XtraEditors.LabelControl lblMauThanhtien;
        private DevExpress.XtraEditors.LabelControl lblTyle;
        private DevExpress.XtraEditors.TextEdit txtTyle;
        private DevExpress.XtraEditors.LabelControl lblMauTyle;
        private DevExpress.XtraEditors.SimpleButton sbtnGhi;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
