namespace MIVAVEL.View
{
    partial class frmWaiting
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
            this.lblTieude = new DevExpress.XtraEditors.LabelControl();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.lblTrangthai = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTieude
            // 
            this.lblTieude.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTieude.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.lblTieude.Location = new System.Drawing.Point(20, 24);
            this.lblTieude.Name = "lblTieude";
            this.lblTieude.Size = new System.Drawing.Size(380, 28);
            this.lblTieude.TabIndex = 0;
            this.lblTieude.Text = "Phần mềm kế toán MIVAVEL";
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(20, 70);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(380, 18);
            this.marqueeProgressBarControl1.TabIndex = 1;
            // 
            // lblTrangthai
            // 
            this.lblTrangthai.Location = new System.Drawing.Point(20, 96);
            this.lblTrangthai.Name = "lblTrangthai";
            this.lblTrangthai.Size = new System.Drawing.Size(380, 16);
            this.lblTrangthai.TabIndex = 2;
            this.lblTrangthai.Text = "Đang khởi động, xin chờ giây lát ...";
            // 
            // frmWaiting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 130);
            this.Controls.Add(this.lblTrangthai);
            this.Controls.Add(this.marqueeProgressBarControl1);
            this.Controls.Add(this.lblTieude);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWaiting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MIVAVEL";
            this.Shown += new System.EventHandler(this.frmWaiting_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWaiting_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTieude;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private DevExpress.XtraEditors.LabelControl lblTrangthai;
    }
}
