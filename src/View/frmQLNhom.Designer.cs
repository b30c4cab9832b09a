namespace MIVAVEL.View
{
    partial class frmQLNhom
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
            this.gcNhom = new DevExpress.XtraGrid.GridControl();
            this.gvwNhom = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcMa_Nhom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTen_Nhom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gcNhom
            // 
            this.gcNhom.Location = new System.Drawing.Point(12, 12);
            this.gcNhom.Size = new System.Drawing.Size(456, 320);
            this.gcNhom.MainView = this.gvwNhom;
            this.gcNhom.TabIndex = 0;
            this.gcNhom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwNhom });
            this.gcNhom.Name = "gcNhom";
            // 
            // gvwNhom
            // 
            this.gvwNhom.GridControl = this.gcNhom;
            this.gvwNhom.Name = "gvwNhom";
            this.gvwNhom.OptionsView.ShowGroupPanel = false;
            this.gvwNhom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcMa_Nhom, this.gcTen_Nhom });
            this.gvwNhom.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwNhom_CellValueChanged);
            this.gvwNhom.DoubleClick += new System.EventHandler(this.sbtnChon_Click);
            // 
            // gcMa_Nhom
            // 
            this.gcMa_Nhom.OptionsColumn.AllowEdit = false;
            this.gcMa_Nhom.Caption = "Mã nhóm";
            this.gcMa_Nhom.FieldName = "Ma_Nhom";
            this.gcMa_Nhom.Name = "gcMa_Nhom";
            this.gcMa_Nhom.Visible = true;
            this.gcMa_Nhom.VisibleIndex = 0;
            this.gcMa_Nhom.Width = 100;
            // 
            // gcTen_Nhom
            // 
            this.gcTen_Nhom.Caption = "Tên nhóm";
            this.gcTen_Nhom.FieldName = "Ten_Nhom";
            this.gcTen_Nhom.Name = "gcTen_Nhom";
            this.gcTen_Nhom.Visible = true;
            this.gcTen_Nhom.VisibleIndex = 1;
            this.gcTen_Nhom.Width = 320;
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(48, 342);
            this.sbtnThem.Size = new System.Drawing.Size(100, 30);
            this.sbtnThem.TabIndex = 1;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            this.sbtnThem.Name = "sbtnThem";
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Location = new System.Drawing.Point(154, 342);
            this.sbtnXoa.Size = new System.Drawing.Size(100, 30);
            this.sbtnXoa.TabIndex = 2;
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            this.sbtnXoa.Name = "sbtnXoa";
            // 
            // sbtnChon
            // 
            this.sbtnChon.Location = new System.Drawing.Point(260, 342);
            this.sbtnChon.Size = new System.Drawing.Size(100, 30);
            this.sbtnChon.TabIndex = 3;
            this.sbtnChon.Text = "&Chọn";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            this.sbtnChon.Name = "sbtnChon";
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(366, 342);
            this.sbtnThoat.Size = new System.Drawing.Size(100, 30);
            this.sbtnThoat.TabIndex = 4;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            this.sbtnThoat.Name = "sbtnThoat";
            // 
            // frmQLNhom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 385);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnChon);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.gcNhom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQLNhom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quản lý nhóm";
            this.Load += new System.EventHandler(this.frmQLNhom_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcNhom;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwNhom;
        private DevExpress.XtraGrid.Columns.GridColumn gcMa_Nhom;
        private DevExpress.XtraGrid.Columns.GridColumn gcTen_Nhom;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
