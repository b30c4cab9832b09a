namespace MIVAVEL.View
{
    partial class frmDMCust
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
            this.repNhom = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcDM = new DevExpress.XtraGrid.GridControl();
            this.gvwDM = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDM_Ma_Nhom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ma_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ten_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_MST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_DCP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Lienhe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_TKSo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_NHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDM_Ghichu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // repNhom
            // 
            this.repNhom.Name = "repNhom";
            this.repNhom.NullText = "";
            // 
            // gcDM
            // 
            this.gcDM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDM.MainView = this.gvwDM;
            this.gcDM.Name = "gcDM";
            this.gcDM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwDM });
            this.gcDM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repNhom });
            // 
            // gvwDM
            // 
            this.gvwDM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colDM_Ma_Nhom, this.colDM_Ma_dt, this.colDM_Ten_dt, this.colDM_MST, this.colDM_DCP, this.colDM_TEL, this.colDM_Email, this.colDM_Lienhe, this.colDM_TKSo, this.colDM_NHang, this.colDM_Ghichu });
            this.gvwDM.GridControl = this.gcDM;
            this.gvwDM.Name = "gvwDM";
            this.gvwDM.OptionsView.ShowGroupPanel = false;
            this.gvwDM.OptionsView.ColumnAutoWidth = false;
            this.gvwDM.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwDM_CellValueChanged);
            this.gvwDM.ShownEditor += new System.EventHandler(this.gvwDM_ShownEditor);
            // 
            // colDM_Ma_Nhom
            // 
            this.colDM_Ma_Nhom.Caption = "Nhóm";
            this.colDM_Ma_Nhom.FieldName = "Ma_Nhom";
            this.colDM_Ma_Nhom.Name = "colDM_Ma_Nhom";
            this.colDM_Ma_Nhom.ColumnEdit = this.repNhom;
            this.colDM_Ma_Nhom.Visible = true;
            this.colDM_Ma_Nhom.VisibleIndex = 0;
            this.colDM_Ma_Nhom.Width = 90;
            // 
            // colDM_Ma_dt
            // 
            this.colDM_Ma_dt.Caption = "Mã";
            this.colDM_Ma_dt.FieldName = "Ma_dt";
            this.colDM_Ma_dt.Name = "colDM_Ma_dt";
            this.colDM_Ma_dt.Visible = true;
            this.colDM_Ma_dt.VisibleIndex = 1;
            this.colDM_Ma_dt.Width = 80;
            // 
            // colDM_Ten_dt
            // 
            this.colDM_Ten_dt.Caption = "Tên";
            this.colDM_Ten_dt.FieldName = "Ten_dt";
            this.colDM_Ten_dt.Name = "colDM_Ten_dt";
            this.colDM_Ten_dt.Visible = true;
            this.colDM_Ten_dt.VisibleIndex = 2;
            this.colDM_Ten_dt.Width = 220;
            // 
            // colDM_MST
            // 
            this.colDM_MST.Caption = "Mã số thuế";
            this.colDM_MST.FieldName = "MST";
            this.colDM_MST.Name = "colDM_MST";
            this.colDM_MST.Visible = true;
            this.colDM_MST.VisibleIndex = 3;
            this.colDM_MST.Width = 100;
            // 
            // colDM_DCP
            // 
            this.colDM_DCP.Caption = "Địa chỉ";
            this.colDM_DCP.FieldName = "DCP";
            this.colDM_DCP.Name = "colDM_DCP";
            this.colDM_DCP.Visible = true;
            this.colDM_DCP.VisibleIndex = 4;
            this.colDM_DCP.Width = 200;
            // 
            // colDM_TEL
            // 
            this.colDM_TEL.Caption = "Điện thoại";
            this.colDM_TEL.FieldName = "TEL";
            this.colDM_TEL.Name = "colDM_TEL";
            this.colDM_TEL.Visible = true;
            this.colDM_TEL.VisibleIndex = 5;
            this.colDM_TEL.Width = 90;
            // 
            // colDM_Email
            // 
            this.colDM_Email.Caption = "Email";
            this.colDM_Email.FieldName = "Email";
            this.colDM_Email.Name = "colDM_Email";
            this.colDM_Email.Visible = true;
            this.colDM_Email.VisibleIndex = 6;
            this.colDM_Email.Width = 120;
            // 
            // colDM_Lienhe
            // 
            this.colDM_Lienhe.Caption = "Người liên hệ";
            this.colDM_Lienhe.FieldName = "Lienhe";
            this.colDM_Lienhe.Name = "colDM_Lienhe";
            this.colDM_Lienhe.Visible = true;
            this.colDM_Lienhe.VisibleIndex = 7;
            this.colDM_Lienhe.Width = 110;
            // 
            // colDM_TKSo
            // 
            this.colDM_TKSo.Caption = "Số tài khoản";
            this.colDM_TKSo.FieldName = "TKSo";
            this.colDM_TKSo.Name = "colDM_TKSo";
            this.colDM_TKSo.Visible = true;
            this.colDM_TKSo.VisibleIndex = 8;
            this.colDM_TKSo.Width = 110;
            // 
            // colDM_NHang
            // 
            this.colDM_NHang.Caption = "Ngân hàng";
            this.colDM_NHang.FieldName = "NHang";
            this.colDM_NHang.Name = "colDM_NHang";
            this.colDM_NHang.Visible = true;
            this.colDM_NHang.VisibleIndex = 9;
            this.colDM_NHang.Width = 150;
            // 
            // colDM_Ghichu
            // 
            this.colDM_Ghichu.Caption = "Ghi chú";
            this.colDM_Ghichu.FieldName = "Ghichu";
            this.colDM_Ghichu.Name = "colDM_Ghichu";
            this.colDM_Ghichu.Visible = true;
            this.colDM_Ghichu.VisibleIndex = 10;
            this.colDM_Ghichu.Width = 150;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(790, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnXoa.Location = new System.Drawing.Point(684, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(100, 28);
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnThem
            // 
            this.sbtnThem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThem.Location = new System.Drawing.Point(578, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(100, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(900, 44);
            this.pnBottom.Controls.Add(this.sbtnThem);
            this.pnBottom.Controls.Add(this.sbtnXoa);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmDMCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.gcDM);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmDMCust";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách khách hàng";
            this.Load += new System.EventHandler(this.frmDMCust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repNhom;
        private DevExpress.XtraGrid.GridControl gcDM;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwDM;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_Nhom;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ma_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ten_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_MST;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_DCP;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TEL;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Email;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Lienhe;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_TKSo;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_NHang;
        private DevExpress.XtraGrid.Columns.GridColumn colDM_Ghichu;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
    }
}
