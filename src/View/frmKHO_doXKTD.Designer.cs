namespace MIVAVEL.View
{
    partial class frmKHO_doXKTD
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
            this.pnTop = new DevExpress.XtraEditors.PanelControl();
            this.lblNgay = new DevExpress.XtraEditors.LabelControl();
            this.dtNgay = new DevExpress.XtraEditors.DateEdit();
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDich = new DevExpress.XtraEditors.LabelControl();
            this.lueDich = new DevExpress.XtraEditors.LookUpEdit();
            this.cbLoaiGS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTheoTK = new DevExpress.XtraEditors.CheckEdit();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChapNhan = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNgay
            // 
            this.lblNgay.Location = new System.Drawing.Point(10, 14);
            this.lblNgay.Name = "lblNgay";
            this.lblNgay.Size = new System.Drawing.Size(40, 13);
            this.lblNgay.Text = "Ngày";
            // 
            // dtNgay
            // 
            this.dtNgay.Location = new System.Drawing.Point(56, 10);
            this.dtNgay.Name = "dtNgay";
            this.dtNgay.Size = new System.Drawing.Size(100, 20);
            // 
            // lblTK
            // 
            this.lblTK.Location = new System.Drawing.Point(166, 14);
            this.lblTK.Name = "lblTK";
            this.lblTK.Size = new System.Drawing.Size(91, 13);
            this.lblTK.Text = "Tài khoản kho";
            // 
            // lueTK
            // 
            this.lueTK.Location = new System.Drawing.Point(263, 10);
            this.lueTK.Name = "lueTK";
            this.lueTK.Size = new System.Drawing.Size(200, 20);
            this.lueTK.Properties.NullText = "";
            // 
            // lblDich
            // 
            this.lblDich.Location = new System.Drawing.Point(473, 14);
            this.lblDich.Name = "lblDich";
            this.lblDich.Size = new System.Drawing.Size(84, 13);
            this.lblDich.Text = "TK liên quan";
            // 
            // lueDich
            // 
            this.lueDich.Location = new System.Drawing.Point(563, 10);
            this.lueDich.Name = "lueDich";
            this.lueDich.Size = new System.Drawing.Size(200, 20);
            this.lueDich.Properties.NullText = "";
            // 
            // cbLoaiGS
            // 
            this.cbLoaiGS.Location = new System.Drawing.Point(773, 10);
            this.cbLoaiGS.Name = "cbLoaiGS";
            this.cbLoaiGS.Size = new System.Drawing.Size(110, 20);
            // 
            // chkTheoTK
            // 
            this.chkTheoTK.Location = new System.Drawing.Point(893, 10);
            this.chkTheoTK.Name = "chkTheoTK";
            this.chkTheoTK.Size = new System.Drawing.Size(110, 20);
            this.chkTheoTK.Properties.Caption = "Nhiều dòng";
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lblNgay);
            this.pnTop.Controls.Add(this.dtNgay);
            this.pnTop.Controls.Add(this.lblTK);
            this.pnTop.Controls.Add(this.lueTK);
            this.pnTop.Controls.Add(this.lblDich);
            this.pnTop.Controls.Add(this.lueDich);
            this.pnTop.Controls.Add(this.cbLoaiGS);
            this.pnTop.Controls.Add(this.chkTheoTK);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1060, 44);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(950, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnChapNhan
            // 
            this.sbtnChapNhan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnChapNhan.Location = new System.Drawing.Point(844, 8);
            this.sbtnChapNhan.Name = "sbtnChapNhan";
            this.sbtnChapNhan.Size = new System.Drawing.Size(100, 28);
            this.sbtnChapNhan.Text = "&Chấp nhận";
            this.sbtnChapNhan.Click += new System.EventHandler(this.sbtnChapNhan_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(1060, 44);
            this.pnBottom.Controls.Add(this.sbtnChapNhan);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmKHO_doXKTD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 90);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmKHO_doXKTD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Xuất kho tự động";
            this.Load += new System.EventHandler(this.frmKHO_doXKTD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnTop;
        private DevExpress.XtraEditors.LabelControl lblNgay;
        private DevExpress.XtraEditors.DateEdit dtNgay;
        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblDich;
        private DevExpress.XtraEditors.LookUpEdit lueDich;
        private DevExpress.XtraEditors.ComboBoxEdit cbLoaiGS;
        private DevExpress.XtraEditors.CheckEdit chkTheoTK;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnChapNhan;
    }
}
