namespace MIVAVEL.View
{
    partial class frmSOCTCCDC
    {
        private void InitializeComponent()
        {
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCC = new DevExpress.XtraEditors.LabelControl();
            this.lueCC = new DevExpress.XtraEditors.LookUpEdit();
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
            // lblCC
            // 
            this.lblCC.Location = new System.Drawing.Point(12, 58);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(95, 13);
            this.lblCC.Text = "Công cụ:";
            // 
            // lueCC
            // 
            this.lueCC.Location = new System.Drawing.Point(110, 55);
            this.lueCC.Name = "lueCC";
            this.lueCC.Size = new System.Drawing.Size(295, 20);
            this.lueCC.TabIndex = 5;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblTK);
            this.gcLoc.Controls.Add(this.lueTK);
            this.gcLoc.Controls.Add(this.lblCC);
            this.gcLoc.Controls.Add(this.lueCC);
            this.gcLoc.Size = new System.Drawing.Size(420, 88);
            // 
            // frmSOCTCCDC
            // 
            this.ClientSize = new System.Drawing.Size(556, 166);
            this.Name = "frmSOCTCCDC";
            this.Text = "Chi tiết công cụ dụng cụ";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblCC;
        private DevExpress.XtraEditors.LookUpEdit lueCC;
    }
}
