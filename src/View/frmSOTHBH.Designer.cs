namespace MIVAVEL.View
{
    partial class frmSOTHBH
    {
        private void InitializeComponent()
        {
            this.lblTK = new DevExpress.XtraEditors.LabelControl();
            this.lueTK = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNhom = new DevExpress.XtraEditors.LabelControl();
            this.lueNhom = new DevExpress.XtraEditors.LookUpEdit();
            this.lblNV = new DevExpress.XtraEditors.LabelControl();
            this.lueNV = new DevExpress.XtraEditors.LookUpEdit();
            this.chkNV = new DevExpress.XtraEditors.CheckEdit();
            this.chkGia = new DevExpress.XtraEditors.CheckEdit();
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
            // lblNV
            // 
            this.lblNV.Location = new System.Drawing.Point(12, 84);
            this.lblNV.Name = "lblNV";
            this.lblNV.Size = new System.Drawing.Size(95, 13);
            this.lblNV.Text = "Nhân viên:";
            // 
            // lueNV
            // 
            this.lueNV.Location = new System.Drawing.Point(110, 81);
            this.lueNV.Name = "lueNV";
            this.lueNV.Size = new System.Drawing.Size(295, 20);
            this.lueNV.TabIndex = 6;
            // 
            // chkNV
            // 
            this.chkNV.Location = new System.Drawing.Point(108, 107);
            this.chkNV.Name = "chkNV";
            this.chkNV.Properties.Caption = "Tách theo nhân viên";
            this.chkNV.Size = new System.Drawing.Size(297, 19);
            this.chkNV.TabIndex = 7;
            // 
            // chkGia
            // 
            this.chkGia.Location = new System.Drawing.Point(108, 133);
            this.chkGia.Name = "chkGia";
            this.chkGia.Properties.Caption = "Tách theo đơn giá";
            this.chkGia.Size = new System.Drawing.Size(297, 19);
            this.chkGia.TabIndex = 8;
            // 
            // gcLoc
            // 
            this.gcLoc.Controls.Add(this.lblTK);
            this.gcLoc.Controls.Add(this.lueTK);
            this.gcLoc.Controls.Add(this.lblNhom);
            this.gcLoc.Controls.Add(this.lueNhom);
            this.gcLoc.Controls.Add(this.lblNV);
            this.gcLoc.Controls.Add(this.lueNV);
            this.gcLoc.Controls.Add(this.chkNV);
            this.gcLoc.Controls.Add(this.chkGia);
            this.gcLoc.Size = new System.Drawing.Size(420, 166);
            // 
            // frmSOTHBH
            // 
            this.ClientSize = new System.Drawing.Size(556, 244);
            this.Name = "frmSOTHBH";
            this.Text = "Tổng hợp doanh thu theo hàng hóa";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTK;
        private DevExpress.XtraEditors.LookUpEdit lueTK;
        private DevExpress.XtraEditors.LabelControl lblNhom;
        private DevExpress.XtraEditors.LookUpEdit lueNhom;
        private DevExpress.XtraEditors.LabelControl lblNV;
        private DevExpress.XtraEditors.LookUpEdit lueNV;
        private DevExpress.XtraEditors.CheckEdit chkNV;
        private DevExpress.XtraEditors.CheckEdit chkGia;
    }
}
