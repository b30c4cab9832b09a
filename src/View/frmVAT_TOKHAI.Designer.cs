namespace MIVAVEL.View
{
    partial class frmVAT_TOKHAI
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
            this.gcKy = new DevExpress.XtraEditors.GroupControl();
            this.rgLoaiKy = new DevExpress.XtraEditors.RadioGroup();
            this.lblKy = new DevExpress.XtraEditors.LabelControl();
            this.cboKy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLanKK = new DevExpress.XtraEditors.LabelControl();
            this.txtLanKK = new DevExpress.XtraEditors.TextEdit();
            this.lblThueVL = new DevExpress.XtraEditors.LabelControl();
            this.txtThueVL = new DevExpress.XtraEditors.TextEdit();
            this.lblHoan = new DevExpress.XtraEditors.LabelControl();
            this.txtHoan = new DevExpress.XtraEditors.TextEdit();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.gcKy.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcKy
            // 
            this.gcKy.Location = new System.Drawing.Point(8, 8);
            this.gcKy.Size = new System.Drawing.Size(360, 58);
            this.gcKy.Name = "gcKy";
            this.gcKy.Text = "Kỳ kê khai";
            // 
            // rgLoaiKy
            // 
            this.rgLoaiKy.Location = new System.Drawing.Point(12, 26);
            this.rgLoaiKy.Size = new System.Drawing.Size(150, 24);
            this.rgLoaiKy.Name = "rgLoaiKy";
            this.rgLoaiKy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Tháng"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Quý") });
            this.rgLoaiKy.SelectedIndexChanged += new System.EventHandler(this.rgLoaiKy_SelectedIndexChanged);
            this.gcKy.Controls.Add(this.rgLoaiKy);
            // 
            // lblKy
            // 
            this.lblKy.Location = new System.Drawing.Point(185, 31);
            this.lblKy.Size = new System.Drawing.Size(40, 13);
            this.lblKy.Name = "lblKy";
            this.lblKy.Text = "Kỳ:";
            this.gcKy.Controls.Add(this.lblKy);
            // 
            // cboKy
            // 
            this.cboKy.Location = new System.Drawing.Point(248, 28);
            this.cboKy.Size = new System.Drawing.Size(100, 20);
            this.cboKy.Name = "cboKy";
            this.gcKy.Controls.Add(this.cboKy);
            // 
            // lblLanKK
            // 
            this.lblLanKK.Location = new System.Drawing.Point(16, 80);
            this.lblLanKK.Size = new System.Drawing.Size(200, 13);
            this.lblLanKK.Name = "lblLanKK";
            this.lblLanKK.Text = "Lần khai bổ sung (0 = lần đầu):";
            // 
            // txtLanKK
            // 
            this.txtLanKK.Location = new System.Drawing.Point(248, 77);
            this.txtLanKK.Size = new System.Drawing.Size(120, 20);
            this.txtLanKK.Name = "txtLanKK";
            this.txtLanKK.Text = "0";
            // 
            // lblThueVL
            // 
            this.lblThueVL.Location = new System.Drawing.Point(16, 106);
            this.lblThueVL.Size = new System.Drawing.Size(200, 13);
            this.lblThueVL.Name = "lblThueVL";
            this.lblThueVL.Text = "Thuế GTGT đã nộp vãng lai:";
            // 
            // txtThueVL
            // 
            this.txtThueVL.Location = new System.Drawing.Point(248, 103);
            this.txtThueVL.Size = new System.Drawing.Size(120, 20);
            this.txtThueVL.Name = "txtThueVL";
            this.txtThueVL.Text = "0";
            // 
            // lblHoan
            // 
            this.lblHoan.Location = new System.Drawing.Point(16, 132);
            this.lblHoan.Size = new System.Drawing.Size(200, 13);
            this.lblHoan.Name = "lblHoan";
            this.lblHoan.Text = "Đề nghị hoàn kỳ này:";
            // 
            // txtHoan
            // 
            this.txtHoan.Location = new System.Drawing.Point(248, 129);
            this.txtHoan.Size = new System.Drawing.Size(120, 20);
            this.txtHoan.Name = "txtHoan";
            this.txtHoan.Text = "0";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(380, 14);
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 32);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(380, 52);
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 32);
            this.sbtnBoqua.Name = "sbtnBoqua";
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            // 
            // frmVAT_TOKHAI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 162);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.txtHoan);
            this.Controls.Add(this.lblHoan);
            this.Controls.Add(this.txtThueVL);
            this.Controls.Add(this.lblThueVL);
            this.Controls.Add(this.txtLanKK);
            this.Controls.Add(this.lblLanKK);
            this.Controls.Add(this.gcKy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVAT_TOKHAI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tờ khai thuế";
            this.AcceptButton = this.sbtnChapnhan;
            this.CancelButton = this.sbtnBoqua;
            this.Load += new System.EventHandler(this.frmVAT_TOKHAI_Load);
            this.gcKy.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcKy;
        private DevExpress.XtraEditors.RadioGroup rgLoaiKy;
        private DevExpress.XtraEditors.LabelControl lblKy;
        private DevExpress.XtraEditors.ComboBoxEdit cboKy;
        private DevExpress.XtraEditors.LabelControl lblLanKK;
        private DevExpress.XtraEditors.TextEdit txtLanKK;
        private DevExpress.XtraEditors.LabelControl lblThueVL;
        private DevExpress.XtraEditors.TextEdit txtThueVL;
        private DevExpress.XtraEditors.LabelControl lblHoan;
        private DevExpress.XtraEditors.TextEdit txtHoan;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
