namespace MIVAVEL.View
{
    partial class frmSOCT154_CPSX
    {
        private void InitializeComponent()
        {
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblSP = new DevExpress.XtraEditors.LabelControl();
            this.lueSP = new DevExpress.XtraEditors.LookUpEdit();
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
            this.lueTK.EditValueChanged += new System.EventHandler(this.lueTK_EditValueChanged);
            // 
            // lblSP
            // 
            this.lblSP.Location = new System.Drawing.Point(12, 58);
            this.lblSP.Name = "lblSP";
            this.lblSP.Size = new System.Drawing.Size(95, 13);
            this.lblSP.Text = "Sản phẩm:";
            // 
            // lueSP
            // 
            this.lueSP.Location = new System.Drawing.Point(110, 55);
            this.lueSP.Name = "lueSP";
            this.lueSP.Size = new System.Drawing.Size(295, 20);
            this.lueSP.TabIndex = 5;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblTK);
            this.gcLoc.Controls.Add(this.lueTK);
            this.gcLoc.Controls.Add(this.lblSP);
            this.gcLoc.Controls.Add(this.lueSP);
            this.gcLoc.Size = new System.Drawing.Size(420, 88);
            // 
            // frmSOCT154_CPSX
            // 
            this.ClientSize = new System.Drawing.Size(556, 166);
            this.Name = "frmSOCT154_CPSX";
            this.Text = "Chi tiết chi phí sản xuất một sản phẩm";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblSP;
        private DevExpress.XtraEditors.LookUpEdit lueSP;
    }
}
