namespace MIVAVEL.View
{
    partial class frmPhieuIn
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
            this.lblSo = new DevExpress.XtraEditors.LabelControl();
            this.txtSo = new DevExpress.XtraEditors.TextEdit();
            this.lblNgay = new DevExpress.XtraEditors.LabelControl();
            this.txtNgay = new DevExpress.XtraEditors.TextEdit();
            this.lblDoituong = new DevExpress.XtraEditors.LabelControl();
            this.txtDoituong = new DevExpress.XtraEditors.TextEdit();
            this.lblDiachi = new DevExpress.XtraEditors.LabelControl();
            this.txtDiachi = new DevExpress.XtraEditors.TextEdit();
            this.lblVeviec = new DevExpress.XtraEditors.LabelControl();
            this.txtVeviec = new DevExpress.XtraEditors.TextEdit();
            this.lblNHang = new DevExpress.XtraEditors.LabelControl();
            this.txtNHang = new DevExpress.XtraEditors.TextEdit();
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.txtTK = new DevExpress.XtraEditors.TextEdit();
            this.lblKemtheo = new DevExpress.XtraEditors.LabelControl();
            this.txtKemtheo = new DevExpress.XtraEditors.TextEdit();
            this.lblTien = new DevExpress.XtraEditors.LabelControl();
            this.txtTien = new DevExpress.XtraEditors.TextEdit();
            this.sbtnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblSo
            // 
            this.lblSo.Location = new System.Drawing.Point(15, 18);
            this.lblSo.Name = "lblSo";
            this.lblSo.Size = new System.Drawing.Size(130, 13);
            this.lblSo.Text = "Số:";
            // 
            // txtSo
            // 
            this.txtSo.Location = new System.Drawing.Point(150, 15);
            this.txtSo.Name = "txtSo";
            this.txtSo.Properties.ReadOnly = true;
            this.txtSo.Size = new System.Drawing.Size(420, 20);
            this.txtSo.TabIndex = 0;
            // 
            // lblNgay
            // 
            this.lblNgay.Location = new System.Drawing.Point(15, 48);
            this.lblNgay.Name = "lblNgay";
            this.lblNgay.Size = new System.Drawing.Size(130, 13);
            this.lblNgay.Text = "Ngày:";
            // 
            // txtNgay
            // 
            this.txtNgay.Location = new System.Drawing.Point(150, 45);
            this.txtNgay.Name = "txtNgay";
            this.txtNgay.Properties.ReadOnly = true;
            this.txtNgay.Size = new System.Drawing.Size(420, 20);
            this.txtNgay.TabIndex = 1;
            // 
            // lblDoituong
            // 
            this.lblDoituong.Location = new System.Drawing.Point(15, 78);
            this.lblDoituong.Name = "lblDoituong";
            this.lblDoituong.Size = new System.Drawing.Size(130, 13);
            this.lblDoituong.Text = "Đối tượng:";
            // 
            // txtDoituong
            // 
            this.txtDoituong.Location = new System.Drawing.Point(150, 75);
            this.txtDoituong.Name = "txtDoituong";
            this.txtDoituong.Size = new System.Drawing.Size(420, 20);
            this.txtDoituong.TabIndex = 2;
            // 
            // lblDiachi
            // 
            this.lblDiachi.Location = new System.Drawing.Point(15, 108);
            this.lblDiachi.Name = "lblDiachi";
            this.lblDiachi.Size = new System.Drawing.Size(130, 13);
            this.lblDiachi.Text = "Địa chỉ:";
            // 
            // txtDiachi
            // 
            this.txtDiachi.Location = new System.Drawing.Point(150, 105);
            this.txtDiachi.Name = "txtDiachi";
            this.txtDiachi.Size = new System.Drawing.Size(420, 20);
            this.txtDiachi.TabIndex = 3;
            // 
            // lblVeviec
            // 
            this.lblVeviec.Location = new System.Drawing.Point(15, 138);
            this.lblVeviec.Name = "lblVeviec";
            this.lblVeviec.Size = new System.Drawing.Size(130, 13);
            this.lblVeviec.Text = "Lý do:";
            // 
            // txtVeviec
            // 
            this.txtVeviec.Location = new System.Drawing.Point(150, 135);
            this.txtVeviec.Name = "txtVeviec";
            this.txtVeviec.Size = new System.Drawing.Size(420, 20);
            this.txtVeviec.TabIndex = 4;
            // 
            // lblNHang
            // 
            this.lblNHang.Location = new System.Drawing.Point(15, 168);
            this.lblNHang.Name = "lblNHang";
            this.lblNHang.Size = new System.Drawing.Size(130, 13);
            this.lblNHang.Text = "Ngân hàng:";
            // 
            // txtNHang
            // 
            this.txtNHang.Location = new System.Drawing.Point(150, 165);
            this.txtNHang.Name = "txtNHang";
            this.txtNHang.Size = new System.Drawing.Size(420, 20);
            this.txtNHang.TabIndex = 5;
            // 
            // lblTK
            // 
            this.lblTK.Location = new System.Drawing.Point(15, 198);
            this.lblTK.Name = "lblTK";
            this.lblTK.Size = new System.Drawing.Size(130, 13);
            this.lblTK.Text = "Số tài khoản:";
            // 
            // txtTK
            // 
            this.txtTK.Location = new System.Drawing.Point(150, 195);
            this.txtTK.Name = "txtTK";
            this.txtTK.Size = new System.Drawing.Size(420, 20);
            this.txtTK.TabIndex = 6;
            // 
            // lblKemtheo
            // 
            this.lblKemtheo.Location = new System.Drawing.Point(15, 228);
            this.lblKemtheo.Name = "lblKemtheo";
            this.lblKemtheo.Size = new System.Drawing.Size(130, 13);
            this.lblKemtheo.Text = "Kèm theo:";
            // 
            // txtKemtheo
            // 
            this.txtKemtheo.Location = new System.Drawing.Point(150, 225);
            this.txtKemtheo.Name = "txtKemtheo";
            this.txtKemtheo.Size = new System.Drawing.Size(420, 20);
            this.txtKemtheo.TabIndex = 7;
            // 
            // lblTien
            // 
            this.lblTien.Location = new System.Drawing.Point(15, 258);
            this.lblTien.Name = "lblTien";
            this.lblTien.Size = new System.Drawing.Size(130, 13);
            this.lblTien.Text = "Số tiền:";
            // 
            // txtTien
            // 
            this.txtTien.Location = new System.Drawing.Point(150, 255);
            this.txtTien.Name = "txtTien";
            this.txtTien.Properties.ReadOnly = true;
            this.txtTien.Size = new System.Drawing.Size(420, 20);
            this.txtTien.TabIndex = 8;
            // 
            // sbtnIn
            // 
            this.sbtnIn.Location = new System.Drawing.Point(360, 295);
            this.sbtnIn.Name = "sbtnIn";
            this.sbtnIn.Size = new System.Drawing.Size(100, 30);
            this.sbtnIn.TabIndex = 9;
            this.sbtnIn.Text = "&In";
            this.sbtnIn.Click += new System.EventHandler(this.sbtnIn_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(470, 295);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 30);
            this.sbtnThoat.TabIndex = 10;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmPhieuIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 340);
            this.Controls.Add(this.lblSo);
            this.Controls.Add(this.txtSo);
            this.Controls.Add(this.lblNgay);
            this.Controls.Add(this.txtNgay);
            this.Controls.Add(this.lblDoituong);
            this.Controls.Add(this.txtDoituong);
            this.Controls.Add(this.lblDiachi);
            this.Controls.Add(this.txtDiachi);
            this.Controls.Add(this.lblVeviec);
            this.Controls.Add(this.txtVeviec);
            this.Controls.Add(this.lblNHang);
            this.Controls.Add(this.txtNHang);
            this.Controls.Add(this.lblTK);
            this.Controls.Add(this.txtTK);
            this.Controls.Add(this.lblKemtheo);
            this.Controls.Add(this.txtKemtheo);
            this.Controls.Add(this.lblTien);
            this.Controls.Add(this.txtTien);
            this.Controls.Add(this.sbtnIn);
            this.Controls.Add(this.sbtnThoat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPhieuIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "In chứng từ";
            this.Load += new System.EventHandler(this.frmPhieuIn_Load);
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.LabelControl lblSo;
        protected DevExpress.XtraEditors.TextEdit txtSo;
        protected DevExpress.XtraEditors.LabelControl lblNgay;
        protected DevExpress.XtraEditors.TextEdit txtNgay;
        protected DevExpress.XtraEditors.LabelControl lblDoituong;
        protected DevExpress.XtraEditors.TextEdit txtDoituong;
        protected DevExpress.XtraEditors.LabelControl lblDiachi;
        protected DevExpress.XtraEditors.TextEdit txtDiachi;
        protected DevExpress.XtraEditors.LabelControl lblVeviec;
        protected DevExpress.XtraEditors.TextEdit txtVeviec;
        protected DevExpress.XtraEditors.LabelControl lblNHang;
        protected DevExpress.XtraEditors.TextEdit txtNHang;
        protected DevExpress.XtraEditors.LabelControl lblTK;
        protected DevExpress.XtraEditors.TextEdit txtTK;
        protected DevExpress.XtraEditors.LabelControl lblKemtheo;
        protected DevExpress.XtraEditors.TextEdit txtKemtheo;
        protected DevExpress.XtraEditors.LabelControl lblTien;
        protected DevExpress.XtraEditors.TextEdit txtTien;
        protected DevExpress.XtraEditors.SimpleButton sbtnIn;
        protected DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
