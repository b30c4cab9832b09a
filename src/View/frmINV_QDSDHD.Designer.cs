namespace MIVAVEL.View
{
    partial class frmINV_QDSDHD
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
            this.lblSoQD = new DevExpress.XtraEditors.LabelControl();
            this.txtSoQD = new DevExpress.XtraEditors.TextEdit();
            this.lblNgayQD = new DevExpress.XtraEditors.LabelControl();
            this.deNgayQD = new DevExpress.XtraEditors.DateEdit();
            this.lblTenCTy = new DevExpress.XtraEditors.LabelControl();
            this.txtTenCTy = new DevExpress.XtraEditors.TextEdit();
            this.lblGiamDoc = new DevExpress.XtraEditors.LabelControl();
            this.txtGiamDoc = new DevExpress.XtraEditors.TextEdit();
            this.lblDKKD = new DevExpress.XtraEditors.LabelControl();
            this.txtDKKD = new DevExpress.XtraEditors.TextEdit();
            this.lblBophan = new DevExpress.XtraEditors.LabelControl();
            this.txtBophan = new DevExpress.XtraEditors.TextEdit();
            this.lblNgayAD = new DevExpress.XtraEditors.LabelControl();
            this.deNgayAD = new DevExpress.XtraEditors.DateEdit();
            this.lblNgayHL = new DevExpress.XtraEditors.LabelControl();
            this.deNgayHL = new DevExpress.XtraEditors.DateEdit();
            this.lblCQThue = new DevExpress.XtraEditors.LabelControl();
            this.txtCQThue = new DevExpress.XtraEditors.TextEdit();
            this.sbtnGhi = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoQD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNgayQD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenCTy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiamDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDKKD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBophan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNgayAD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNgayHL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCQThue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSoQD
            // 
            this.lblSoQD.Location = new System.Drawing.Point(16, 18);
            this.lblSoQD.Name = "lblSoQD";
            this.lblSoQD.Size = new System.Drawing.Size(150, 20);
            this.lblSoQD.TabIndex = 0;
            this.lblSoQD.Text = "Số quyết định:";
            // 
            // txtSoQD
            // 
            this.txtSoQD.Location = new System.Drawing.Point(170, 16);
            this.txtSoQD.Name = "txtSoQD";
            this.txtSoQD.Size = new System.Drawing.Size(140, 20);
            this.txtSoQD.TabIndex = 1;
            // 
            // lblNgayQD
            // 
            this.lblNgayQD.Location = new System.Drawing.Point(330, 18);
            this.lblNgayQD.Name = "lblNgayQD";
            this.lblNgayQD.Size = new System.Drawing.Size(80, 20);
            this.lblNgayQD.TabIndex = 2;
            this.lblNgayQD.Text = "Ngày:";
            // 
            // deNgayQD
            // 
            this.deNgayQD.Location = new System.Drawing.Point(420, 16);
            this.deNgayQD.Name = "deNgayQD";
            this.deNgayQD.Size = new System.Drawing.Size(120, 20);
            this.deNgayQD.TabIndex = 3;
            this.deNgayQD.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deNgayQD.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // lblTenCTy
            // 
            this.lblTenCTy.Location = new System.Drawing.Point(16, 46);
            this.lblTenCTy.Name = "lblTenCTy";
            this.lblTenCTy.Size = new System.Drawing.Size(150, 20);
            this.lblTenCTy.TabIndex = 4;
            this.lblTenCTy.Text = "Tên đơn vị:";
            // 
            // txtTenCTy
            // 
            this.txtTenCTy.Location = new System.Drawing.Point(170, 44);
            this.txtTenCTy.Name = "txtTenCTy";
            this.txtTenCTy.Size = new System.Drawing.Size(370, 20);
            this.txtTenCTy.TabIndex = 5;
            // 
            // lblGiamDoc
            // 
            this.lblGiamDoc.Location = new System.Drawing.Point(16, 74);
            this.lblGiamDoc.Name = "lblGiamDoc";
            this.lblGiamDoc.Size = new System.Drawing.Size(150, 20);
            this.lblGiamDoc.TabIndex = 6;
            this.lblGiamDoc.Text = "Giám đốc:";
            // 
            // txtGiamDoc
            // 
            this.txtGiamDoc.Location = new System.Drawing.Point(170, 72);
            this.txtGiamDoc.Name = "txtGiamDoc";
            this.txtGiamDoc.Size = new System.Drawing.Size(370, 20);
            this.txtGiamDoc.TabIndex = 7;
            // 
            // lblDKKD
            // 
            this.lblDKKD.Location = new System.Drawing.Point(16, 102);
            this.lblDKKD.Name = "lblDKKD";
            this.lblDKKD.Size = new System.Drawing.Size(150, 20);
            this.lblDKKD.TabIndex = 8;
            this.lblDKKD.Text = "Đăng ký kinh doanh số:";
            // 
            // txtDKKD
            // 
            this.txtDKKD.Location = new System.Drawing.Point(170, 100);
            this.txtDKKD.Name = "txtDKKD";
            this.txtDKKD.Size = new System.Drawing.Size(370, 20);
            this.txtDKKD.TabIndex = 9;
            // 
            // lblBophan
            // 
            this.lblBophan.Location = new System.Drawing.Point(16, 130);
            this.lblBophan.Name = "lblBophan";
            this.lblBophan.Size = new System.Drawing.Size(150, 20);
            this.lblBophan.TabIndex = 10;
            this.lblBophan.Text = "Bộ phận phụ trách:";
            // 
            // txtBophan
            // 
            this.txtBophan.Location = new System.Drawing.Point(170, 128);
            this.txtBophan.Name = "txtBophan";
            this.txtBophan.Size = new System.Drawing.Size(370, 20);
            this.txtBophan.TabIndex = 11;
            // 
            // lblNgayAD
            // 
            this.lblNgayAD.Location = new System.Drawing.Point(16, 158);
            this.lblNgayAD.Name = "lblNgayAD";
            this.lblNgayAD.Size = new System.Drawing.Size(150, 20);
            this.lblNgayAD.TabIndex = 12;
            this.lblNgayAD.Text = "Áp dụng từ ngày:";
            // 
            // deNgayAD
            // 
            this.deNgayAD.Location = new System.Drawing.Point(170, 156);
            this.deNgayAD.Name = "deNgayAD";
            this.deNgayAD.Size = new System.Drawing.Size(120, 20);
            this.deNgayAD.TabIndex = 13;
            this.deNgayAD.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deNgayAD.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // lblNgayHL
            // 
            this.lblNgayHL.Location = new System.Drawing.Point(300, 158);
            this.lblNgayHL.Name = "lblNgayHL";
            this.lblNgayHL.Size = new System.Drawing.Size(110, 20);
            this.lblNgayHL.TabIndex = 14;
            this.lblNgayHL.Text = "Hiệu lực từ ngày:";
            // 
            // deNgayHL
            // 
            this.deNgayHL.Location = new System.Drawing.Point(420, 156);
            this.deNgayHL.Name = "deNgayHL";
            this.deNgayHL.Size = new System.Drawing.Size(120, 20);
            this.deNgayHL.TabIndex = 15;
            this.deNgayHL.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deNgayHL.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // lblCQThue
            // 
            this.lblCQThue.Location = new System.Drawing.Point(16, 186);
            this.lblCQThue.Name = "lblCQThue";
            this.lblCQThue.Size = new System.Drawing.Size(150, 20);
            this.lblCQThue.TabIndex = 16;
            this.lblCQThue.Text = "Cơ quan thuế:";
            // 
            // txtCQThue
            // 
            this.txtCQThue.Location = new System.Drawing.Point(170, 184);
            this.txtCQThue.Name = "txtCQThue";
            this.txtCQThue.Size = new System.Drawing.Size(370, 20);
            this.txtCQThue.TabIndex = 17;
            // 
            // sbtnGhi
            // 
            this.sbtnGhi.Location = new System.Drawing.Point(218, 280);
            this.sbtnGhi.Name = "sbtnGhi";
            this.sbtnGhi.Size = new System.Drawing.Size(110, 30);
            this.sbtnGhi.TabIndex = 18;
            this.sbtnGhi.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnGhi.Text = "&Ghi lại";
            this.sbtnGhi.Click += new System.EventHandler(this.sbtnGhi_Click);
            // 
            // sbtnIn
            // 
            this.sbtnIn.Location = new System.Drawing.Point(328, 280);
            this.sbtnIn.Name = "sbtnIn";
            this.sbtnIn.Size = new System.Drawing.Size(110, 30);
            this.sbtnIn.TabIndex = 19;
            this.sbtnIn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnIn.Text = "&In";
            this.sbtnIn.Click += new System.EventHandler(this.sbtnIn_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(438, 280);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 20;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmINV_QDSDHD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 330);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnIn);
            this.Controls.Add(this.sbtnGhi);
            this.Controls.Add(this.txtCQThue);
            this.Controls.Add(this.lblCQThue);
            this.Controls.Add(this.deNgayHL);
            this.Controls.Add(this.lblNgayHL);
            this.Controls.Add(this.deNgayAD);
            this.Controls.Add(this.lblNgayAD);
            this.Controls.Add(this.txtBophan);
            this.Controls.Add(this.lblBophan);
            this.Controls.Add(this.txtDKKD);
            this.Controls.Add(this.lblDKKD);
            this.Controls.Add(this.txtGiamDoc);
            this.Controls.Add(this.lblGiamDoc);
            this.Controls.Add(this.txtTenCTy);
            this.Controls.Add(this.lblTenCTy);
            this.Controls.Add(this.deNgayQD);
            this.Controls.Add(this.lblNgayQD);
            this.Controls.Add(this.txtSoQD);
            this.Controls.Add(this.lblSoQD);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmINV_QDSDHD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quyết định sử dụng hóa đơn";
            this.Load += new System.EventHandler(this.frmINV_QDSDHD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCQThue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNgayHL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNgayAD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBophan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDKKD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiamDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTenCTy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNgayQD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoQD.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblSoQD;
        private DevExpress.XtraEditors.TextEdit txtSoQD;
        private DevExpress.XtraEditors.LabelControl lblNgayQD;
        private DevExpress.XtraEditors.DateEdit deNgayQD;
        private DevExpress.XtraEditors.LabelControl lblTenCTy;
        private DevExpress.XtraEditors.TextEdit txtTenCTy;
        private DevExpress.XtraEditors.LabelControl lblGiamDoc;
        private DevExpress.XtraEditors.TextEdit txtGiamDoc;
        private DevExpress.XtraEditors.LabelControl lblDKKD;
        private DevExpress.XtraEditors.TextEdit txtDKKD;
        private DevExpress.XtraEditors.LabelControl lblBophan;
        private DevExpress.XtraEditors.TextEdit txtBophan;
        private DevExpress.XtraEditors.LabelControl lblNgayAD;
        private DevExpress.XtraEditors.DateEdit deNgayAD;
        private DevExpress.XtraEditors.LabelControl lblNgayHL;
        private DevExpress.XtraEditors.DateEdit deNgayHL;
        private DevExpress.XtraEditors.LabelControl lblCQThue;
        private DevExpress.XtraEditors.TextEdit txtCQThue;
        private DevExpress.XtraEditors.SimpleButton sbtnGhi;
        private DevExpress.XtraEditors.SimpleButton sbtnIn;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
