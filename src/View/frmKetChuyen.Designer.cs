namespace MIVAVEL.View
{
    partial class frmKetChuyen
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKetChuyen));
            this.gcKyBaoCao = new DevExpress.XtraEditors.GroupControl();
            this.cbTo = new System.Windows.Forms.ComboBox();
            this.cbFrom = new System.Windows.Forms.ComboBox();
            this.lblDenThang = new DevExpress.XtraEditors.LabelControl();
            this.lblTuThang = new DevExpress.XtraEditors.LabelControl();
            this.gcTienTrinhXl = new DevExpress.XtraEditors.GroupControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.gcKetChuyenTheo = new DevExpress.XtraEditors.GroupControl();
            this.rgLuachon = new DevExpress.XtraEditors.RadioGroup();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gcKyBaoCao)).BeginInit();
            this.gcKyBaoCao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTienTrinhXl)).BeginInit();
            this.gcTienTrinhXl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKetChuyenTheo)).BeginInit();
            this.gcKetChuyenTheo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgLuachon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcKyBaoCao
            // 
            this.gcKyBaoCao.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcKyBaoCao.AppearanceCaption.Options.UseFont = true;
            this.gcKyBaoCao.Controls.Add(this.cbTo);
            this.gcKyBaoCao.Controls.Add(this.cbFrom);
            this.gcKyBaoCao.Controls.Add(this.lblDenThang);
            this.gcKyBaoCao.Controls.Add(this.lblTuThang);
            this.gcKyBaoCao.Location = new System.Drawing.Point(0, 0);
            this.gcKyBaoCao.Name = "gcKyBaoCao";
            this.gcKyBaoCao.Size = new System.Drawing.Size(422, 53);
            this.gcKyBaoCao.TabIndex = 31;
            this.gcKyBaoCao.Text = "Kỳ báo cáo";
            // 
            // cbTo
            // 
            this.cbTo.DropDownWidth = 87;
            this.cbTo.FormattingEnabled = true;
            this.cbTo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbTo.Location = new System.Drawing.Point(297, 27);
            this.cbTo.Name = "cbTo";
            this.cbTo.Size = new System.Drawing.Size(50, 21);
            this.cbTo.TabIndex = 32;
            this.cbTo.SelectedIndexChanged += new System.EventHandler(this.cbTo_SelectedIndexChanged);
            // 
            // cbFrom
            // 
            this.cbFrom.FormattingEnabled = true;
            this.cbFrom.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cbFrom.Location = new System.Drawing.Point(108, 25);
            this.cbFrom.Name = "cbFrom";
            this.cbFrom.Size = new System.Drawing.Size(50, 21);
            this.cbFrom.TabIndex = 31;
            this.cbFrom.SelectedIndexChanged += new System.EventHandler(this.cbFrom_SelectedIndexChanged);
            // 
            // lblDenThang
            // 
            this.lblDenThang.Location = new System.Drawing.Point(231, 31);
            this.lblDenThang.Name = "lblDenThang";
            this.lblDenThang.Size = new System.Drawing.Size(55, 13);
            this.lblDenThang.TabIndex = 30;
            this.lblDenThang.Text = "Đến tháng:";
            this.lblDenThang.Click += new System.EventHandler(this.lblDenThang_Click);
            // 
            // lblTuThang
            // 
            this.lblTuThang.Location = new System.Drawing.Point(51, 28);
            this.lblTuThang.Name = "lblTuThang";
            this.lblTuThang.Size = new System.Drawing.Size(48, 13);
            this.lblTuThang.TabIndex = 28;
            this.lblTuThang.Text = "Từ tháng:";
            // 
            // gcTienTrinhXl
            // 
            this.gcTienTrinhXl.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTienTrinhXl.AppearanceCaption.Options.UseFont = true;
            this.gcTienTrinhXl.Controls.Add(this.marqueeProgressBarControl1);
            this.gcTienTrinhXl.Location = new System.Drawing.Point(0, 137);
            this.gcTienTrinhXl.Name = "gcTienTrinhXl";
            this.gcTienTrinhXl.Size = new System.Drawing.Size(422, 48);
            this.gcTienTrinhXl.TabIndex = 33;
            this.gcTienTrinhXl.Text = "Tiến trình xử lý";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(2, 22);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.Stopped = true;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(418, 24);
            this.marqueeProgressBarControl1.TabIndex = 1;
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.ImageIndex = 3;
            this.sbtnBoqua.ImageList = this.imageCollection1;
            this.sbtnBoqua.Location = new System.Drawing.Point(444, 58);
            this.sbtnBoqua.Name = "sbtnBoqua";
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 40);
            this.sbtnBoqua.TabIndex = 36;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(2, "deletered.png");
            this.imageCollection1.Images.SetKeyName(3, "exit.png");
            this.imageCollection1.Images.SetKeyName(4, "provider_small.png");
            this.imageCollection1.Images.SetKeyName(5, "Search-green-32.png");
            this.imageCollection1.Images.SetKeyName(6, "vista_icons_07.png");
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.ImageIndex = 1;
            this.sbtnChapnhan.ImageList = this.imageCollection1;
            this.sbtnChapnhan.Location = new System.Drawing.Point(444, 12);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 40);
            this.sbtnChapnhan.TabIndex = 35;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            // 
            // gcKetChuyenTheo
            // 
            this.gcKetChuyenTheo.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcKetChuyenTheo.AppearanceCaption.Options.UseFont = true;
            this.gcKetChuyenTheo.Controls.Add(this.rgLuachon);
            this.gcKetChuyenTheo.Location = new System.Drawing.Point(0, 59);
            this.gcKetChuyenTheo.Name = "gcKetChuyenTheo";
            this.gcKetChuyenTheo.Size = new System.Drawing.Size(422, 59);
            this.gcKetChuyenTheo.TabIndex = 37;
            this.gcKetChuyenTheo.Text = "Kết chuyển theo...";
            // 
            // rgLuachon
            // 
            this.rgLuachon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgLuachon.Location = new System.Drawing.Point(2, 22);
            this.rgLuachon.Name = "rgLuachon";
            this.rgLuachon.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tháng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Quý"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "6 Tháng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Năm")});
            this.rgLuachon.Size = new System.Drawing.Size(418, 35);
            this.rgLuachon.TabIndex = 0;
            this.rgLuachon.SelectedIndexChanged += new System.EventHandler(this.rgLuachon_SelectedIndexChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // frmKetChuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(566, 188);
            this.Controls.Add(this.gcKetChuyenTheo);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.gcTienTrinhXl);
            this.Controls.Add(this.gcKyBaoCao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKetChuyen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kết chuyển";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKetChuyen_FormClosing);
            this.Load += new System.EventHandler(this.frmKetChuyen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcKyBaoCao)).EndInit();
            this.gcKyBaoCao.ResumeLayout(false);
            this.gcKyBaoCao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTienTrinhXl)).EndInit();
            this.gcTienTrinhXl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKetChuyenTheo)).EndInit();
            this.gcKetChuyenTheo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgLuachon.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gcKyBaoCao;
        private DevExpress.XtraEditors.LabelControl lblDenThang;
        private DevExpress.XtraEditors.LabelControl lblTuThang;
        private DevExpress.XtraEditors.GroupControl gcTienTrinhXl;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.GroupControl gcKetChuyenTheo;
        private System.Windows.Forms.ComboBox cbTo;
        private System.Windows.Forms.ComboBox cbFrom;
        private DevExpress.XtraEditors.RadioGroup rgLuachon;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
