namespace MIVAVEL.View
{
    partial class frmSYS_Next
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSYS_Next));
            this.gcCSDLCU = new DevExpress.XtraEditors.GroupControl();
            this.txtCSDLcu = new DevExpress.XtraEditors.TextEdit();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.gcCSDLMoi = new DevExpress.XtraEditors.GroupControl();
            this.txtCSDLmoi = new DevExpress.XtraEditors.TextEdit();
            this.gcThaoTac = new DevExpress.XtraEditors.GroupControl();
            this.lblKetThuc = new DevExpress.XtraEditors.LabelControl();
            this.lblTDLNamMoi = new DevExpress.XtraEditors.LabelControl();
            this.lblChuyenCacChiTietTK = new DevExpress.XtraEditors.LabelControl();
            this.lblChuyenSDTK = new DevExpress.XtraEditors.LabelControl();
            this.gcTienTrinh = new DevExpress.XtraEditors.GroupControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.txtDBMoi = new DevExpress.XtraEditors.TextEdit();
            this.chkGiuanam = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCSDLCU)).BeginInit();
            this.gcCSDLCU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCSDLcu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCSDLMoi)).BeginInit();
            this.gcCSDLMoi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCSDLmoi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcThaoTac)).BeginInit();
            this.gcThaoTac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTienTrinh)).BeginInit();
            this.gcTienTrinh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBMoi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiuanam.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCSDLCU
            // 
            this.gcCSDLCU.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcCSDLCU.AppearanceCaption.Options.UseFont = true;
            this.gcCSDLCU.Controls.Add(this.txtCSDLcu);
            this.gcCSDLCU.Location = new System.Drawing.Point(1, 1);
            this.gcCSDLCU.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcCSDLCU.Name = "gcCSDLCU";
            this.gcCSDLCU.Size = new System.Drawing.Size(492, 76);
            this.gcCSDLCU.TabIndex = 0;
            this.gcCSDLCU.Text = "Cơ sở dữ liệu cũ:";
            // 
            // txtCSDLcu
            // 
            this.txtCSDLcu.Location = new System.Drawing.Point(6, 38);
            this.txtCSDLcu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCSDLcu.Name = "txtCSDLcu";
            this.txtCSDLcu.Size = new System.Drawing.Size(478, 22);
            this.txtCSDLcu.TabIndex = 0;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.ImageIndex = 5;
            this.sbtnThoat.ImageList = this.imageCollection1;
            this.sbtnThoat.Location = new System.Drawing.Point(526, 71);
            this.sbtnThoat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(117, 49);
            this.sbtnThoat.TabIndex = 36;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "car-icon.png");
            this.imageCollection1.Images.SetKeyName(2, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(3, "coins.png");
            this.imageCollection1.Images.SetKeyName(4, "deletered.png");
            this.imageCollection1.Images.SetKeyName(5, "exit.png");
            this.imageCollection1.Images.SetKeyName(6, "Numbers-32.png");
            this.imageCollection1.Images.SetKeyName(7, "import-export-icon.png");
            this.imageCollection1.Images.SetKeyName(8, "Search-green-32.png");
            this.imageCollection1.Images.SetKeyName(9, "emblem_money.png");
            this.imageCollection1.Images.SetKeyName(10, "date.png");
            this.imageCollection1.Images.SetKeyName(11, "contract1.png");
            this.imageCollection1.Images.SetKeyName(12, "convert.png");
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.ImageIndex = 2;
            this.sbtnChapnhan.ImageList = this.imageCollection1;
            this.sbtnChapnhan.Location = new System.Drawing.Point(526, 15);
            this.sbtnChapnhan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            this.sbtnChapnhan.Size = new System.Drawing.Size(117, 49);
            this.sbtnChapnhan.TabIndex = 35;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            // 
            // gcCSDLMoi
            // 
            this.gcCSDLMoi.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcCSDLMoi.AppearanceCaption.Options.UseFont = true;
            this.gcCSDLMoi.Controls.Add(this.txtCSDLmoi);
            this.gcCSDLMoi.Location = new System.Drawing.Point(1, 79);
            this.gcCSDLMoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcCSDLMoi.Name = "gcCSDLMoi";
            this.gcCSDLMoi.Size = new System.Drawing.Size(492, 76);
            this.gcCSDLMoi.TabIndex = 37;
            this.gcCSDLMoi.Text = "Cơ sở dữ liệu mới:";
            // 
            // txtCSDLmoi
            // 
            this.txtCSDLmoi.Location = new System.Drawing.Point(6, 38);
            this.txtCSDLmoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCSDLmoi.Name = "txtCSDLmoi";
            this.txtCSDLmoi.Size = new System.Drawing.Size(478, 22);
            this.txtCSDLmoi.TabIndex = 0;
            this.txtCSDLmoi.TextChanged += new System.EventHandler(this.txtCSDLmoi_TextChanged);
            // 
            // gcThaoTac
            // 
            this.gcThaoTac.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcThaoTac.AppearanceCaption.Options.UseFont = true;
            this.gcThaoTac.Controls.Add(this.lblKetThuc);
            this.gcThaoTac.Controls.Add(this.lblTDLNamMoi);
            this.gcThaoTac.Controls.Add(this.lblChuyenCacChiTietTK);
            this.gcThaoTac.Controls.Add(this.lblChuyenSDTK);
            this.gcThaoTac.Location = new System.Drawing.Point(1, 154);
            this.gcThaoTac.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcThaoTac.Name = "gcThaoTac";
            this.gcThaoTac.Size = new System.Drawing.Size(492, 201);
            this.gcThaoTac.TabIndex = 38;
            this.gcThaoTac.Text = "Những thao tác được thực hiện:";
            // 
            // lblKetThuc
            // 
            this.lblKetThuc.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblKetThuc.Appearance.ForeColor = System.Drawing.Color.SlateGray;
            this.lblKetThuc.Enabled = false;
            this.lblKetThuc.Location = new System.Drawing.Point(73, 138);
            this.lblKetThuc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblKetThuc.Name = "lblKetThuc";
            this.lblKetThuc.Size = new System.Drawing.Size(87, 18);
            this.lblKetThuc.TabIndex = 41;
            this.lblKetThuc.Text = "4. Kết thúc.";
            // 
            // lblTDLNamMoi
            // 
            this.lblTDLNamMoi.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblTDLNamMoi.Appearance.ForeColor = System.Drawing.Color.SlateGray;
            this.lblTDLNamMoi.Enabled = false;
            this.lblTDLNamMoi.Location = new System.Drawing.Point(73, 37);
            this.lblTDLNamMoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTDLNamMoi.Name = "lblTDLNamMoi";
            this.lblTDLNamMoi.Size = new System.Drawing.Size(175, 18);
            this.lblTDLNamMoi.TabIndex = 0;
            this.lblTDLNamMoi.Text = "1. Tạo dữ liệu năm mới";
            // 
            // lblChuyenCacChiTietTK
            // 
            this.lblChuyenCacChiTietTK.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblChuyenCacChiTietTK.Appearance.ForeColor = System.Drawing.Color.SlateGray;
            this.lblChuyenCacChiTietTK.Enabled = false;
            this.lblChuyenCacChiTietTK.Location = new System.Drawing.Point(73, 105);
            this.lblChuyenCacChiTietTK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblChuyenCacChiTietTK.Name = "lblChuyenCacChiTietTK";
            this.lblChuyenCacChiTietTK.Size = new System.Drawing.Size(239, 18);
            this.lblChuyenCacChiTietTK.TabIndex = 40;
            this.lblChuyenCacChiTietTK.Text = "3. Chuyển các chi tiết tài khoản.\r\n";
            // 
            // lblChuyenSDTK
            // 
            this.lblChuyenSDTK.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Italic);
            this.lblChuyenSDTK.Appearance.ForeColor = System.Drawing.Color.SlateGray;
            this.lblChuyenSDTK.Enabled = false;
            this.lblChuyenSDTK.Location = new System.Drawing.Point(73, 71);
            this.lblChuyenSDTK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblChuyenSDTK.Name = "lblChuyenSDTK";
            this.lblChuyenSDTK.Size = new System.Drawing.Size(194, 18);
            this.lblChuyenSDTK.TabIndex = 39;
            this.lblChuyenSDTK.Text = "2. Chuyển số dư tài khoản";
            // 
            // gcTienTrinh
            // 
            this.gcTienTrinh.AppearanceCaption.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTienTrinh.AppearanceCaption.Options.UseFont = true;
            this.gcTienTrinh.Controls.Add(this.marqueeProgressBarControl1);
            this.gcTienTrinh.Location = new System.Drawing.Point(1, 357);
            this.gcTienTrinh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcTienTrinh.Name = "gcTienTrinh";
            this.gcTienTrinh.Size = new System.Drawing.Size(492, 70);
            this.gcTienTrinh.TabIndex = 39;
            this.gcTienTrinh.Text = "Tiến trình xử lý";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(7, 32);
            this.marqueeProgressBarControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.Stopped = true;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(477, 22);
            this.marqueeProgressBarControl1.TabIndex = 0;
            // 
            // txtDBMoi
            // 
            this.txtDBMoi.Location = new System.Drawing.Point(728, 178);
            this.txtDBMoi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDBMoi.Name = "txtDBMoi";
            this.txtDBMoi.Size = new System.Drawing.Size(360, 22);
            this.txtDBMoi.TabIndex = 40;
            // 
            // chkGiuanam
            // 
            this.chkGiuanam.Location = new System.Drawing.Point(514, 162);
            this.chkGiuanam.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkGiuanam.Name = "chkGiuanam";
            this.chkGiuanam.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.chkGiuanam.Properties.Appearance.Options.UseFont = true;
            this.chkGiuanam.Properties.Caption = "Chốt số dư";
            this.chkGiuanam.Size = new System.Drawing.Size(142, 23);
            this.chkGiuanam.TabIndex = 48;
            this.chkGiuanam.CheckedChanged += new System.EventHandler(this.chkGiuanam_CheckedChanged);
            // 
            // frmSYS_Next
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 447);
            this.Controls.Add(this.chkGiuanam);
            this.Controls.Add(this.txtDBMoi);
            this.Controls.Add(this.gcTienTrinh);
            this.Controls.Add(this.gcThaoTac);
            this.Controls.Add(this.gcCSDLMoi);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.gcCSDLCU);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSYS_Next";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chuyển số dư sang năm sau";
            this.Load += new System.EventHandler(this.frmNext_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCSDLCU)).EndInit();
            this.gcCSDLCU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCSDLcu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCSDLMoi)).EndInit();
            this.gcCSDLMoi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCSDLmoi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcThaoTac)).EndInit();
            this.gcThaoTac.ResumeLayout(false);
            this.gcThaoTac.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTienTrinh)).EndInit();
            this.gcTienTrinh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBMoi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiuanam.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcCSDLCU;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.TextEdit txtCSDLcu;
        private DevExpress.XtraEditors.GroupControl gcCSDLMoi;
        private DevExpress.XtraEditors.TextEdit txtCSDLmoi;
        private DevExpress.XtraEditors.GroupControl gcThaoTac;
        private DevExpress.XtraEditors.LabelControl lblTDLNamMoi;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblKetThuc;
        private DevExpress.XtraEditors.LabelControl lblChuyenCacChiTietTK;
        private DevExpress.XtraEditors.LabelControl lblChuyenSDTK;
        private DevExpress.XtraEditors.GroupControl gcTienTrinh;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.TextEdit txtDBMoi;
        private DevExpress.XtraEditors.CheckEdit chkGiuanam;
    }
}
