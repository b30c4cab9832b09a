namespace MIVAVEL.View
{
    partial class frmSOCTVL
    {
        private void InitializeComponent()
        {
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTKCP = new DevExpress.XtraEditors.LabelControl();
            this.lueTKCP = new DevExpress.XtraEditors.LookUpEdit();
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
            this.lblTK.Text = "Tài khoản kho:";
            // 
            // lueTK
            // 
            this.lueTK.Location = new System.Drawing.Point(110, 29);
            this.lueTK.Name = "lueTK";
            this.lueTK.Size = new System.Drawing.Size(295, 20);
            this.lueTK.TabIndex = 4;
            // 
            // lblTKCP
            // 
            this.lblTKCP.Location = new System.Drawing.Point(12, 58);
            this.lblTKCP.Name = "lblTKCP";
            this.lblTKCP.Size = new System.Drawing.Size(95, 13);
            this.lblTKCP.Text = "TK chi phí:";
            // 
            // lueTKCP
            // 
            this.lueTKCP.Location = new System.Drawing.Point(110, 55);
            this.lueTKCP.Name = "lueTKCP";
            this.lueTKCP.Size = new System.Drawing.Size(295, 20);
            this.lueTKCP.TabIndex = 5;
            this.lueTKCP.EditValueChanged += new System.EventHandler(this.lueTKCP_EditValueChanged);
            // 
            // lblDT
            // 
            this.lblDT.Location = new System.Drawing.Point(12, 84);
            this.lblDT.Name = "lblDT";
            this.lblDT.Size = new System.Drawing.Size(95, 13);
            this.lblDT.Text = "Đối tượng:";
            // 
            // lueDT
            // 
            this.lueDT.Location = new System.Drawing.Point(110, 81);
            this.lueDT.Name = "lueDT";
            this.lueDT.Size = new System.Drawing.Size(295, 20);
            this.lueDT.TabIndex = 6;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblTK);
            this.gcLoc.Controls.Add(this.lueTK);
            this.gcLoc.Controls.Add(this.lblTKCP);
            this.gcLoc.Controls.Add(this.lueTKCP);
            this.gcLoc.Controls.Add(this.lblDT);
            this.gcLoc.Controls.Add(this.lueDT);
            this.gcLoc.Size = new System.Drawing.Size(420, 114);
            // 
            // frmSOCTVL
            // 
            this.ClientSize = new System.Drawing.Size(556, 192);
            this.Name = "frmSOCTVL";
            this.Text = "Sổ chi tiết vật tư hàng hóa";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblTKCP;
        private DevExpress.XtraEditors.LookUpEdit lueTKCP;
        private DevExpress.XtraEditors.LabelControl lblDT;
        private DevExpress.XtraEditors.LookUpEdit lueDT;
    }
}
