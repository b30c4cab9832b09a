namespace MIVAVEL.View
{
    partial class frmSOCTBHDT
    {
        private void InitializeComponent()
        {
            this.lblDT = new DevExpress.XtraEditors.LabelControl();
            this.lueDT = new DevExpress.XtraEditors.LookUpEdit();
            this.gcLoc.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDT
            // 
            this.lblDT.Location = new System.Drawing.Point(12, 32);
            this.lblDT.Name = "lblDT";
            this.lblDT.Size = new System.Drawing.Size(95, 13);
            this.lblDT.Text = "Đối tượng:";
            // 
            // lueDT
            // 
            this.lueDT.Location = new System.Drawing.Point(110, 29);
            this.lueDT.Name = "lueDT";
            this.lueDT.Size = new System.Drawing.Size(295, 20);
            this.lueDT.TabIndex = 4;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblDT);
            this.gcLoc.Controls.Add(this.lueDT);
            this.gcLoc.Size = new System.Drawing.Size(420, 62);
            // 
            // frmSOCTBHDT
            // 
            this.ClientSize = new System.Drawing.Size(556, 140);
            this.Name = "frmSOCTBHDT";
            this.Text = "Bảng kê nhập xuất";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblDT;
        private DevExpress.XtraEditors.LookUpEdit lueDT;
    }
}
