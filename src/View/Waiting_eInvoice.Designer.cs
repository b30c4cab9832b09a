namespace MIVAVEL.View
{
    partial class Waiting_eInvoice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTieude = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTieude
            // 
            this.lblTieude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTieude.Location = new System.Drawing.Point(0, 0);
            this.lblTieude.Name = "lblTieude";
            this.lblTieude.Size = new System.Drawing.Size(360, 70);
            this.lblTieude.TabIndex = 0;
            this.lblTieude.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Waiting_eInvoice
            // 
            this.ClientSize = new System.Drawing.Size(360, 70);
            this.ControlBox = false;
            this.Controls.Add(this.lblTieude);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Waiting_eInvoice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hóa đơn điện tử";
            this.Shown += new System.EventHandler(this.Waiting_eInvoice_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTieude;
    }
}
