namespace MIVAVEL.View
{
    partial class frmBaoCaoKQHDSX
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
            this.lblThumuc = new DevExpress.XtraEditors.LabelControl();
            this.txtThumuc = new DevExpress.XtraEditors.TextEdit();
            this.sbtnThumuc = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnHTKK = new DevExpress.XtraEditors.SimpleButton();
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
            // lblThumuc
            // 
            this.lblThumuc.Location = new System.Drawing.Point(16, 80);
            this.lblThumuc.Size = new System.Drawing.Size(90, 13);
            this.lblThumuc.Name = "lblThumuc";
            this.lblThumuc.Text = "Thư mục HTKK:";
            // 
            // txtThumuc
            // 
            this.txtThumuc.Location = new System.Drawing.Point(110, 77);
            this.txtThumuc.Size = new System.Drawing.Size(225, 20);
            this.txtThumuc.Name = "txtThumuc";
            // 
            // sbtnThumuc
            // 
            this.sbtnThumuc.Location = new System.Drawing.Point(340, 76);
            this.sbtnThumuc.Size = new System.Drawing.Size(28, 22);
            this.sbtnThumuc.Name = "sbtnThumuc";
            this.sbtnThumuc.Text = "...";
            this.sbtnThumuc.Click += new System.EventHandler(this.sbtnThumuc_Click);
            // 
            // sbtnHTKK
            // 
            this.sbtnHTKK.Location = new System.Drawing.Point(380, 90);
            this.sbtnHTKK.Size = new System.Drawing.Size(100, 32);
            this.sbtnHTKK.Name = "sbtnHTKK";
            this.sbtnHTKK.Text = "&Kết xuất HTKK";
            this.sbtnHTKK.Click += new System.EventHandler(this.sbtnHTKK_Click);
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
            // frmBaoCaoKQHDSX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 130);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.sbtnHTKK);
            this.Controls.Add(this.sbtnThumuc);
            this.Controls.Add(this.txtThumuc);
            this.Controls.Add(this.lblThumuc);
            this.Controls.Add(this.gcKy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBaoCaoKQHDSX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Báo cáo kết quả hoạt động kinh doanh";
            this.AcceptButton = this.sbtnChapnhan;
            this.CancelButton = this.sbtnBoqua;
            this.Load += new System.EventHandler(this.frmBaoCaoKQHDSX_Load);
            this.gcKy.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcKy;
        private DevExpress.XtraEditors.LabelControl lblTuNgay;
        private DevExpress.XtraEditors.DateEdit deTungay;
        private DevExpress.XtraEditors.LabelControl lblDenNgay;
        private DevExpress.XtraEditors.DateEdit deDenngay;
        private DevExpress.XtraEditors.LabelControl lblThumuc;
        private DevExpress.XtraEditors.TextEdit txtThumuc;
        private DevExpress.XtraEditors.SimpleButton sbtnThumuc;
        private DevExpress.XtraEditors.SimpleButton sbtnHTKK;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
