namespace MIVAVEL.View
{
    partial class frmVAT_HTKK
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
            this.gcMau = new DevExpress.XtraEditors.GroupControl();
            this.rgMau = new DevExpress.XtraEditors.RadioGroup();
            this.lblThumuc = new DevExpress.XtraEditors.LabelControl();
            this.txtThumuc = new DevExpress.XtraEditors.TextEdit();
            this.sbtnThumuc = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.gcKy.SuspendLayout();
            this.gcMau.SuspendLayout();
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
            // gcMau
            // 
            this.gcMau.Location = new System.Drawing.Point(8, 72);
            this.gcMau.Size = new System.Drawing.Size(360, 84);
            this.gcMau.Name = "gcMau";
            this.gcMau.Text = "Bảng kê";
            // 
            // rgMau
            // 
            this.rgMau.Location = new System.Drawing.Point(8, 24);
            this.rgMau.Size = new System.Drawing.Size(344, 54);
            this.rgMau.Name = "rgMau";
            this.rgMau.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Bảng kê hóa đơn mua vào (01-2/GTGT)"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Bảng phân bổ thuế GTGT được khấu trừ (01-4A/GTGT)") });
            this.gcMau.Controls.Add(this.rgMau);
            // 
            // lblThumuc
            // 
            this.lblThumuc.Location = new System.Drawing.Point(16, 168);
            this.lblThumuc.Size = new System.Drawing.Size(90, 13);
            this.lblThumuc.Name = "lblThumuc";
            this.lblThumuc.Text = "Thư mục HTKK:";
            // 
            // txtThumuc
            // 
            this.txtThumuc.Location = new System.Drawing.Point(110, 165);
            this.txtThumuc.Size = new System.Drawing.Size(225, 20);
            this.txtThumuc.Name = "txtThumuc";
            // 
            // sbtnThumuc
            // 
            this.sbtnThumuc.Location = new System.Drawing.Point(340, 164);
            this.sbtnThumuc.Size = new System.Drawing.Size(28, 22);
            this.sbtnThumuc.Name = "sbtnThumuc";
            this.sbtnThumuc.Text = "...";
            this.sbtnThumuc.Click += new System.EventHandler(this.sbtnThumuc_Click);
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
            // frmVAT_HTKK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 198);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.sbtnThumuc);
            this.Controls.Add(this.txtThumuc);
            this.Controls.Add(this.lblThumuc);
            this.Controls.Add(this.gcMau);
            this.Controls.Add(this.gcKy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVAT_HTKK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kết xuất dữ liệu sang HTKK";
            this.AcceptButton = this.sbtnChapnhan;
            this.CancelButton = this.sbtnBoqua;
            this.Load += new System.EventHandler(this.frmVAT_HTKK_Load);
            this.gcKy.ResumeLayout(false);
            this.gcMau.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcKy;
        private DevExpress.XtraEditors.RadioGroup rgLoaiKy;
        private DevExpress.XtraEditors.LabelControl lblKy;
        private DevExpress.XtraEditors.ComboBoxEdit cboKy;
        private DevExpress.XtraEditors.GroupControl gcMau;
        private DevExpress.XtraEditors.RadioGroup rgMau;
        private DevExpress.XtraEditors.LabelControl lblThumuc;
        private DevExpress.XtraEditors.TextEdit txtThumuc;
        private DevExpress.XtraEditors.SimpleButton sbtnThumuc;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
