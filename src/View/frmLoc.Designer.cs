namespace MIVAVEL.View
{
    partial class frmLoc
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
            this.lblNoidung = new DevExpress.XtraEditors.LabelControl();
            this.txtNoidung = new DevExpress.XtraEditors.TextEdit();
            this.lblSoCT = new DevExpress.XtraEditors.LabelControl();
            this.txtSoCT = new DevExpress.XtraEditors.TextEdit();
            this.lblTKNo = new DevExpress.XtraEditors.LabelControl();
            this.txtTKNo = new DevExpress.XtraEditors.TextEdit();
            this.lblTKCo = new DevExpress.XtraEditors.LabelControl();
            this.txtTKCo = new DevExpress.XtraEditors.TextEdit();
            this.lblTien = new DevExpress.XtraEditors.LabelControl();
            this.txtTuTien = new DevExpress.XtraEditors.TextEdit();
            this.lblDen = new DevExpress.XtraEditors.LabelControl();
            this.txtDenTien = new DevExpress.XtraEditors.TextEdit();
            this.lblDoituong = new DevExpress.XtraEditors.LabelControl();
            this.txtDoituong = new DevExpress.XtraEditors.TextEdit();
            this.sbtnLoc = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoLoc = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblNoidung
            // 
            this.lblNoidung.Location = new System.Drawing.Point(15, 18);
            this.lblNoidung.Size = new System.Drawing.Size(110, 13);
            this.lblNoidung.Text = "Nội dung";
            this.lblNoidung.Name = "lblNoidung";
            // 
            // txtNoidung
            // 
            this.txtNoidung.Location = new System.Drawing.Point(130, 15);
            this.txtNoidung.Size = new System.Drawing.Size(320, 20);
            this.txtNoidung.TabIndex = 0;
            this.txtNoidung.Name = "txtNoidung";
            // 
            // lblSoCT
            // 
            this.lblSoCT.Location = new System.Drawing.Point(15, 48);
            this.lblSoCT.Size = new System.Drawing.Size(110, 13);
            this.lblSoCT.Text = "Số chứng từ";
            this.lblSoCT.Name = "lblSoCT";
            // 
            // txtSoCT
            // 
            this.txtSoCT.Location = new System.Drawing.Point(130, 45);
            this.txtSoCT.Size = new System.Drawing.Size(320, 20);
            this.txtSoCT.TabIndex = 1;
            this.txtSoCT.Name = "txtSoCT";
            // 
            // lblTKNo
            // 
            this.lblTKNo.Location = new System.Drawing.Point(15, 78);
            this.lblTKNo.Size = new System.Drawing.Size(110, 13);
            this.lblTKNo.Text = "TK Nợ";
            this.lblTKNo.Name = "lblTKNo";
            // 
            // txtTKNo
            // 
            this.txtTKNo.Location = new System.Drawing.Point(130, 75);
            this.txtTKNo.Size = new System.Drawing.Size(320, 20);
            this.txtTKNo.TabIndex = 2;
            this.txtTKNo.Name = "txtTKNo";
            // 
            // lblTKCo
            // 
            this.lblTKCo.Location = new System.Drawing.Point(15, 108);
            this.lblTKCo.Size = new System.Drawing.Size(110, 13);
            this.lblTKCo.Text = "TK Có";
            this.lblTKCo.Name = "lblTKCo";
            // 
            // txtTKCo
            // 
            this.txtTKCo.Location = new System.Drawing.Point(130, 105);
            this.txtTKCo.Size = new System.Drawing.Size(320, 20);
            this.txtTKCo.TabIndex = 3;
            this.txtTKCo.Name = "txtTKCo";
            // 
            // lblTien
            // 
            this.lblTien.Location = new System.Drawing.Point(15, 138);
            this.lblTien.Size = new System.Drawing.Size(110, 13);
            this.lblTien.Text = "Số tiền";
            this.lblTien.Name = "lblTien";
            // 
            // txtTuTien
            // 
            this.txtTuTien.Location = new System.Drawing.Point(130, 135);
            this.txtTuTien.Size = new System.Drawing.Size(150, 20);
            this.txtTuTien.TabIndex = 4;
            this.txtTuTien.Name = "txtTuTien";
            // 
            // lblDen
            // 
            this.lblDen.Location = new System.Drawing.Point(288, 138);
            this.lblDen.Size = new System.Drawing.Size(10, 13);
            this.lblDen.Text = "-";
            this.lblDen.Name = "lblDen";
            // 
            // txtDenTien
            // 
            this.txtDenTien.Location = new System.Drawing.Point(300, 135);
            this.txtDenTien.Size = new System.Drawing.Size(150, 20);
            this.txtDenTien.TabIndex = 5;
            this.txtDenTien.Name = "txtDenTien";
            // 
            // lblDoituong
            // 
            this.lblDoituong.Location = new System.Drawing.Point(15, 168);
            this.lblDoituong.Size = new System.Drawing.Size(110, 13);
            this.lblDoituong.Text = "Tên đối tượng";
            this.lblDoituong.Name = "lblDoituong";
            // 
            // txtDoituong
            // 
            this.txtDoituong.Location = new System.Drawing.Point(130, 165);
            this.txtDoituong.Size = new System.Drawing.Size(320, 20);
            this.txtDoituong.TabIndex = 6;
            this.txtDoituong.Name = "txtDoituong";
            // 
            // sbtnLoc
            // 
            this.sbtnLoc.Location = new System.Drawing.Point(130, 205);
            this.sbtnLoc.Size = new System.Drawing.Size(100, 30);
            this.sbtnLoc.TabIndex = 7;
            this.sbtnLoc.Text = "&Lọc";
            this.sbtnLoc.Click += new System.EventHandler(this.sbtnLoc_Click);
            this.sbtnLoc.Name = "sbtnLoc";
            // 
            // sbtnBoLoc
            // 
            this.sbtnBoLoc.Location = new System.Drawing.Point(240, 205);
            this.sbtnBoLoc.Size = new System.Drawing.Size(100, 30);
            this.sbtnBoLoc.TabIndex = 8;
            this.sbtnBoLoc.Text = "&Bỏ lọc";
            this.sbtnBoLoc.Click += new System.EventHandler(this.sbtnBoLoc_Click);
            this.sbtnBoLoc.Name = "sbtnBoLoc";
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(350, 205);
            this.sbtnThoat.Size = new System.Drawing.Size(100, 30);
            this.sbtnThoat.TabIndex = 9;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            this.sbtnThoat.Name = "sbtnThoat";
            // 
            // frmLoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 250);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnBoLoc);
            this.Controls.Add(this.sbtnLoc);
            this.Controls.Add(this.txtDoituong);
            this.Controls.Add(this.lblDoituong);
            this.Controls.Add(this.txtDenTien);
            this.Controls.Add(this.lblDen);
            this.Controls.Add(this.txtTuTien);
            this.Controls.Add(this.lblTien);
            this.Controls.Add(this.txtTKCo);
            this.Controls.Add(this.lblTKCo);
            this.Controls.Add(this.txtTKNo);
            this.Controls.Add(this.lblTKNo);
            this.Controls.Add(this.txtSoCT);
            this.Controls.Add(this.lblSoCT);
            this.Controls.Add(this.txtNoidung);
            this.Controls.Add(this.lblNoidung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lọc dữ liệu";
            this.AcceptButton = this.sbtnLoc;
            this.Load += new System.EventHandler(this.frmLoc_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblNoidung;
        private DevExpress.XtraEditors.TextEdit txtNoidung;
        private DevExpress.XtraEditors.LabelControl lblSoCT;
        private DevExpress.XtraEditors.TextEdit txtSoCT;
        private DevExpress.XtraEditors.LabelControl lblTKNo;
        private DevExpress.XtraEditors.TextEdit txtTKNo;
        private DevExpress.XtraEditors.LabelControl lblTKCo;
        private DevExpress.XtraEditors.TextEdit txtTKCo;
        private DevExpress.XtraEditors.LabelControl lblTien;
        private DevExpress.XtraEditors.TextEdit txtTuTien;
        private DevExpress.XtraEditors.LabelControl lblDen;
        private DevExpress.XtraEditors.TextEdit txtDenTien;
        private DevExpress.XtraEditors.LabelControl lblDoituong;
        private DevExpress.XtraEditors.TextEdit txtDoituong;
        private DevExpress.XtraEditors.SimpleButton sbtnLoc;
        private DevExpress.XtraEditors.SimpleButton sbtnBoLoc;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
