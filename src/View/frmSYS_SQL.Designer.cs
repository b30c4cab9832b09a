namespace MIVAVEL.View
{
    partial class frmSYS_SQL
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

        private void InitializeComponent()
        {
            this.txtSQL = new System.Windows.Forms.TextBox();
            this.gcKetqua = new DevExpress.XtraGrid.GridControl();
            this.gvKetqua = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblKetqua = new DevExpress.XtraEditors.LabelControl();
            this.sbtnChay = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcKetqua)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvKetqua)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSQL
            // 
            this.txtSQL.Location = new System.Drawing.Point(12, 12);
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.Size = new System.Drawing.Size(836, 180);
            this.txtSQL.TabIndex = 0;
            this.txtSQL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtSQL.Multiline = true;
            this.txtSQL.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSQL.Font = new System.Drawing.Font("Courier New", 9F);
            // 
            // gcKetqua
            // 
            this.gcKetqua.Location = new System.Drawing.Point(12, 200);
            this.gcKetqua.Name = "gcKetqua";
            this.gcKetqua.Size = new System.Drawing.Size(836, 310);
            this.gcKetqua.TabIndex = 1;
            this.gcKetqua.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gcKetqua.MainView = this.gvKetqua;
            this.gcKetqua.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvKetqua });
            // 
            // gvKetqua
            // 
            this.gvKetqua.GridControl = this.gcKetqua;
            this.gvKetqua.Name = "gvKetqua";
            this.gvKetqua.OptionsView.ShowGroupPanel = false;
            this.gvKetqua.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {  });
            // 
            // lblKetqua
            // 
            this.lblKetqua.Location = new System.Drawing.Point(12, 524);
            this.lblKetqua.Name = "lblKetqua";
            this.lblKetqua.Size = new System.Drawing.Size(600, 20);
            this.lblKetqua.TabIndex = 2;
            this.lblKetqua.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblKetqua.Text = "";
            // 
            // sbtnChay
            // 
            this.sbtnChay.Location = new System.Drawing.Point(628, 518);
            this.sbtnChay.Name = "sbtnChay";
            this.sbtnChay.Size = new System.Drawing.Size(110, 30);
            this.sbtnChay.TabIndex = 3;
            this.sbtnChay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnChay.Text = "&Thực hiện (F5)";
            this.sbtnChay.Click += new System.EventHandler(this.sbtnChay_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(738, 518);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 30);
            this.sbtnThoat.TabIndex = 4;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmSYS_SQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 560);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnChay);
            this.Controls.Add(this.lblKetqua);
            this.Controls.Add(this.gcKetqua);
            this.Controls.Add(this.txtSQL);
            this.Name = "frmSYS_SQL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lệnh SQL";
            this.Load += new System.EventHandler(this.frmSYS_SQL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvKetqua)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKetqua)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtSQL;
        private DevExpress.XtraGrid.GridControl gcKetqua;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKetqua;
        private DevExpress.XtraEditors.LabelControl lblKetqua;
        private DevExpress.XtraEditors.SimpleButton sbtnChay;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
