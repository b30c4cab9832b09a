namespace MIVAVEL.View
{
    partial class frmUser_List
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
            this.gcUser = new DevExpress.XtraGrid.GridControl();
            this.gvUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repCap = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colUname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblUname = new DevExpress.XtraEditors.LabelControl();
            this.txtUname = new DevExpress.XtraEditors.TextEdit();
            this.lblFullname = new DevExpress.XtraEditors.LabelControl();
            this.txtFullname = new DevExpress.XtraEditors.TextEdit();
            this.lblPass = new DevExpress.XtraEditors.LabelControl();
            this.txtPass = new DevExpress.XtraEditors.TextEdit();
            this.lblCap = new DevExpress.XtraEditors.LabelControl();
            this.lueCap = new DevExpress.XtraEditors.LookUpEdit();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSua = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.gcQuyen = new DevExpress.XtraGrid.GridControl();
            this.gvQuyen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repUR = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colNhom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblChep = new DevExpress.XtraEditors.LabelControl();
            this.lueGoc = new DevExpress.XtraEditors.LookUpEdit();
            this.sbtnChep = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCap.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuyen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuyen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGoc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcUser
            // 
            this.gcUser.Location = new System.Drawing.Point(12, 12);
            this.gcUser.Name = "gcUser";
            this.gcUser.Size = new System.Drawing.Size(360, 330);
            this.gcUser.TabIndex = 0;
            this.gcUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            this.gcUser.MainView = this.gvUser;
            this.gcUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvUser });
            this.gcUser.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repCap });
            this.repCap.Name = "repCap";
            this.repCap.DisplayMember = "Ten";
            this.repCap.ValueMember = "ID";
            this.repCap.NullText = "";
            // 
            // gvUser
            // 
            this.gvUser.GridControl = this.gcUser;
            this.gvUser.Name = "gvUser";
            this.gvUser.OptionsView.ShowGroupPanel = false;
            this.gvUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colUname, this.colFullname, this.colCap });
            this.gvUser.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUser_FocusedRowChanged);
            // 
            // colUname
            // 
            this.colUname.Caption = "Tên đăng nhập";
            this.colUname.FieldName = "Uname";
            this.colUname.Name = "colUname";
            this.colUname.Visible = true;
            this.colUname.VisibleIndex = 0;
            this.colUname.Width = 100;
            this.colUname.OptionsColumn.AllowEdit = false;
            // 
            // colFullname
            // 
            this.colFullname.Caption = "Họ tên";
            this.colFullname.FieldName = "Fullname";
            this.colFullname.Name = "colFullname";
            this.colFullname.Visible = true;
            this.colFullname.VisibleIndex = 1;
            this.colFullname.Width = 160;
            this.colFullname.OptionsColumn.AllowEdit = false;
            // 
            // colCap
            // 
            this.colCap.Caption = "Cấp";
            this.colCap.FieldName = "Supervisor";
            this.colCap.Name = "colCap";
            this.colCap.Visible = true;
            this.colCap.VisibleIndex = 2;
            this.colCap.Width = 90;
            this.colCap.OptionsColumn.AllowEdit = false;
            this.colCap.ColumnEdit = this.repCap;
            // 
            // lblUname
            // 
            this.lblUname.Location = new System.Drawing.Point(12, 356);
            this.lblUname.Name = "lblUname";
            this.lblUname.Size = new System.Drawing.Size(110, 20);
            this.lblUname.TabIndex = 1;
            this.lblUname.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblUname.Text = "Tên đăng nhập:";
            // 
            // txtUname
            // 
            this.txtUname.Location = new System.Drawing.Point(124, 354);
            this.txtUname.Name = "txtUname";
            this.txtUname.Size = new System.Drawing.Size(248, 20);
            this.txtUname.TabIndex = 2;
            this.txtUname.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // lblFullname
            // 
            this.lblFullname.Location = new System.Drawing.Point(12, 382);
            this.lblFullname.Name = "lblFullname";
            this.lblFullname.Size = new System.Drawing.Size(110, 20);
            this.lblFullname.TabIndex = 3;
            this.lblFullname.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblFullname.Text = "Họ tên:";
            // 
            // txtFullname
            // 
            this.txtFullname.Location = new System.Drawing.Point(124, 380);
            this.txtFullname.Name = "txtFullname";
            this.txtFullname.Size = new System.Drawing.Size(248, 20);
            this.txtFullname.TabIndex = 4;
            this.txtFullname.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // lblPass
            // 
            this.lblPass.Location = new System.Drawing.Point(12, 408);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(110, 20);
            this.lblPass.TabIndex = 5;
            this.lblPass.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblPass.Text = "Mật khẩu:";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(124, 406);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(248, 20);
            this.txtPass.TabIndex = 6;
            this.txtPass.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txtPass.Properties.PasswordChar = '*';
            // 
            // lblCap
            // 
            this.lblCap.Location = new System.Drawing.Point(12, 434);
            this.lblCap.Name = "lblCap";
            this.lblCap.Size = new System.Drawing.Size(110, 20);
            this.lblCap.TabIndex = 7;
            this.lblCap.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblCap.Text = "Cấp:";
            // 
            // lueCap
            // 
            this.lueCap.Location = new System.Drawing.Point(124, 432);
            this.lueCap.Name = "lueCap";
            this.lueCap.Size = new System.Drawing.Size(248, 20);
            this.lueCap.TabIndex = 8;
            this.lueCap.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lueCap.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten", "Cấp", 100)});
            this.lueCap.Properties.DisplayMember = "Ten";
            this.lueCap.Properties.ValueMember = "ID";
            this.lueCap.Properties.NullText = "";
            // 
            // sbtnThem
            // 
            this.sbtnThem.Location = new System.Drawing.Point(12, 466);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(116, 28);
            this.sbtnThem.TabIndex = 9;
            this.sbtnThem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            // 
            // sbtnSua
            // 
            this.sbtnSua.Location = new System.Drawing.Point(134, 466);
            this.sbtnSua.Name = "sbtnSua";
            this.sbtnSua.Size = new System.Drawing.Size(116, 28);
            this.sbtnSua.TabIndex = 10;
            this.sbtnSua.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.sbtnSua.Text = "&Sửa";
            this.sbtnSua.Click += new System.EventHandler(this.sbtnSua_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Location = new System.Drawing.Point(256, 466);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(116, 28);
            this.sbtnXoa.TabIndex = 11;
            this.sbtnXoa.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.sbtnXoa.Text = "&Xóa";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // gcQuyen
            // 
            this.gcQuyen.Location = new System.Drawing.Point(384, 12);
            this.gcQuyen.Name = "gcQuyen";
            this.gcQuyen.Size = new System.Drawing.Size(504, 482);
            this.gcQuyen.TabIndex = 12;
            this.gcQuyen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.gcQuyen.MainView = this.gvQuyen;
            this.gcQuyen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvQuyen });
            this.gcQuyen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repUR });
            this.repUR.Name = "repUR";
            // 
            // gvQuyen
            // 
            this.gvQuyen.GridControl = this.gcQuyen;
            this.gvQuyen.Name = "gvQuyen";
            this.gvQuyen.OptionsView.ShowGroupPanel = false;
            this.gvQuyen.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colNhom, this.colIName, this.colUR });
            this.gvQuyen.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvQuyen_CellValueChanged);
            // 
            // colNhom
            // 
            this.colNhom.Caption = "Nhóm";
            this.colNhom.FieldName = "Nhom";
            this.colNhom.Name = "colNhom";
            this.colNhom.Visible = true;
            this.colNhom.VisibleIndex = 0;
            this.colNhom.Width = 110;
            this.colNhom.OptionsColumn.AllowEdit = false;
            // 
            // colIName
            // 
            this.colIName.Caption = "Chức năng";
            this.colIName.FieldName = "IName";
            this.colIName.Name = "colIName";
            this.colIName.Visible = true;
            this.colIName.VisibleIndex = 1;
            this.colIName.Width = 250;
            this.colIName.OptionsColumn.AllowEdit = false;
            // 
            // colUR
            // 
            this.colUR.Caption = "Quyền";
            this.colUR.FieldName = "Quyen";
            this.colUR.Name = "colUR";
            this.colUR.Visible = true;
            this.colUR.VisibleIndex = 2;
            this.colUR.Width = 130;
            this.colUR.ColumnEdit = this.repUR;
            // 
            // lblChep
            // 
            this.lblChep.Location = new System.Drawing.Point(384, 512);
            this.lblChep.Name = "lblChep";
            this.lblChep.Size = new System.Drawing.Size(130, 20);
            this.lblChep.TabIndex = 13;
            this.lblChep.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblChep.Text = "Chép quyền từ:";
            // 
            // lueGoc
            // 
            this.lueGoc.Location = new System.Drawing.Point(516, 510);
            this.lueGoc.Name = "lueGoc";
            this.lueGoc.Size = new System.Drawing.Size(180, 20);
            this.lueGoc.TabIndex = 14;
            this.lueGoc.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lueGoc.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Uname", "Tên đăng nhập", 100),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Fullname", "Họ tên", 160)});
            this.lueGoc.Properties.DisplayMember = "Uname";
            this.lueGoc.Properties.ValueMember = "Uname";
            this.lueGoc.Properties.NullText = "";
            // 
            // sbtnChep
            // 
            this.sbtnChep.Location = new System.Drawing.Point(702, 506);
            this.sbtnChep.Name = "sbtnChep";
            this.sbtnChep.Size = new System.Drawing.Size(90, 28);
            this.sbtnChep.TabIndex = 15;
            this.sbtnChep.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.sbtnChep.Text = "&Chép quyền";
            this.sbtnChep.Click += new System.EventHandler(this.sbtnChep_Click);
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Location = new System.Drawing.Point(798, 506);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(90, 28);
            this.sbtnThoat.TabIndex = 16;
            this.sbtnThoat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // frmUser_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.sbtnThoat);
            this.Controls.Add(this.sbtnChep);
            this.Controls.Add(this.lueGoc);
            this.Controls.Add(this.lblChep);
            this.Controls.Add(this.gcQuyen);
            this.Controls.Add(this.sbtnXoa);
            this.Controls.Add(this.sbtnSua);
            this.Controls.Add(this.sbtnThem);
            this.Controls.Add(this.lueCap);
            this.Controls.Add(this.lblCap);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.txtFullname);
            this.Controls.Add(this.lblFullname);
            this.Controls.Add(this.txtUname);
            this.Controls.Add(this.lblUname);
            this.Controls.Add(this.gcUser);
            this.Name = "frmUser_List";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Người sử dụng";
            this.Load += new System.EventHandler(this.frmUser_List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueGoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcQuyen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUser)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcUser;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUser;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCap;
        private DevExpress.XtraGrid.Columns.GridColumn colUname;
        private DevExpress.XtraGrid.Columns.GridColumn colFullname;
        private DevExpress.XtraGrid.Columns.GridColumn colCap;
        private DevExpress.XtraEditors.LabelControl lblUname;
        private DevExpress.XtraEditors.TextEdit txtUname;
        private DevExpress.XtraEditors.LabelControl lblFullname;
        private DevExpress.XtraEditors.TextEdit txtFullname;
        private DevExpress.XtraEditors.LabelControl lblPass;
        private DevExpress.XtraEditors.TextEdit txtPass;
        private DevExpress.XtraEditors.LabelControl lblCap;
        private DevExpress.XtraEditors.LookUpEdit lueCap;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnSua;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraGrid.GridControl gcQuyen;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQuyen;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repUR;
        private DevExpress.XtraGrid.Columns.GridColumn colNhom;
        private DevExpress.XtraGrid.Columns.GridColumn colIName;
        private DevExpress.XtraGrid.Columns.GridColumn colUR;
        private DevExpress.XtraEditors.LabelControl lblChep;
        private DevExpress.XtraEditors.LookUpEdit lueGoc;
        private DevExpress.XtraEditors.SimpleButton sbtnChep;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
