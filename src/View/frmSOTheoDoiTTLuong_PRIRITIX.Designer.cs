namespace MIVAVEL.View
{
    partial class frmSOTheoDoiTTLuong_PRIRITIX
    {
        private void InitializeComponent()
        {
            this.gcLoc.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcLoc
            // 
            this.gcLoc.Size = new System.Drawing.Size(420, 36);
            this.gcLoc.Visible = false;
            // 
            // frmSOTheoDoiTTLuong_PRIRITIX
            // 
            this.ClientSize = new System.Drawing.Size(556, 100);
            this.Name = "frmSOTheoDoiTTLuong_PRIRITIX";
            this.Text = "Sổ theo dõi thanh toán tiền lương";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
