namespace MIVAVEL.View
{
    partial class frmKHO_doGiavon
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
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTu = new DevExpress.XtraEditors.LabelControl();
            this.dtTu = new DevExpress.XtraEditors.DateEdit();
            this.lblDen = new DevExpress.XtraEditors.LabelControl();
            this.dtDen = new DevExpress.XtraEditors.DateEdit();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChapNhan = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTK
            // 
            this.lblTK.Location = new System.Drawing.Point(10, 14);
            this.lblTK.Name = "lblTK";
            this.lblTK.Size = new System.Drawing.Size(91, 13);
            this.lblTK.Text = "Tài khoản kho";
            // 
            // lueTK
            // 
            this.lueTK.Location = new System.Drawing.Point(107, 10);
            this.lueTK.Name = "lueTK";
            this.lueTK.Size = new System.Drawing.Size(240, 20);
            this.lueTK.Properties.NullText = "";
            // 
            // lblTu
            // 
            this.lblTu.Location = new System.Drawing.Point(357, 14);
            this.lblTu.Name = "lblTu";
            this.lblTu.Size = new System.Drawing.Size(49, 13);
            this.lblTu.Text = "Từ ngày";
            // 
            // dtTu
            // 
            this.dtTu.Location = new System.Drawing.Point(412, 10);
            this.dtTu.Name = "dtTu";
            this.dtTu.Size = new System.Drawing.Size(100, 20);
            // 
            // lblDen
            // 
            this.lblDen.Location = new System.Drawing.Point(522, 14);
            this.lblDen.Name = "lblDen";
            this.lblDen.Size = new System.Drawing.Size(56, 13);
            this.lblDen.Text = "Đến ngày";
            // 
            // dtDen
            // 
            this.dtDen.Location = new System.Drawing.Point(584, 10);
            this.dtDen.Name = "dtDen";
            this.dtDen.Size = new System.Drawing.Size(100, 20);
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lblTK);
            this.pnTop.Controls.Add(this.lueTK);
            this.pnTop.Controls.Add(this.lblTu);
            this.pnTop.Controls.Add(this.dtTu);
            this.pnTop.Controls.Add(this.lblDen);
            this.pnTop.Controls.Add(this.dtDen);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(760, 44);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(650, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnChapNhan
            // 
            this.sbtnChapNhan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnChapNhan.Location = new System.Drawing.Point(544, 8);
            this.sbtnChapNhan.Name = "sbtnChapNhan";
            this.sbtnChapNhan.Size = new System.Drawing.Size(100, 28);
            this.sbtnChapNhan.Text = "&Chấp nhận";
            this.sbtnChapNhan.Click += new System.EventHandler(this.sbtnChapNhan_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(760, 44);
            this.pnBottom.Controls.Add(this.sbtnChapNhan);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmKHO_doGiavon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 90);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmKHO_doGiavon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tính giá vốn";
            this.Load += new System.EventHandler(this.frmKHO_doGiavon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.PanelControl pnTop;
        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblTu;
        protected DevExpress.XtraEditors.DateEdit dtTu;
        private DevExpress.XtraEditors.LabelControl lblDen;
        protected DevExpress.XtraEditors.DateEdit dtDen;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnChapNhan;
    }
}
