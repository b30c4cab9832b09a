namespace MIVAVEL.View
{
    partial class frmTAX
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
            this.lblTu = new DevExpress.XtraEditors.LabelControl();
            this.deTu = new DevExpress.XtraEditors.DateEdit();
            this.lblDen = new DevExpress.XtraEditors.LabelControl();
            this.deDen = new DevExpress.XtraEditors.DateEdit();
            this.lblTen = new DevExpress.XtraEditors.LabelControl();
            this.txtTen = new DevExpress.XtraEditors.TextEdit();
            this.lblMota = new DevExpress.XtraEditors.LabelControl();
            this.txtMota = new DevExpress.XtraEditors.TextEdit();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.deTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMota.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTu
            // 
            this.lblTu.Location = new System.Drawing.Point(16, 18);
            this.lblTu.Name = "lblTu";
            this.lblTu.Size = new System.Drawing.Size(120, 20);
            this.lblTu.TabIndex = 0;
            this.lblTu.Text = "Từ ngày:";
            // 
            // deTu
            // 
            this.deTu.Location = new System.Drawing.Point(140, 16);
            this.deTu.Name = "deTu";
            this.deTu.Size = new System.Drawing.Size(120, 20);
            this.deTu.TabIndex = 1;
            this.deTu.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deTu.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // lblDen
            // 
            this.lblDen.Location = new System.Drawing.Point(280, 18);
            this.lblDen.Name = "lblDen";
            this.lblDen.Size = new System.Drawing.Size(80, 20);
            this.lblDen.TabIndex = 2;
            this.lblDen.Text = "Đến ngày:";
            // 
            // deDen
            // 
            this.deDen.Location = new System.Drawing.Point(380, 16);
            this.deDen.Name = "deDen";
            this.deDen.Size = new System.Drawing.Size(120, 20);
            this.deDen.TabIndex = 3;
            this.deDen.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.deDen.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            // 
            // lblTen
            // 
            this.lblTen.Location = new System.Drawing.Point(16, 46);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(120, 20);
            this.lblTen.TabIndex = 4;
            this.lblTen.Text = "Tên CSDL mới:";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(140, 44);
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(360, 20);
            this.txtTen.TabIndex = 5;
            // 
            // lblMota
            // 
            this.lblMota.Location = new System.Drawing.Point(16, 74);
            this.lblMota.Name = "lblMota";
            this.lblMota.Size = new System.Drawing.Size(120, 20);
            this.lblMota.TabIndex = 6;
            this.lblMota.Text = "Mô tả:";
            // 
            // txtMota
            // 
            this.txtMota.Location = new System.Drawing.Point(140, 72);
            this.txtMota.Name = "txtMota";
            this.txtMota.Size = new System.Drawing.Size(360, 20);
            this.txtMota.TabIndex = 7;
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(270, 136);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            this.sbtnChapnhan.Size = new System.Drawing.Size(110, 30);
            this.sbtnChapnhan.TabIndex = 8;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(390, 136);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 9;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmTAX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 190);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.txtMota);
            this.Controls.Add(this.lblMota);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.deDen);
            this.Controls.Add(this.lblDen);
            this.Controls.Add(this.deTu);
            this.Controls.Add(this.lblTu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTAX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tách dữ liệu";
            this.Load += new System.EventHandler(this.frmTAX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtMota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTu.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTu;
        private DevExpress.XtraEditors.DateEdit deTu;
        private DevExpress.XtraEditors.LabelControl lblDen;
        private DevExpress.XtraEditors.DateEdit deDen;
        private DevExpress.XtraEditors.LabelControl lblTen;
        private DevExpress.XtraEditors.TextEdit txtTen;
        private DevExpress.XtraEditors.LabelControl lblMota;
        private DevExpress.XtraEditors.TextEdit txtMota;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
