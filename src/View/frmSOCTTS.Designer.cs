namespace MIVAVEL.View
{
    partial class frmSOCTTS
    {
        private void InitializeComponent()
        {
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTS = new DevExpress.XtraEditors.LabelControl();
            this.lueTS = new DevExpress.XtraEditors.LookUpEdit();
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
            // lblTS
            // 
            this.lblTS.Location = new System.Drawing.Point(12, 58);
            this.lblTS.Name = "lblTS";
            this.lblTS.Size = new System.Drawing.Size(95, 13);
            this.lblTS.Text = "Tài sản:";
            // 
            // lueTS
            // 
            this.lueTS.Location = new System.Drawing.Point(110, 55);
            this.lueTS.Name = "lueTS";
            this.lueTS.Size = new System.Drawing.Size(295, 20);
            this.lueTS.TabIndex = 5;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblTK);
            this.gcLoc.Controls.Add(this.lueTK);
            this.gcLoc.Controls.Add(this.lblTS);
            this.gcLoc.Controls.Add(this.lueTS);
            this.gcLoc.Size = new System.Drawing.Size(420, 88);
            // 
            // frmSOCTTS
            // 
            this.ClientSize = new System.Drawing.Size(556, 166);
            this.Name = "frmSOCTTS";
            this.Text = "Chi tiết tài sản cố định";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblTS;
        private DevExpress.XtraEditors.LookUpEdit lueTS;
    }
}
