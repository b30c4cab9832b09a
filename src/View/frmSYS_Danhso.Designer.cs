namespace MIVAVEL.View
{
    partial class frmSYS_Danhso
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
            this.lblTuThang = new DevExpress.XtraEditors.LabelControl();
            this.cbTuThang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDenThang = new DevExpress.XtraEditors.LabelControl();
            this.cbDenThang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgKieu = new DevExpress.XtraEditors.RadioGroup();
            this.chkDanhlai = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTuThang
            // 
            this.lblTuThang.Location = new System.Drawing.Point(15, 18);
            this.lblTuThang.Size = new System.Drawing.Size(80, 13);
            this.lblTuThang.Text = "Từ tháng:";
            this.lblTuThang.Name = "lblTuThang";
            // 
            // cbTuThang
            // 
            this.cbTuThang.Location = new System.Drawing.Point(100, 15);
            this.cbTuThang.Size = new System.Drawing.Size(70, 20);
            this.cbTuThang.TabIndex = 0;
            this.cbTuThang.Name = "cbTuThang";
            // 
            // lblDenThang
            // 
            this.lblDenThang.Location = new System.Drawing.Point(190, 18);
            this.lblDenThang.Size = new System.Drawing.Size(80, 13);
            this.lblDenThang.Text = "Đến tháng:";
            this.lblDenThang.Name = "lblDenThang";
            // 
            // cbDenThang
            // 
            this.cbDenThang.Location = new System.Drawing.Point(275, 15);
            this.cbDenThang.Size = new System.Drawing.Size(70, 20);
            this.cbDenThang.TabIndex = 1;
            this.cbDenThang.Name = "cbDenThang";
            // 
            // rgKieu
            // 
            this.rgKieu.Location = new System.Drawing.Point(15, 48);
            this.rgKieu.Size = new System.Drawing.Size(330, 30);
            this.rgKieu.TabIndex = 2;
            this.rgKieu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Nợ"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Có"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Tất cả") });
            this.rgKieu.Name = "rgKieu";
            // 
            // chkDanhlai
            // 
            this.chkDanhlai.Location = new System.Drawing.Point(15, 86);
            this.chkDanhlai.Size = new System.Drawing.Size(330, 19);
            this.chkDanhlai.TabIndex = 3;
            this.chkDanhlai.Properties.Caption = "Đánh lại số từ đầu";
            this.chkDanhlai.Name = "chkDanhlai";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(139, 118);
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 30);
            this.sbtnChapnhan.TabIndex = 4;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(245, 118);
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 30);
            this.sbtnBoqua.TabIndex = 5;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            this.sbtnBoqua.Name = "sbtnBoqua";
            // 
            // frmSYS_Danhso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 162);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.chkDanhlai);
            this.Controls.Add(this.rgKieu);
            this.Controls.Add(this.cbDenThang);
            this.Controls.Add(this.lblDenThang);
            this.Controls.Add(this.cbTuThang);
            this.Controls.Add(this.lblTuThang);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSYS_Danhso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đánh số chứng từ";
            this.Load += new System.EventHandler(this.frmSYS_Danhso_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTuThang;
        private DevExpress.XtraEditors.ComboBoxEdit cbTuThang;
        private DevExpress.XtraEditors.LabelControl lblDenThang;
        private DevExpress.XtraEditors.ComboBoxEdit cbDenThang;
        private DevExpress.XtraEditors.RadioGroup rgKieu;
        private DevExpress.XtraEditors.CheckEdit chkDanhlai;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
