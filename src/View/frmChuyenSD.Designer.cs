namespace MIVAVEL.View
{
    partial class frmChuyenSD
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
            this.lblNguon = new DevExpress.XtraEditors.LabelControl();
            this.txtNguon = new DevExpress.XtraEditors.TextEdit();
            this.lblDich = new DevExpress.XtraEditors.LabelControl();
            this.lueDich = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTu = new DevExpress.XtraEditors.LabelControl();
            this.deTu = new DevExpress.XtraEditors.DateEdit();
            this.lblDen = new DevExpress.XtraEditors.LabelControl();
            this.deDen = new DevExpress.XtraEditors.DateEdit();
            this.chkTK = new DevExpress.XtraEditors.CheckEdit();
            this.chkCT = new DevExpress.XtraEditors.CheckEdit();
            this.chkCNO = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDich.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCNO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNguon
            // 
            this.lblNguon.Location = new System.Drawing.Point(16, 18);
            this.lblNguon.Name = "lblNguon";
            this.lblNguon.Size = new System.Drawing.Size(120, 20);
            this.lblNguon.TabIndex = 0;
            this.lblNguon.Text = "Dữ liệu nguồn:";
            // 
            // txtNguon
            // 
            this.txtNguon.Location = new System.Drawing.Point(140, 16);
            this.txtNguon.Name = "txtNguon";
            this.txtNguon.Size = new System.Drawing.Size(360, 20);
            this.txtNguon.TabIndex = 1;
            this.txtNguon.Properties.ReadOnly = true;
            // 
            // lblDich
            // 
            this.lblDich.Location = new System.Drawing.Point(16, 46);
            this.lblDich.Name = "lblDich";
            this.lblDich.Size = new System.Drawing.Size(120, 20);
            this.lblDich.TabIndex = 2;
            this.lblDich.Text = "Chuyển sang dữ liệu:";
            // 
            // lueDich
            // 
            this.lueDich.Location = new System.Drawing.Point(140, 44);
            this.lueDich.Name = "lueDich";
            this.lueDich.Size = new System.Drawing.Size(360, 20);
            this.lueDich.TabIndex = 3;
            this.lueDich.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "Tên CSDL", 40),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("des", "Mô tả CSDL", 60)});
            this.lueDich.Properties.DisplayMember = "des";
            this.lueDich.Properties.ValueMember = "name";
            this.lueDich.Properties.NullText = "";
            // 
            // lblTu
            // 
            this.lblTu.Location = new System.Drawing.Point(16, 74);
            this.lblTu.Name = "lblTu";
            this.lblTu.Size = new System.Drawing.Size(120, 20);
            this.lblTu.TabIndex = 4;
            this.lblTu.Text = "Từ ngày:";
            // 
            // deTu
            // 
            this.deTu.Location = new System.Drawing.Point(140, 72);
            this.deTu.Name = "deTu";
            this.deTu.Size = new System.Drawing.Size(120, 20);
            this.deTu.TabIndex = 5;
            this.deTu.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deTu.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // lblDen
            // 
            this.lblDen.Location = new System.Drawing.Point(280, 74);
            this.lblDen.Name = "lblDen";
            this.lblDen.Size = new System.Drawing.Size(80, 20);
            this.lblDen.TabIndex = 6;
            this.lblDen.Text = "Đến ngày:";
            // 
            // deDen
            // 
            this.deDen.Location = new System.Drawing.Point(380, 72);
            this.deDen.Name = "deDen";
            this.deDen.Size = new System.Drawing.Size(120, 20);
            this.deDen.TabIndex = 7;
            this.deDen.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deDen.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // chkTK
            // 
            this.chkTK.Location = new System.Drawing.Point(140, 102);
            this.chkTK.Name = "chkTK";
            this.chkTK.Size = new System.Drawing.Size(360, 20);
            this.chkTK.TabIndex = 8;
            this.chkTK.Text = "Chuyển số dư tài khoản";
            // 
            // chkCT
            // 
            this.chkCT.Location = new System.Drawing.Point(140, 126);
            this.chkCT.Name = "chkCT";
            this.chkCT.Size = new System.Drawing.Size(360, 20);
            this.chkCT.TabIndex = 9;
            this.chkCT.Text = "Chuyển các chi tiết tài khoản";
            // 
            // chkCNO
            // 
            this.chkCNO.Location = new System.Drawing.Point(140, 150);
            this.chkCNO.Name = "chkCNO";
            this.chkCNO.Size = new System.Drawing.Size(360, 20);
            this.chkCNO.TabIndex = 10;
            this.chkCNO.Text = "Chuyển công nợ theo hóa đơn";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(270, 196);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            this.sbtnChapnhan.Size = new System.Drawing.Size(110, 30);
            this.sbtnChapnhan.TabIndex = 11;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(390, 196);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 12;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmChuyenSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 250);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.chkCNO);
            this.Controls.Add(this.chkCT);
            this.Controls.Add(this.chkTK);
            this.Controls.Add(this.deDen);
            this.Controls.Add(this.lblDen);
            this.Controls.Add(this.deTu);
            this.Controls.Add(this.lblTu);
            this.Controls.Add(this.lueDich);
            this.Controls.Add(this.lblDich);
            this.Controls.Add(this.txtNguon);
            this.Controls.Add(this.lblNguon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChuyenSD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chuyển số dư";
            this.Load += new System.EventHandler(this.frmChuyenSD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkCNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDich.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNguon.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblNguon;
        private DevExpress.XtraEditors.TextEdit txtNguon;
        private DevExpress.XtraEditors.LabelControl lblDich;
        private DevExpress.XtraEditors.LookUpEdit lueDich;
        private DevExpress.XtraEditors.LabelControl lblTu;
        private DevExpress.XtraEditors.DateEdit deTu;
        private DevExpress.XtraEditors.LabelControl lblDen;
        private DevExpress.XtraEditors.DateEdit deDen;
        private DevExpress.XtraEditors.CheckEdit chkTK;
        private DevExpress.XtraEditors.CheckEdit chkCT;
        private DevExpress.XtraEditors.CheckEdit chkCNO;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
