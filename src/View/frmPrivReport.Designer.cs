namespace MIVAVEL.View
{
    partial class frmPrivReport
    {
        private void InitializeComponent()
        {
            this.lblRP = new DevExpress.XtraEditors.LabelControl();
            this.lueRP = new DevExpress.XtraEditors.LookUpEdit();
            this.gcLoc.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRP
            // 
            this.lblRP.Location = new System.Drawing.Point(12, 32);
            this.lblRP.Name = "lblRP";
            this.lblRP.Size = new System.Drawing.Size(95, 13);
            this.lblRP.Text = "Báo cáo:";
            // 
            // lueRP
            // 
            this.lueRP.Location = new System.Drawing.Point(110, 29);
            this.lueRP.Name = "lueRP";
            this.lueRP.Size = new System.Drawing.Size(295, 20);
            this.lueRP.TabIndex = 4;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblRP);
            this.gcLoc.Controls.Add(this.lueRP);
            this.gcLoc.Size = new System.Drawing.Size(420, 62);
            // 
            // frmPrivReport
            // 
            this.ClientSize = new System.Drawing.Size(556, 140);
            this.Name = "frmPrivReport";
            this.Text = "Báo cáo tự thiết lập";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblRP;
        private DevExpress.XtraEditors.LookUpEdit lueRP;
    }
}
