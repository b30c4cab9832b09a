namespace MIVAVEL.View
{
    partial class frmSOCAITK_GOC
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
            this.lblTuNgay = new DevExpress.XtraEditors.LabelControl();
            this.deTungay = new DevExpress.XtraEditors.DateEdit();
            this.lblDenNgay = new DevExpress.XtraEditors.LabelControl();
            this.deDenngay = new DevExpress.XtraEditors.DateEdit();
            this.gcTK = new DevExpress.XtraEditors.GroupControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.gcKy.SuspendLayout();
            this.gcTK.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcKy
            // 
            this.gcKy.Location = new System.Drawing.Point(8, 8);
            this.gcKy.Size = new System.Drawing.Size(360, 58);
            this.gcKy.Name = "gcKy";
            this.gcKy.Text = "Kỳ báo cáo";
            // 
            // lblTuNgay
            // 
            this.lblTuNgay.Location = new System.Drawing.Point(12, 31);
            this.lblTuNgay.Size = new System.Drawing.Size(55, 13);
            this.lblTuNgay.Name = "lblTuNgay";
            this.lblTuNgay.Text = "Từ ngày:";
            this.gcKy.Controls.Add(this.lblTuNgay);
            // 
            // deTungay
            // 
            this.deTungay.Location = new System.Drawing.Point(70, 28);
            this.deTungay.Size = new System.Drawing.Size(100, 20);
            this.deTungay.Name = "deTungay";
            this.gcKy.Controls.Add(this.deTungay);
            // 
            // lblDenNgay
            // 
            this.lblDenNgay.Location = new System.Drawing.Point(185, 31);
            this.lblDenNgay.Size = new System.Drawing.Size(60, 13);
            this.lblDenNgay.Name = "lblDenNgay";
            this.lblDenNgay.Text = "Đến ngày:";
            this.gcKy.Controls.Add(this.lblDenNgay);
            // 
            // deDenngay
            // 
            this.deDenngay.Location = new System.Drawing.Point(248, 28);
            this.deDenngay.Size = new System.Drawing.Size(100, 20);
            this.deDenngay.Name = "deDenngay";
            this.gcKy.Controls.Add(this.deDenngay);
            // 
            // gcTK
            // 
            this.gcTK.Location = new System.Drawing.Point(8, 72);
            this.gcTK.Size = new System.Drawing.Size(360, 58);
            this.gcTK.Name = "gcTK";
            this.gcTK.Text = "Chọn tài khoản";
            // 
            // lueTK
            // 
            this.lueTK.Location = new System.Drawing.Point(12, 28);
            this.lueTK.Size = new System.Drawing.Size(336, 20);
            this.lueTK.Name = "lueTK";
            this.gcTK.Controls.Add(this.lueTK);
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
            // frmSOCAITK_GOC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 138);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.gcTK);
            this.Controls.Add(this.gcKy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSOCAITK_GOC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sổ tổng hợp chi tiết tài khoản";
            this.AcceptButton = this.sbtnChapnhan;
            this.CancelButton = this.sbtnBoqua;
            this.Load += new System.EventHandler(this.frmSOCAITK_GOC_Load);
            this.gcKy.ResumeLayout(false);
            this.gcTK.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcKy;
        private DevExpress.XtraEditors.LabelControl lblTuNgay;
        private DevExpress.XtraEditors.DateEdit deTungay;
        private DevExpress.XtraEditors.LabelControl lblDenNgay;
        private DevExpress.XtraEditors.DateEdit deDenngay;
        private DevExpress.XtraEditors.GroupControl gcTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
