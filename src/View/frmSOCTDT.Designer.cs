namespace MIVAVEL.View
{
    partial class frmSOCTDT
    {
        private void InitializeComponent()
        {
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDT = new DevExpress.XtraEditors.LabelControl();
            this.lueDT = new DevExpress.XtraEditors.LookUpEdit();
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
            // lblDT
            // 
            this.lblDT.Location = new System.Drawing.Point(12, 58);
            this.lblDT.Name = "lblDT";
            this.lblDT.Size = new System.Drawing.Size(95, 13);
            this.lblDT.Text = "Đối tượng:";
            // 
            // lueDT
            // 
            this.lueDT.Location = new System.Drawing.Point(110, 55);
            this.lueDT.Name = "lueDT";
            this.lueDT.Size = new System.Drawing.Size(295, 20);
            this.lueDT.TabIndex = 5;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblTK);
            this.gcLoc.Controls.Add(this.lueTK);
            this.gcLoc.Controls.Add(this.lblDT);
            this.gcLoc.Controls.Add(this.lueDT);
            this.gcLoc.Size = new System.Drawing.Size(420, 88);
            // 
            // frmSOCTDT
            // 
            this.ClientSize = new System.Drawing.Size(556, 166);
            this.Name = "frmSOCTDT";
            this.Text = "Chi tiết công nợ";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblDT;
        private DevExpress.XtraEditors.LookUpEdit lueDT;
    }
}
