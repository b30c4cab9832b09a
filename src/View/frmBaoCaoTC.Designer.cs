namespace MIVAVEL.View
{
    partial class frmBaoCaoTC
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
            this.rgLoaiBC = new DevExpress.XtraEditors.RadioGroup();
            this.SuspendLayout();
            // 
            // rgLoaiBC
            // 
            this.rgLoaiBC.Location = new System.Drawing.Point(12, 12);
            this.rgLoaiBC.Name = "rgLoaiBC";
            this.rgLoaiBC.Size = new System.Drawing.Size(200, 60);
            this.rgLoaiBC.TabIndex = 0;
            // 
            // frmBaoCaoTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.rgLoaiBC);
            this.Name = "frmBaoCaoTC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Báo cáo tài chính";
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.RadioGroup rgLoaiBC;
    }
}
