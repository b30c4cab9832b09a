namespace MIVAVEL.View
{
    partial class frmSOTHKHO
    {
        private void InitializeComponent()
        {
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNhom = new DevExpress.XtraEditors.LabelControl();
            this.lueNhom = new DevExpress.XtraEditors.LookUpEdit();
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
            // lblNhom
            // 
            this.lblNhom.Location = new System.Drawing.Point(12, 58);
            this.lblNhom.Name = "lblNhom";
            this.lblNhom.Size = new System.Drawing.Size(95, 13);
            this.lblNhom.Text = "Chọn nhóm:";
            // 
            // lueNhom
            // 
            this.lueNhom.Location = new System.Drawing.Point(110, 55);
            this.lueNhom.Name = "lueNhom";
            this.lueNhom.Size = new System.Drawing.Size(295, 20);
            this.lueNhom.TabIndex = 5;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblTK);
            this.gcLoc.Controls.Add(this.lueTK);
            this.gcLoc.Controls.Add(this.lblNhom);
            this.gcLoc.Controls.Add(this.lueNhom);
            this.gcLoc.Size = new System.Drawing.Size(420, 88);
            // 
            // frmSOTHKHO
            // 
            this.ClientSize = new System.Drawing.Size(556, 166);
            this.Name = "frmSOTHKHO";
            this.Text = "Tổng hợp nhập xuất tồn";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblNhom;
        private DevExpress.XtraEditors.LookUpEdit lueNhom;
    }
}
