namespace MIVAVEL.View
{
    partial class frmSOTHXHDT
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
            // frmSOTHXHDT
            // 
            this.ClientSize = new System.Drawing.Size(556, 100);
            this.Name = "frmSOTHXHDT";
            this.Text = "Tổng hợp nhập xuất theo đối tượng";
            this.gcLoc.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
