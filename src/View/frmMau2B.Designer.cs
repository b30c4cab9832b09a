namespace MIVAVEL.View
{
    partial class frmMau2B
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
            this.gcDM = new DevExpress.XtraEditors.GroupControl();
            this.gcDT = new DevExpress.XtraGrid.GridControl();
            this.gvwDT = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMaNhom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMaDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlNut = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.gcDM.SuspendLayout();
            this.pnlNut.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDM
            // 
            this.gcDM.Controls.Add(this.gcDT);
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.Name = "gcDM";
            this.gcDM.Text = "Danh sách đối tượng";
            // 
            // gcDT
            // 
            this.gcDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDT.MainView = this.gvwDT;
            this.gcDT.Name = "gcDT";
            this.gcDT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwDT});
            // 
            // gvwDT
            // 
            this.gvwDT.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMaNhom,
            this.gcMaDT,
            this.gcTenDT});
            this.gvwDT.GridControl = this.gcDT;
            this.gvwDT.Name = "gvwDT";
            this.gvwDT.OptionsView.ShowGroupPanel = false;
            this.gvwDT.OptionsView.ShowAutoFilterRow = true;
            this.gvwDT.DoubleClick += new System.EventHandler(this.gvwDT_DoubleClick);
            this.gvwDT.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDT_CellValueChanged);
            // 
            // gcMaNhom
            // 
            this.gcMaNhom.Caption = "Nhóm";
            this.gcMaNhom.FieldName = "Ma_nhom";
            this.gcMaNhom.Name = "gcMaNhom";
            this.gcMaNhom.OptionsColumn.AllowEdit = false;
            this.gcMaNhom.Visible = true;
            this.gcMaNhom.VisibleIndex = 0;
            this.gcMaNhom.Width = 80;
            // 
            // gcMaDT
            // 
            this.gcMaDT.Caption = "Mã đối tượng";
            this.gcMaDT.FieldName = "Ma_dt";
            this.gcMaDT.Name = "gcMaDT";
            this.gcMaDT.OptionsColumn.AllowEdit = false;
            this.gcMaDT.Visible = true;
            this.gcMaDT.VisibleIndex = 1;
            this.gcMaDT.Width = 110;
            // 
            // gcTenDT
            // 
            this.gcTenDT.Caption = "Tên đối tượng";
            this.gcTenDT.FieldName = "Ten_dt";
            this.gcTenDT.Name = "gcTenDT";
            this.gcTenDT.Visible = true;
            this.gcTenDT.VisibleIndex = 2;
            this.gcTenDT.Width = 380;
            // 
            // pnlNut
            // 
            this.pnlNut.Controls.Add(this.sbtnThem);
            this.pnlNut.Controls.Add(this.sbtnChon);
            this.pnlNut.Controls.Add(this.sbtnThoat);
            this.pnlNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlNut.Name = "pnlNut";
            this.pnlNut.Size = new System.Drawing.Size(700, 52);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(10, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 34);
            this.sbtnThem.Text = "Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnChon
            // 
            this.sbtnChon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnChon.Location = new System.Drawing.Point(480, 8);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(100, 34);
            this.sbtnChon.Text = "Chọn";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(590, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 34);
            this.sbtnThoat.Text = "Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmMau2B
            // 
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnlNut);
            this.Name = "frmMau2B";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chọn đối tượng";
            this.Load += new System.EventHandler(this.frmMau2B_Load);
            this.gcDM.ResumeLayout(false);
            this.pnlNut.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcDM;
        private DevExpress.XtraGrid.GridControl gcDT;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDT;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaNhom;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaDT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenDT;
        private DevExpress.XtraEditors.PanelControl pnlNut;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
