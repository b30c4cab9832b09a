namespace MIVAVEL.View
{
    partial class frmSO_Ky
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
            this.gcLoc = new DevExpress.XtraEditors.GroupControl();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.gcKy.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcKy
            // 
            this.gcKy.Controls.Add(this.lblTuNgay);
            this.gcKy.Controls.Add(this.deTungay);
            this.gcKy.Controls.Add(this.lblDenNgay);
            this.gcKy.Controls.Add(this.deDenngay);
            this.gcKy.Location = new System.Drawing.Point(6, 6);
            this.gcKy.Name = "gcKy";
            this.gcKy.Size = new System.Drawing.Size(420, 58);
            this.gcKy.TabIndex = 0;
            this.gcKy.Text = "Kỳ báo cáo";
            // 
            // lblTuNgay
            // 
            this.lblTuNgay.Location = new System.Drawing.Point(12, 32);
            this.lblTuNgay.Name = "lblTuNgay";
            this.lblTuNgay.Size = new System.Drawing.Size(60, 13);
            this.lblTuNgay.Text = "Từ ngày:";
            // 
            // deTungay
            // 
            this.deTungay.Location = new System.Drawing.Point(80, 29);
            this.deTungay.Name = "deTungay";
            this.deTungay.Size = new System.Drawing.Size(115, 20);
            this.deTungay.TabIndex = 1;
            // 
            // lblDenNgay
            // 
            this.lblDenNgay.Location = new System.Drawing.Point(215, 32);
            this.lblDenNgay.Name = "lblDenNgay";
            this.lblDenNgay.Size = new System.Drawing.Size(60, 13);
            this.lblDenNgay.Text = "Đến ngày:";
            // 
            // deDenngay
            // 
            this.deDenngay.Location = new System.Drawing.Point(285, 29);
            this.deDenngay.Name = "deDenngay";
            this.deDenngay.Size = new System.Drawing.Size(115, 20);
            this.deDenngay.TabIndex = 2;
            // 
            // gcLoc
            // 
            this.gcLoc.Location = new System.Drawing.Point(6, 70);
            this.gcLoc.Name = "gcLoc";
            this.gcLoc.Size = new System.Drawing.Size(420, 60);
            this.gcLoc.TabIndex = 3;
            this.gcLoc.Text = "Điều kiện";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(438, 12);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            this.sbtnChapnhan.Size = new System.Drawing.Size(110, 36);
            this.sbtnChapnhan.TabIndex = 10;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(438, 54);
            this.sbtnBoqua.Name = "sbtnBoqua";
            this.sbtnBoqua.Size = new System.Drawing.Size(110, 36);
            this.sbtnBoqua.TabIndex = 11;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            // 
            // frmSO_Ky
            // 
            this.AcceptButton = this.sbtnChapnhan;
            this.CancelButton = this.sbtnBoqua;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(556, 138);
            this.Controls.Add(this.gcKy);
            this.Controls.Add(this.gcLoc);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.sbtnBoqua);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSO_Ky";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmSO_Ky_Load);
            this.gcKy.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcKy;
        private DevExpress.XtraEditors.LabelControl lblTuNgay;
        protected DevExpress.XtraEditors.DateEdit deTungay;
        private DevExpress.XtraEditors.LabelControl lblDenNgay;
        private DevExpress.XtraEditors.DateEdit deDenngay;
        protected DevExpress.XtraEditors.GroupControl gcLoc;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
