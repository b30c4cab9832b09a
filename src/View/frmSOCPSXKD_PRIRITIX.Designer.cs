namespace MIVAVEL.View
{
    partial class frmSOCPSXKD_PRIRITIX
    {
        private void InitializeComponent()
        {
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.gcLoc.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTK
            // 
            this.lblTK.Location = new System.Drawing.Point(12, 32);
            this.lblTK.Name = "lblTK";
            this.lblTK.Size = new System.Drawing.Size(95, 13);
            this.lblTK.Text = "Tài khoản:";
            // 
            // lueTK
            // 
            this.lueTK.Location = new System.Drawing.Point(110, 29);
            this.lueTK.Name = "lueTK";
            this.lueTK.Size = new System.Drawing.Size(295, 20);
            this.lueTK.TabIndex = 4;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblTK);
            this.gcLoc.Controls.Add(this.lueTK);
            this.gcLoc.Size = new System.Drawing.Size(420, 62);
            // 
            // frmSOCPSXKD_PRIRITIX
            // 
            this.ClientSize = new System.Drawing.Size(556, 140);
            this.Name = "frmSOCPSXKD_PRIRITIX";
            this.Text = "Sổ chi phí sản xuất, kinh doanh";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
    }
}
