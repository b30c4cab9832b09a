namespace MIVAVEL.View
{
    partial class frmTinhToan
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
            this.lblGiatri = new DevExpress.XtraEditors.LabelControl();
            this.txtBieuthuc = new DevExpress.XtraEditors.TextEdit();
            this.sbtnTinh = new DevExpress.XtraEditors.SimpleButton();
            this.lblKetqua = new DevExpress.XtraEditors.LabelControl();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblGiatri
            // 
            this.lblGiatri.Location = new System.Drawing.Point(15, 18);
            this.lblGiatri.Size = new System.Drawing.Size(80, 13);
            this.lblGiatri.Text = "Số tiền";
            this.lblGiatri.Name = "lblGiatri";
            // 
            // txtBieuthuc
            // 
            this.txtBieuthuc.Location = new System.Drawing.Point(100, 15);
            this.txtBieuthuc.Size = new System.Drawing.Size(250, 20);
            this.txtBieuthuc.TabIndex = 0;
            this.txtBieuthuc.Name = "txtBieuthuc";
            // 
            // sbtnTinh
            // 
            this.sbtnTinh.Location = new System.Drawing.Point(356, 13);
            this.sbtnTinh.Size = new System.Drawing.Size(40, 24);
            this.sbtnTinh.TabIndex = 1;
            this.sbtnTinh.Text = "=";
            this.sbtnTinh.Click += new System.EventHandler(this.sbtnTinh_Click);
            this.sbtnTinh.Name = "sbtnTinh";
            // 
            // lblKetqua
            // 
            this.lblKetqua.Location = new System.Drawing.Point(100, 48);
            this.lblKetqua.Size = new System.Drawing.Size(250, 16);
            this.lblKetqua.Text = "0";
            this.lblKetqua.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblKetqua.Name = "lblKetqua";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.Location = new System.Drawing.Point(190, 80);
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 30);
            this.sbtnChapnhan.TabIndex = 2;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(296, 80);
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 30);
            this.sbtnBoqua.TabIndex = 3;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            this.sbtnBoqua.Name = "sbtnBoqua";
            // 
            // frmTinhToan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 125);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChapnhan);
            this.Controls.Add(this.lblKetqua);
            this.Controls.Add(this.sbtnTinh);
            this.Controls.Add(this.txtBieuthuc);
            this.Controls.Add(this.lblGiatri);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTinhToan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tính toán";
            this.AcceptButton = this.sbtnChapnhan;
            this.Load += new System.EventHandler(this.frmTinhToan_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblGiatri;
        private DevExpress.XtraEditors.TextEdit txtBieuthuc;
        private DevExpress.XtraEditors.SimpleButton sbtnTinh;
        private DevExpress.XtraEditors.LabelControl lblKetqua;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
