namespace MIVAVEL.View
{
    partial class frmPickTK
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
            this.lblChon = new DevExpress.XtraEditors.LabelControl();
            this.gcTK = new DevExpress.XtraGrid.GridControl();
            this.gvwTK = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSO_TK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenTK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBoqua = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblChon
            // 
            this.lblChon.Location = new System.Drawing.Point(12, 12);
            this.lblChon.Size = new System.Drawing.Size(400, 13);
            this.lblChon.Text = "Chọn tài khoản:";
            this.lblChon.Name = "lblChon";
            // 
            // gcTK
            // 
            this.gcTK.Location = new System.Drawing.Point(12, 34);
            this.gcTK.Size = new System.Drawing.Size(436, 310);
            this.gcTK.MainView = this.gvwTK;
            this.gcTK.TabIndex = 0;
            this.gcTK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwTK });
            this.gcTK.Name = "gcTK";
            // 
            // gvwTK
            // 
            this.gvwTK.GridControl = this.gcTK;
            this.gvwTK.Name = "gvwTK";
            this.gvwTK.OptionsView.ShowGroupPanel = false;
            this.gvwTK.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcSO_TK, this.gcTenTK });
            this.gvwTK.DoubleClick += new System.EventHandler(this.sbtnChon_Click);
            // 
            // gcSO_TK
            // 
            this.gcSO_TK.OptionsColumn.AllowEdit = false;
            this.gcSO_TK.Caption = "Số tài khoản";
            this.gcSO_TK.FieldName = "SO_TK";
            this.gcSO_TK.Name = "gcSO_TK";
            this.gcSO_TK.Visible = true;
            this.gcSO_TK.VisibleIndex = 0;
            this.gcSO_TK.Width = 100;
            // 
            // gcTenTK
            // 
            this.gcTenTK.OptionsColumn.AllowEdit = false;
            this.gcTenTK.Caption = "Tên tài khoản";
            this.gcTenTK.FieldName = "TenTK_TV";
            this.gcTenTK.Name = "gcTenTK";
            this.gcTenTK.Visible = true;
            this.gcTenTK.VisibleIndex = 1;
            this.gcTenTK.Width = 300;
            // 
            // sbtnChon
            // 
            this.sbtnChon.Location = new System.Drawing.Point(242, 354);
            this.sbtnChon.Size = new System.Drawing.Size(100, 30);
            this.sbtnChon.TabIndex = 1;
            this.sbtnChon.Text = "&Chọn";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            this.sbtnChon.Name = "sbtnChon";
            // 
            // sbtnBoqua
            // 
            this.sbtnBoqua.Location = new System.Drawing.Point(348, 354);
            this.sbtnBoqua.Size = new System.Drawing.Size(100, 30);
            this.sbtnBoqua.TabIndex = 2;
            this.sbtnBoqua.Text = "&Bỏ qua";
            this.sbtnBoqua.Click += new System.EventHandler(this.sbtnBoqua_Click);
            this.sbtnBoqua.Name = "sbtnBoqua";
            // 
            // frmPickTK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.sbtnBoqua);
            this.Controls.Add(this.sbtnChon);
            this.Controls.Add(this.gcTK);
            this.Controls.Add(this.lblChon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPickTK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chọn tài khoản chi tiết";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPickTK_FormClosed);
            this.Load += new System.EventHandler(this.frmPickTK_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblChon;
        private DevExpress.XtraGrid.GridControl gcTK;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwTK;
        private DevExpress.XtraGrid.Columns.GridColumn gcSO_TK;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenTK;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnBoqua;
    }
}
