namespace MIVAVEL
{
    partial class frmImportBathXML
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportBathXML));
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnChon = new DevExpress.XtraEditors.SimpleButton();
            this.txtDaydata = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chkSyncHH = new System.Windows.Forms.CheckBox();
            this.chkMa_VT = new System.Windows.Forms.CheckBox();
            this.sbtnReset = new DevExpress.XtraEditors.SimpleButton();
            this.lblFileCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.sbtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcFileHoadon = new DevExpress.XtraGrid.GridControl();
            this.gvwFileHoadon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcTenFileXml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTK_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTK_CO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbTK_NO = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cbbTK_CO = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.sbtnSaveLayout = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnResetLayout = new DevExpress.XtraEditors.SimpleButton();
            this.gcImport = new DevExpress.XtraGrid.GridControl();
            this.gvwImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repckh = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcMau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbMau = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcKyhieu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMauSo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSoHDon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTygia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtTien = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcNgoaite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNgayHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenNCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMSTBan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNgayky = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMaCQT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNgaycapMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTenDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSTT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMaVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnMaVT = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcTenVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDVT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCKhau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTienCKhau = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTienVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTienHoadon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcGhichu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsVattu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnUpdate_TKNO = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate_TKCO = new DevExpress.XtraBars.BarButtonItem();
            this.barBtn_Mark = new DevExpress.XtraBars.BarButtonItem();
            this.barBtn_UnMark = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnKPhuc = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnXoa = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bmn_Mark = new DevExpress.XtraBars.BarButtonItem();
            this.bmn_UnMark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFileHoadon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwFileHoadon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTK_NO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTK_CO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repckh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbtnMaVT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnThoat.Appearance.Options.UseFont = true;
            this.sbtnThoat.AutoWidthInLayoutControl = true;
            this.sbtnThoat.ImageIndex = 10;
            this.sbtnThoat.ImageList = this.imageCollection1;
            this.sbtnThoat.Location = new System.Drawing.Point(385, 33);
            this.sbtnThoat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(117, 49);
            this.sbtnThoat.TabIndex = 7;
            this.sbtnThoat.Text = "&Bỏ qua";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click_1);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "account_and_control.png");
            this.imageCollection1.Images.SetKeyName(1, "coins.png");
            this.imageCollection1.Images.SetKeyName(2, "key.png");
            this.imageCollection1.Images.SetKeyName(3, "Login Manager.png");
            this.imageCollection1.Images.SetKeyName(4, "Money-icon.png");
            this.imageCollection1.Images.SetKeyName(5, "vista_icons_09.png");
            this.imageCollection1.Images.SetKeyName(6, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(7, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(8, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(9, "deletered.png");
            this.imageCollection1.Images.SetKeyName(10, "exit.png");
            this.imageCollection1.Images.SetKeyName(11, "import-export-icon.png");
            this.imageCollection1.Images.SetKeyName(12, "Search-green-32.png");
            this.imageCollection1.Images.SetKeyName(13, "convert.png");
            this.imageCollection1.Images.SetKeyName(14, "group.png");
            this.imageCollection1.Images.SetKeyName(15, "Numbers-32.png");
            this.imageCollection1.Images.SetKeyName(16, "save.png");
            this.imageCollection1.Images.SetKeyName(17, "refresh.png");
            // 
            // sbtnChon
            // 
            this.sbtnChon.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnChon.Appearance.Options.UseFont = true;
            this.sbtnChon.AutoWidthInLayoutControl = true;
            this.sbtnChon.ImageIndex = 6;
            this.sbtnChon.ImageList = this.imageCollection1;
            this.sbtnChon.Location = new System.Drawing.Point(261, 33);
            this.sbtnChon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnChon.Name = "sbtnChon";
            this.sbtnChon.Size = new System.Drawing.Size(117, 49);
            this.sbtnChon.TabIndex = 6;
            this.sbtnChon.Text = "&Nhập";
            this.sbtnChon.Click += new System.EventHandler(this.sbtnChon_Click);
            // 
            // txtDaydata
            // 
            this.txtDaydata.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtDaydata.Appearance.Options.UseFont = true;
            this.txtDaydata.ImageList = this.imageCollection1;
            this.txtDaydata.Location = new System.Drawing.Point(1666, 112);
            this.txtDaydata.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDaydata.Name = "txtDaydata";
            this.txtDaydata.Size = new System.Drawing.Size(113, 49);
            this.txtDaydata.TabIndex = 7;
            this.txtDaydata.Text = "Đẩy dữ liệu";
            this.txtDaydata.Visible = false;
            this.txtDaydata.Click += new System.EventHandler(this.txtDaydata_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.xml";
            this.openFileDialog1.Filter = "files|*.xml";
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1475, 753);
            this.xtraTabControl1.TabIndex = 57;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabPage1.Appearance.Header.Options.UseFont = true;
            this.xtraTabPage1.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1469, 721);
            this.xtraTabPage1.Text = "Lấy từ các file xml";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.splitContainerControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1469, 721);
            this.splitContainerControl2.SplitterPosition = 35;
            this.splitContainerControl2.TabIndex = 13;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.sbtnSaveLayout);
            this.splitContainerControl1.Panel2.Controls.Add(this.sbtnResetLayout);
            this.splitContainerControl1.Panel2.Controls.Add(this.gcImport);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1469, 681);
            this.splitContainerControl1.SplitterPosition = 505;
            this.splitContainerControl1.TabIndex = 12;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.chkSyncHH);
            this.splitContainerControl3.Panel1.Controls.Add(this.chkMa_VT);
            this.splitContainerControl3.Panel1.Controls.Add(this.sbtnThoat);
            this.splitContainerControl3.Panel1.Controls.Add(this.sbtnReset);
            this.splitContainerControl3.Panel1.Controls.Add(this.lblFileCount);
            this.splitContainerControl3.Panel1.Controls.Add(this.sbtnChon);
            this.splitContainerControl3.Panel1.Controls.Add(this.labelControl5);
            this.splitContainerControl3.Panel1.Controls.Add(this.sbtnAdd);
            this.splitContainerControl3.Panel1.Controls.Add(this.labelControl4);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.gcFileHoadon);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(505, 681);
            this.splitContainerControl3.SplitterPosition = 161;
            this.splitContainerControl3.TabIndex = 12;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // chkSyncHH
            // 
            this.chkSyncHH.AutoSize = true;
            this.chkSyncHH.Checked = true;
            this.chkSyncHH.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSyncHH.ForeColor = System.Drawing.Color.Maroon;
            this.chkSyncHH.Location = new System.Drawing.Point(216, 124);
            this.chkSyncHH.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSyncHH.Name = "chkSyncHH";
            this.chkSyncHH.Size = new System.Drawing.Size(260, 21);
            this.chkSyncHH.TabIndex = 61;
            this.chkSyncHH.Text = "Check hàng hoá trong danh mục.";
            this.chkSyncHH.UseVisualStyleBackColor = true;
            // 
            // chkMa_VT
            // 
            this.chkMa_VT.AutoSize = true;
            this.chkMa_VT.ForeColor = System.Drawing.Color.Maroon;
            this.chkMa_VT.Location = new System.Drawing.Point(216, 95);
            this.chkMa_VT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMa_VT.Name = "chkMa_VT";
            this.chkMa_VT.Size = new System.Drawing.Size(265, 21);
            this.chkMa_VT.TabIndex = 60;
            this.chkMa_VT.Text = "Dùng mã hàng hóa trong hóa đơn";
            this.chkMa_VT.UseVisualStyleBackColor = true;
            // 
            // sbtnReset
            // 
            this.sbtnReset.ImageIndex = 11;
            this.sbtnReset.ImageList = this.imageCollection1;
            this.sbtnReset.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnReset.Location = new System.Drawing.Point(138, 33);
            this.sbtnReset.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sbtnReset.Name = "sbtnReset";
            this.sbtnReset.Size = new System.Drawing.Size(117, 49);
            this.sbtnReset.TabIndex = 27;
            this.sbtnReset.Text = "Làm lại";
            this.sbtnReset.Click += new System.EventHandler(this.sbtnReset_Click);
            // 
            // lblFileCount
            // 
            this.lblFileCount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblFileCount.Location = new System.Drawing.Point(148, 92);
            this.lblFileCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFileCount.Name = "lblFileCount";
            this.lblFileCount.Size = new System.Drawing.Size(13, 24);
            this.lblFileCount.TabIndex = 59;
            this.lblFileCount.Text = "0";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Location = new System.Drawing.Point(14, 97);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(122, 18);
            this.labelControl5.TabIndex = 58;
            this.labelControl5.Text = "Tổng số file xml:";
            // 
            // sbtnAdd
            // 
            this.sbtnAdd.ImageIndex = 7;
            this.sbtnAdd.ImageList = this.imageCollection1;
            this.sbtnAdd.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnAdd.Location = new System.Drawing.Point(14, 33);
            this.sbtnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sbtnAdd.Name = "sbtnAdd";
            this.sbtnAdd.Size = new System.Drawing.Size(117, 49);
            this.sbtnAdd.TabIndex = 26;
            this.sbtnAdd.Text = "Chọn file";
            this.sbtnAdd.Click += new System.EventHandler(this.sbtnAdd_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl4.Location = new System.Drawing.Point(3, 4);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(133, 18);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Text = "Chọn các file xml:";
            // 
            // gcFileHoadon
            // 
            this.gcFileHoadon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFileHoadon.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcFileHoadon.Location = new System.Drawing.Point(0, 0);
            this.gcFileHoadon.MainView = this.gvwFileHoadon;
            this.gcFileHoadon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcFileHoadon.Name = "gcFileHoadon";
            this.gcFileHoadon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cbbTK_NO,
            this.cbbTK_CO,
            this.repck});
            this.gcFileHoadon.Size = new System.Drawing.Size(505, 515);
            this.gcFileHoadon.TabIndex = 2;
            this.gcFileHoadon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwFileHoadon});
            // 
            // gvwFileHoadon
            // 
            this.gvwFileHoadon.ColumnPanelRowHeight = 36;
            this.gvwFileHoadon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gcTenFileXml,
            this.gcTK_NO,
            this.gcTK_CO});
            this.gvwFileHoadon.GridControl = this.gcFileHoadon;
            this.gvwFileHoadon.Name = "gvwFileHoadon";
            this.gvwFileHoadon.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwFileHoadon.OptionsSelection.MultiSelect = true;
            this.gvwFileHoadon.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvwFileHoadon.OptionsView.ShowGroupPanel = false;
            this.gvwFileHoadon.RowHeight = 26;
            this.gvwFileHoadon.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwFileHoadon_CellValueChanged);
            this.gvwFileHoadon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvwFileHoadon_MouseDown);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn3.Caption = "X";
            this.gridColumn3.ColumnEdit = this.repck;
            this.gridColumn3.FieldName = "IsSelect";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // repck
            // 
            this.repck.AutoHeight = false;
            this.repck.Name = "repck";
            // 
            // gcTenFileXml
            // 
            this.gcTenFileXml.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTenFileXml.AppearanceCell.Options.UseFont = true;
            this.gcTenFileXml.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTenFileXml.AppearanceHeader.Options.UseFont = true;
            this.gcTenFileXml.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenFileXml.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenFileXml.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenFileXml.Caption = "File xml";
            this.gcTenFileXml.FieldName = "File_XML";
            this.gcTenFileXml.Name = "gcTenFileXml";
            this.gcTenFileXml.OptionsColumn.AllowEdit = false;
            this.gcTenFileXml.Visible = true;
            this.gcTenFileXml.VisibleIndex = 1;
            this.gcTenFileXml.Width = 267;
            // 
            // gcTK_NO
            // 
            this.gcTK_NO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTK_NO.AppearanceCell.Options.UseFont = true;
            this.gcTK_NO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTK_NO.AppearanceHeader.Options.UseFont = true;
            this.gcTK_NO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTK_NO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTK_NO.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTK_NO.Caption = "TK Nợ";
            this.gcTK_NO.FieldName = "TK_NO";
            this.gcTK_NO.Name = "gcTK_NO";
            this.gcTK_NO.Visible = true;
            this.gcTK_NO.VisibleIndex = 2;
            this.gcTK_NO.Width = 74;
            // 
            // gcTK_CO
            // 
            this.gcTK_CO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTK_CO.AppearanceCell.Options.UseFont = true;
            this.gcTK_CO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTK_CO.AppearanceHeader.Options.UseFont = true;
            this.gcTK_CO.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTK_CO.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTK_CO.Caption = "TK Có";
            this.gcTK_CO.FieldName = "TK_CO";
            this.gcTK_CO.Name = "gcTK_CO";
            this.gcTK_CO.Visible = true;
            this.gcTK_CO.VisibleIndex = 3;
            this.gcTK_CO.Width = 81;
            // 
            // cbbTK_NO
            // 
            this.cbbTK_NO.AutoHeight = false;
            this.cbbTK_NO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTK_NO.Name = "cbbTK_NO";
            // 
            // cbbTK_CO
            // 
            this.cbbTK_CO.AutoHeight = false;
            this.cbbTK_CO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTK_CO.Name = "cbbTK_CO";
            // 
            // sbtnSaveLayout
            // 
            this.sbtnSaveLayout.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnSaveLayout.Appearance.Options.UseFont = true;
            this.sbtnSaveLayout.ImageIndex = 16;
            this.sbtnSaveLayout.ImageList = this.imageCollection1;
            this.sbtnSaveLayout.Location = new System.Drawing.Point(15, 4);
            this.sbtnSaveLayout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnSaveLayout.Name = "sbtnSaveLayout";
            this.sbtnSaveLayout.Size = new System.Drawing.Size(27, 28);
            this.sbtnSaveLayout.TabIndex = 122;
            this.sbtnSaveLayout.Click += new System.EventHandler(this.sbtnSaveLayout_Click);
            // 
            // sbtnResetLayout
            // 
            this.sbtnResetLayout.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnResetLayout.Appearance.Options.UseFont = true;
            this.sbtnResetLayout.ImageIndex = 17;
            this.sbtnResetLayout.ImageList = this.imageCollection1;
            this.sbtnResetLayout.Location = new System.Drawing.Point(48, 4);
            this.sbtnResetLayout.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sbtnResetLayout.Name = "sbtnResetLayout";
            this.sbtnResetLayout.Size = new System.Drawing.Size(27, 28);
            this.sbtnResetLayout.TabIndex = 121;
            this.sbtnResetLayout.Click += new System.EventHandler(this.sbtnResetLayout_Click);
            // 
            // gcImport
            // 
            this.gcImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImport.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcImport.Location = new System.Drawing.Point(0, 0);
            this.gcImport.MainView = this.gvwImport;
            this.gcImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcImport.Name = "gcImport";
            this.gcImport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtTien,
            this.repckh,
            this.cbbMau,
            this.sbtnMaVT});
            this.gcImport.Size = new System.Drawing.Size(959, 681);
            this.gcImport.TabIndex = 1;
            this.gcImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwImport});
            // 
            // gvwImport
            // 
            this.gvwImport.ColumnPanelRowHeight = 42;
            this.gvwImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcX,
            this.gcMau,
            this.gcKyhieu,
            this.gcMauSo,
            this.gcSoHDon,
            this.gcTygia,
            this.gcNgoaite,
            this.gcNgayHD,
            this.gcTenNCC,
            this.gcMSTBan,
            this.gcNgayky,
            this.gcMaCQT,
            this.gcNgaycapMA,
            this.gcTenDT,
            this.gcMST,
            this.gcSTT,
            this.gcMaVT,
            this.gcTenVT,
            this.gcDVT,
            this.gcSL,
            this.gcGia,
            this.gcCKhau,
            this.gcTienCKhau,
            this.gcTien,
            this.gcVAT,
            this.gcTienVAT,
            this.gcTienHoadon,
            this.gcGhichu,
            this.gcFile,
            this.gridColumn1,
            this.gridColumn2,
            this.gcIsVattu,
            this.gridColumn4});
            this.gvwImport.GridControl = this.gcImport;
            this.gvwImport.Name = "gvwImport";
            this.gvwImport.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwImport.OptionsView.ColumnAutoWidth = false;
            this.gvwImport.OptionsView.ShowAutoFilterRow = true;
            this.gvwImport.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gvwImport.RowHeight = 26;
            this.gvwImport.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvwImport_RowCellStyle);
            this.gvwImport.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvwImport_ShowingEditor);
            // 
            // gcX
            // 
            this.gcX.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcX.AppearanceCell.Options.UseFont = true;
            this.gcX.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcX.AppearanceHeader.Options.UseFont = true;
            this.gcX.AppearanceHeader.Options.UseTextOptions = true;
            this.gcX.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcX.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcX.Caption = "X";
            this.gcX.ColumnEdit = this.repckh;
            this.gcX.FieldName = "X";
            this.gcX.Name = "gcX";
            this.gcX.OptionsColumn.AllowEdit = false;
            this.gcX.Visible = true;
            this.gcX.VisibleIndex = 0;
            this.gcX.Width = 41;
            // 
            // repckh
            // 
            this.repckh.AutoHeight = false;
            this.repckh.Name = "repckh";
            // 
            // gcMau
            // 
            this.gcMau.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcMau.AppearanceCell.Options.UseFont = true;
            this.gcMau.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcMau.AppearanceHeader.Options.UseFont = true;
            this.gcMau.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMau.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMau.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMau.Caption = "Loại";
            this.gcMau.ColumnEdit = this.cbbMau;
            this.gcMau.FieldName = "MAU";
            this.gcMau.Name = "gcMau";
            this.gcMau.ToolTip = "Chọn loại hạch toán tương ứng trong khoảng: 1-5.";
            this.gcMau.Visible = true;
            this.gcMau.VisibleIndex = 2;
            // 
            // cbbMau
            // 
            this.cbbMau.AutoHeight = false;
            this.cbbMau.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbMau.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbbMau.Name = "cbbMau";
            // 
            // gcKyhieu
            // 
            this.gcKyhieu.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcKyhieu.AppearanceCell.Options.UseFont = true;
            this.gcKyhieu.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcKyhieu.AppearanceHeader.Options.UseFont = true;
            this.gcKyhieu.AppearanceHeader.Options.UseTextOptions = true;
            this.gcKyhieu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcKyhieu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcKyhieu.Caption = "Ký hiệu hóa  đơn";
            this.gcKyhieu.FieldName = "KY_HIEU";
            this.gcKyhieu.Name = "gcKyhieu";
            this.gcKyhieu.OptionsColumn.AllowEdit = false;
            this.gcKyhieu.Visible = true;
            this.gcKyhieu.VisibleIndex = 3;
            this.gcKyhieu.Width = 110;
            // 
            // gcMauSo
            // 
            this.gcMauSo.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMauSo.AppearanceCell.Options.UseFont = true;
            this.gcMauSo.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMauSo.AppearanceHeader.Options.UseFont = true;
            this.gcMauSo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMauSo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMauSo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMauSo.Caption = "Mẫu số";
            this.gcMauSo.FieldName = "MAU_SO";
            this.gcMauSo.Name = "gcMauSo";
            this.gcMauSo.OptionsColumn.AllowEdit = false;
            this.gcMauSo.Visible = true;
            this.gcMauSo.VisibleIndex = 4;
            this.gcMauSo.Width = 125;
            // 
            // gcSoHDon
            // 
            this.gcSoHDon.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSoHDon.AppearanceCell.Options.UseFont = true;
            this.gcSoHDon.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSoHDon.AppearanceHeader.Options.UseFont = true;
            this.gcSoHDon.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSoHDon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSoHDon.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSoHDon.Caption = "Số hóa đơn";
            this.gcSoHDon.FieldName = "SO_HD";
            this.gcSoHDon.Name = "gcSoHDon";
            this.gcSoHDon.OptionsColumn.AllowEdit = false;
            this.gcSoHDon.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            this.gcSoHDon.Visible = true;
            this.gcSoHDon.VisibleIndex = 5;
            this.gcSoHDon.Width = 140;
            // 
            // gcTygia
            // 
            this.gcTygia.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTygia.AppearanceCell.Options.UseFont = true;
            this.gcTygia.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTygia.AppearanceHeader.Options.UseFont = true;
            this.gcTygia.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTygia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTygia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTygia.Caption = "Tỷ giá";
            this.gcTygia.ColumnEdit = this.txtTien;
            this.gcTygia.FieldName = "TY_GIA";
            this.gcTygia.Name = "gcTygia";
            this.gcTygia.OptionsColumn.AllowEdit = false;
            this.gcTygia.Visible = true;
            this.gcTygia.VisibleIndex = 8;
            this.gcTygia.Width = 105;
            // 
            // txtTien
            // 
            this.txtTien.AutoHeight = false;
            this.txtTien.DisplayFormat.FormatString = "n0";
            this.txtTien.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTien.EditFormat.FormatString = "n0";
            this.txtTien.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTien.Name = "txtTien";
            // 
            // gcNgoaite
            // 
            this.gcNgoaite.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgoaite.AppearanceCell.Options.UseFont = true;
            this.gcNgoaite.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNgoaite.AppearanceHeader.Options.UseFont = true;
            this.gcNgoaite.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNgoaite.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgoaite.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNgoaite.Caption = "Đơn vị tiền tệ";
            this.gcNgoaite.FieldName = "NGOAI_TE";
            this.gcNgoaite.Name = "gcNgoaite";
            this.gcNgoaite.OptionsColumn.AllowEdit = false;
            this.gcNgoaite.Visible = true;
            this.gcNgoaite.VisibleIndex = 7;
            this.gcNgoaite.Width = 90;
            // 
            // gcNgayHD
            // 
            this.gcNgayHD.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgayHD.AppearanceCell.Options.UseFont = true;
            this.gcNgayHD.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNgayHD.AppearanceHeader.Options.UseFont = true;
            this.gcNgayHD.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNgayHD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgayHD.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNgayHD.Caption = "Ngày lập hóa đơn";
            this.gcNgayHD.DisplayFormat.FormatString = "d";
            this.gcNgayHD.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcNgayHD.FieldName = "NGAY_HD";
            this.gcNgayHD.Name = "gcNgayHD";
            this.gcNgayHD.OptionsColumn.AllowEdit = false;
            this.gcNgayHD.Visible = true;
            this.gcNgayHD.VisibleIndex = 6;
            this.gcNgayHD.Width = 140;
            // 
            // gcTenNCC
            // 
            this.gcTenNCC.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenNCC.AppearanceCell.Options.UseFont = true;
            this.gcTenNCC.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenNCC.AppearanceHeader.Options.UseFont = true;
            this.gcTenNCC.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenNCC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenNCC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenNCC.Caption = "Tên nhà cung cấp";
            this.gcTenNCC.FieldName = "TEN_NCC";
            this.gcTenNCC.Name = "gcTenNCC";
            this.gcTenNCC.OptionsColumn.AllowEdit = false;
            this.gcTenNCC.Visible = true;
            this.gcTenNCC.VisibleIndex = 10;
            this.gcTenNCC.Width = 348;
            // 
            // gcMSTBan
            // 
            this.gcMSTBan.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMSTBan.AppearanceCell.Options.UseFont = true;
            this.gcMSTBan.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMSTBan.AppearanceHeader.Options.UseFont = true;
            this.gcMSTBan.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMSTBan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMSTBan.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMSTBan.Caption = "Mã số thuế người bán";
            this.gcMSTBan.FieldName = "MST_BAN";
            this.gcMSTBan.Name = "gcMSTBan";
            this.gcMSTBan.OptionsColumn.AllowEdit = false;
            this.gcMSTBan.Visible = true;
            this.gcMSTBan.VisibleIndex = 11;
            this.gcMSTBan.Width = 164;
            // 
            // gcNgayky
            // 
            this.gcNgayky.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgayky.AppearanceCell.Options.UseFont = true;
            this.gcNgayky.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNgayky.AppearanceHeader.Options.UseFont = true;
            this.gcNgayky.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNgayky.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgayky.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNgayky.Caption = "Ngày ký số người bán";
            this.gcNgayky.DisplayFormat.FormatString = "d";
            this.gcNgayky.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcNgayky.FieldName = "NGAY_KY";
            this.gcNgayky.Name = "gcNgayky";
            this.gcNgayky.OptionsColumn.AllowEdit = false;
            this.gcNgayky.Visible = true;
            this.gcNgayky.VisibleIndex = 9;
            this.gcNgayky.Width = 132;
            // 
            // gcMaCQT
            // 
            this.gcMaCQT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMaCQT.AppearanceCell.Options.UseFont = true;
            this.gcMaCQT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMaCQT.AppearanceHeader.Options.UseFont = true;
            this.gcMaCQT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMaCQT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMaCQT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMaCQT.Caption = "Mã CQT";
            this.gcMaCQT.FieldName = "MA_CQT";
            this.gcMaCQT.Name = "gcMaCQT";
            this.gcMaCQT.OptionsColumn.AllowEdit = false;
            this.gcMaCQT.Visible = true;
            this.gcMaCQT.VisibleIndex = 12;
            this.gcMaCQT.Width = 330;
            // 
            // gcNgaycapMA
            // 
            this.gcNgaycapMA.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgaycapMA.AppearanceCell.Options.UseFont = true;
            this.gcNgaycapMA.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcNgaycapMA.AppearanceHeader.Options.UseFont = true;
            this.gcNgaycapMA.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNgaycapMA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgaycapMA.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcNgaycapMA.Caption = "Ngày cấp mã CQT";
            this.gcNgaycapMA.DisplayFormat.FormatString = "d";
            this.gcNgaycapMA.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcNgaycapMA.FieldName = "NGAY_CAP";
            this.gcNgaycapMA.Name = "gcNgaycapMA";
            this.gcNgaycapMA.OptionsColumn.AllowEdit = false;
            this.gcNgaycapMA.Visible = true;
            this.gcNgaycapMA.VisibleIndex = 13;
            this.gcNgaycapMA.Width = 125;
            // 
            // gcTenDT
            // 
            this.gcTenDT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenDT.AppearanceCell.Options.UseFont = true;
            this.gcTenDT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenDT.AppearanceHeader.Options.UseFont = true;
            this.gcTenDT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenDT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenDT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenDT.Caption = "Tên người mua";
            this.gcTenDT.FieldName = "TEN_DT";
            this.gcTenDT.Name = "gcTenDT";
            this.gcTenDT.OptionsColumn.AllowEdit = false;
            this.gcTenDT.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcTenDT.Visible = true;
            this.gcTenDT.VisibleIndex = 14;
            this.gcTenDT.Width = 311;
            // 
            // gcMST
            // 
            this.gcMST.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMST.AppearanceCell.Options.UseFont = true;
            this.gcMST.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMST.AppearanceHeader.Options.UseFont = true;
            this.gcMST.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMST.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMST.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMST.Caption = "Mã số thuế người mua";
            this.gcMST.FieldName = "MST";
            this.gcMST.Name = "gcMST";
            this.gcMST.OptionsColumn.AllowEdit = false;
            this.gcMST.Visible = true;
            this.gcMST.VisibleIndex = 15;
            this.gcMST.Width = 118;
            // 
            // gcSTT
            // 
            this.gcSTT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSTT.AppearanceCell.Options.UseFont = true;
            this.gcSTT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSTT.AppearanceHeader.Options.UseFont = true;
            this.gcSTT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSTT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSTT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSTT.Caption = "STT";
            this.gcSTT.FieldName = "STT";
            this.gcSTT.Name = "gcSTT";
            this.gcSTT.OptionsColumn.AllowEdit = false;
            this.gcSTT.Visible = true;
            this.gcSTT.VisibleIndex = 1;
            this.gcSTT.Width = 53;
            // 
            // gcMaVT
            // 
            this.gcMaVT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcMaVT.AppearanceCell.Options.UseFont = true;
            this.gcMaVT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcMaVT.AppearanceHeader.Options.UseFont = true;
            this.gcMaVT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcMaVT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcMaVT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcMaVT.Caption = "Mã HHDV";
            this.gcMaVT.ColumnEdit = this.sbtnMaVT;
            this.gcMaVT.FieldName = "MA_VT";
            this.gcMaVT.Name = "gcMaVT";
            this.gcMaVT.OptionsColumn.AllowEdit = false;
            this.gcMaVT.Visible = true;
            this.gcMaVT.VisibleIndex = 16;
            this.gcMaVT.Width = 185;
            // 
            // sbtnMaVT
            // 
            this.sbtnMaVT.AutoHeight = false;
            this.sbtnMaVT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sbtnMaVT.Name = "sbtnMaVT";
            this.sbtnMaVT.Click += new System.EventHandler(this.sbtnMaVT_Click);
            // 
            // gcTenVT
            // 
            this.gcTenVT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTenVT.AppearanceCell.Options.UseFont = true;
            this.gcTenVT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTenVT.AppearanceHeader.Options.UseFont = true;
            this.gcTenVT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTenVT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTenVT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTenVT.Caption = "Tên HHDV";
            this.gcTenVT.FieldName = "TEN_VT";
            this.gcTenVT.Name = "gcTenVT";
            this.gcTenVT.OptionsColumn.AllowEdit = false;
            this.gcTenVT.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcTenVT.Visible = true;
            this.gcTenVT.VisibleIndex = 17;
            this.gcTenVT.Width = 411;
            // 
            // gcDVT
            // 
            this.gcDVT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcDVT.AppearanceCell.Options.UseFont = true;
            this.gcDVT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcDVT.AppearanceHeader.Options.UseFont = true;
            this.gcDVT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDVT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDVT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcDVT.Caption = "Đơn vị tính";
            this.gcDVT.FieldName = "DV_TINH";
            this.gcDVT.Name = "gcDVT";
            this.gcDVT.OptionsColumn.AllowEdit = false;
            this.gcDVT.Visible = true;
            this.gcDVT.VisibleIndex = 18;
            this.gcDVT.Width = 114;
            // 
            // gcSL
            // 
            this.gcSL.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSL.AppearanceCell.Options.UseFont = true;
            this.gcSL.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSL.AppearanceHeader.Options.UseFont = true;
            this.gcSL.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSL.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSL.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcSL.Caption = "Số lượng";
            this.gcSL.ColumnEdit = this.txtTien;
            this.gcSL.FieldName = "SO_LUONG";
            this.gcSL.Name = "gcSL";
            this.gcSL.OptionsColumn.AllowEdit = false;
            this.gcSL.Visible = true;
            this.gcSL.VisibleIndex = 20;
            this.gcSL.Width = 104;
            // 
            // gcGia
            // 
            this.gcGia.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcGia.AppearanceCell.Options.UseFont = true;
            this.gcGia.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcGia.AppearanceHeader.Options.UseFont = true;
            this.gcGia.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGia.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcGia.Caption = "Đơn giá";
            this.gcGia.ColumnEdit = this.txtTien;
            this.gcGia.FieldName = "DON_GIA";
            this.gcGia.Name = "gcGia";
            this.gcGia.OptionsColumn.AllowEdit = false;
            this.gcGia.Visible = true;
            this.gcGia.VisibleIndex = 19;
            this.gcGia.Width = 148;
            // 
            // gcCKhau
            // 
            this.gcCKhau.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcCKhau.AppearanceCell.Options.UseFont = true;
            this.gcCKhau.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcCKhau.AppearanceHeader.Options.UseFont = true;
            this.gcCKhau.AppearanceHeader.Options.UseTextOptions = true;
            this.gcCKhau.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcCKhau.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcCKhau.Caption = "Tỷ lệ chiết khấu";
            this.gcCKhau.FieldName = "CKHAU";
            this.gcCKhau.Name = "gcCKhau";
            this.gcCKhau.OptionsColumn.AllowEdit = false;
            this.gcCKhau.Visible = true;
            this.gcCKhau.VisibleIndex = 21;
            this.gcCKhau.Width = 101;
            // 
            // gcTienCKhau
            // 
            this.gcTienCKhau.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTienCKhau.AppearanceCell.Options.UseFont = true;
            this.gcTienCKhau.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTienCKhau.AppearanceHeader.Options.UseFont = true;
            this.gcTienCKhau.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTienCKhau.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTienCKhau.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTienCKhau.Caption = "Số tiền chiết khấu";
            this.gcTienCKhau.ColumnEdit = this.txtTien;
            this.gcTienCKhau.FieldName = "TIEN_CK";
            this.gcTienCKhau.Name = "gcTienCKhau";
            this.gcTienCKhau.OptionsColumn.AllowEdit = false;
            this.gcTienCKhau.Visible = true;
            this.gcTienCKhau.VisibleIndex = 22;
            this.gcTienCKhau.Width = 106;
            // 
            // gcTien
            // 
            this.gcTien.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTien.AppearanceCell.Options.UseFont = true;
            this.gcTien.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTien.AppearanceHeader.Options.UseFont = true;
            this.gcTien.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTien.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTien.Caption = "Thành tiền";
            this.gcTien.ColumnEdit = this.txtTien;
            this.gcTien.FieldName = "THANH_TIEN";
            this.gcTien.Name = "gcTien";
            this.gcTien.OptionsColumn.AllowEdit = false;
            this.gcTien.Visible = true;
            this.gcTien.VisibleIndex = 23;
            this.gcTien.Width = 171;
            // 
            // gcVAT
            // 
            this.gcVAT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcVAT.AppearanceCell.Options.UseFont = true;
            this.gcVAT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcVAT.AppearanceHeader.Options.UseFont = true;
            this.gcVAT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcVAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcVAT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcVAT.Caption = "Thuế suất";
            this.gcVAT.ColumnEdit = this.txtTien;
            this.gcVAT.FieldName = "THUE_SUAT";
            this.gcVAT.Name = "gcVAT";
            this.gcVAT.OptionsColumn.AllowEdit = false;
            this.gcVAT.Visible = true;
            this.gcVAT.VisibleIndex = 24;
            this.gcVAT.Width = 54;
            // 
            // gcTienVAT
            // 
            this.gcTienVAT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTienVAT.AppearanceCell.Options.UseFont = true;
            this.gcTienVAT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTienVAT.AppearanceHeader.Options.UseFont = true;
            this.gcTienVAT.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTienVAT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTienVAT.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTienVAT.Caption = "Tiền thuế (TTien*TSuat)";
            this.gcTienVAT.ColumnEdit = this.txtTien;
            this.gcTienVAT.FieldName = "THUE_VAT";
            this.gcTienVAT.Name = "gcTienVAT";
            this.gcTienVAT.OptionsColumn.AllowEdit = false;
            this.gcTienVAT.Visible = true;
            this.gcTienVAT.VisibleIndex = 25;
            this.gcTienVAT.Width = 127;
            // 
            // gcTienHoadon
            // 
            this.gcTienHoadon.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTienHoadon.AppearanceCell.Options.UseFont = true;
            this.gcTienHoadon.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcTienHoadon.AppearanceHeader.Options.UseFont = true;
            this.gcTienHoadon.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTienHoadon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTienHoadon.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcTienHoadon.Caption = "Tiền thuế trên HĐ";
            this.gcTienHoadon.ColumnEdit = this.txtTien;
            this.gcTienHoadon.FieldName = "THANHTIEN_VAT";
            this.gcTienHoadon.Name = "gcTienHoadon";
            this.gcTienHoadon.OptionsColumn.AllowEdit = false;
            this.gcTienHoadon.Visible = true;
            this.gcTienHoadon.VisibleIndex = 26;
            this.gcTienHoadon.Width = 126;
            // 
            // gcGhichu
            // 
            this.gcGhichu.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcGhichu.AppearanceCell.Options.UseFont = true;
            this.gcGhichu.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcGhichu.AppearanceHeader.Options.UseFont = true;
            this.gcGhichu.AppearanceHeader.Options.UseTextOptions = true;
            this.gcGhichu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcGhichu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcGhichu.Caption = "Ghi chú";
            this.gcGhichu.FieldName = "GHI_CHU";
            this.gcGhichu.Name = "gcGhichu";
            this.gcGhichu.OptionsColumn.AllowEdit = false;
            this.gcGhichu.Visible = true;
            this.gcGhichu.VisibleIndex = 28;
            this.gcGhichu.Width = 327;
            // 
            // gcFile
            // 
            this.gcFile.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcFile.AppearanceCell.Options.UseFont = true;
            this.gcFile.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcFile.AppearanceHeader.Options.UseFont = true;
            this.gcFile.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFile.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFile.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcFile.Caption = "File XML";
            this.gcFile.FieldName = "FILE";
            this.gcFile.Name = "gcFile";
            this.gcFile.OptionsColumn.AllowEdit = false;
            this.gcFile.Visible = true;
            this.gcFile.VisibleIndex = 27;
            this.gcFile.Width = 329;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "TK Nợ";
            this.gridColumn1.FieldName = "TK_NO";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 29;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.Caption = "TK Có";
            this.gridColumn2.FieldName = "TK_CO";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 30;
            // 
            // gcIsVattu
            // 
            this.gcIsVattu.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcIsVattu.AppearanceCell.Options.UseFont = true;
            this.gcIsVattu.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcIsVattu.AppearanceHeader.Options.UseFont = true;
            this.gcIsVattu.AppearanceHeader.Options.UseTextOptions = true;
            this.gcIsVattu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIsVattu.Caption = "IsVattu";
            this.gcIsVattu.FieldName = "IsVattu";
            this.gcIsVattu.Name = "gcIsVattu";
            this.gcIsVattu.Visible = true;
            this.gcIsVattu.VisibleIndex = 31;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdate_TKNO),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUpdate_TKCO, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtn_Mark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtn_UnMark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnKPhuc, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnXoa)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // btnUpdate_TKNO
            // 
            this.btnUpdate_TKNO.Caption = "1. Cập nhật TK Nợ";
            this.btnUpdate_TKNO.Id = 10;
            this.btnUpdate_TKNO.Name = "btnUpdate_TKNO";
            this.btnUpdate_TKNO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_TKNO_ItemClick);
            // 
            // btnUpdate_TKCO
            // 
            this.btnUpdate_TKCO.Caption = "2. Cập nhật TK Có";
            this.btnUpdate_TKCO.Id = 11;
            this.btnUpdate_TKCO.Name = "btnUpdate_TKCO";
            this.btnUpdate_TKCO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_TKCO_ItemClick);
            // 
            // barBtn_Mark
            // 
            this.barBtn_Mark.Caption = "3. Đánh dấu hết các dòng";
            this.barBtn_Mark.Id = 2;
            this.barBtn_Mark.Name = "barBtn_Mark";
            this.barBtn_Mark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn_Mark_ItemClick);
            // 
            // barBtn_UnMark
            // 
            this.barBtn_UnMark.Caption = "4. Bỏ đánh dấu các dòng đã chọn";
            this.barBtn_UnMark.Id = 3;
            this.barBtn_UnMark.Name = "barBtn_UnMark";
            this.barBtn_UnMark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtn_UnMark_ItemClick);
            // 
            // barBtnKPhuc
            // 
            this.barBtnKPhuc.Caption = "Khôi phục các dòng đã chọn";
            this.barBtnKPhuc.Id = 7;
            this.barBtnKPhuc.Name = "barBtnKPhuc";
            this.barBtnKPhuc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnXoa
            // 
            this.barBtnXoa.Caption = "Xóa các dòng đã chọn";
            this.barBtnXoa.Id = 8;
            this.barBtnXoa.Name = "barBtnXoa";
            this.barBtnXoa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barManager1
            // 
            this.barManager1.DockingEnabled = false;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bmn_Mark,
            this.bmn_UnMark,
            this.barBtn_Mark,
            this.barBtn_UnMark,
            this.barButtonItem3,
            this.barBtnKPhuc,
            this.barBtnXoa,
            this.barButtonItem1,
            this.btnUpdate_TKNO,
            this.btnUpdate_TKCO});
            this.barManager1.MaxItemId = 12;
            // 
            // bmn_Mark
            // 
            this.bmn_Mark.Id = 5;
            this.bmn_Mark.Name = "bmn_Mark";
            // 
            // bmn_UnMark
            // 
            this.bmn_UnMark.Id = 6;
            this.bmn_UnMark.Name = "bmn_UnMark";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 4;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "TChat";
            this.gridColumn4.FieldName = "TChat";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 32;
            // 
            // frmImportBathXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1475, 753);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.txtDaydata);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportBathXML";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nhập từ xml - Import ds hóa đơn điện tử từ xml";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.DlgImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFileHoadon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwFileHoadon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTK_NO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTK_CO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repckh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbMau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbtnMaVT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraEditors.SimpleButton sbtnChon;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton txtDaydata;
        private DevExpress.XtraEditors.ListBoxControl filelst;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblFileCount;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwImport;
        private DevExpress.XtraGrid.Columns.GridColumn gcSTT;
        private DevExpress.XtraGrid.Columns.GridColumn gcKyhieu;
        private DevExpress.XtraGrid.Columns.GridColumn gcMauSo;
        private DevExpress.XtraGrid.Columns.GridColumn gcSoHDon;
        private DevExpress.XtraGrid.Columns.GridColumn gcNgayHD;
        private DevExpress.XtraGrid.Columns.GridColumn gcNgayky;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenNCC;
        private DevExpress.XtraGrid.Columns.GridColumn gcMSTBan;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaCQT;
        private DevExpress.XtraGrid.Columns.GridColumn gcNgaycapMA;
        private DevExpress.XtraGrid.Columns.GridColumn gcMaVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcDVT;
        private DevExpress.XtraGrid.Columns.GridColumn gcGia;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTien;
        private DevExpress.XtraGrid.Columns.GridColumn gcSL;
        private DevExpress.XtraGrid.Columns.GridColumn gcTien;
        private DevExpress.XtraGrid.Columns.GridColumn gcVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTienVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gcTienCKhau;
        private DevExpress.XtraGrid.Columns.GridColumn gcNgoaite;
        private DevExpress.XtraGrid.Columns.GridColumn gcTygia;
        private DevExpress.XtraGrid.Columns.GridColumn gcTienHoadon;
        private DevExpress.XtraGrid.Columns.GridColumn gcGhichu;
        private DevExpress.XtraGrid.Columns.GridColumn gcX;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenDT;
        private DevExpress.XtraGrid.Columns.GridColumn gcMST;
        private DevExpress.XtraGrid.Columns.GridColumn gcCKhau;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repckh;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.SimpleButton sbtnAdd;
        private DevExpress.XtraEditors.SimpleButton sbtnReset;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gcFile;
        private DevExpress.XtraGrid.GridControl gcFileHoadon;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwFileHoadon;
        private DevExpress.XtraGrid.Columns.GridColumn gcTenFileXml;
        private DevExpress.XtraGrid.Columns.GridColumn gcTK_NO;
        private DevExpress.XtraGrid.Columns.GridColumn gcTK_CO;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbTK_NO;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbTK_CO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox chkMa_VT;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barBtn_Mark;
        private DevExpress.XtraBars.BarButtonItem barBtn_UnMark;
        private DevExpress.XtraBars.BarButtonItem barBtnKPhuc;
        private DevExpress.XtraBars.BarButtonItem barBtnXoa;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem bmn_Mark;
        private DevExpress.XtraBars.BarButtonItem bmn_UnMark;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnUpdate_TKNO;
        private DevExpress.XtraBars.BarButtonItem btnUpdate_TKCO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repck;
        private DevExpress.XtraGrid.Columns.GridColumn gcMau;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbbMau;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsVattu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sbtnMaVT;
        private DevExpress.XtraEditors.SimpleButton sbtnSaveLayout;
        private DevExpress.XtraEditors.SimpleButton sbtnResetLayout;
        private System.Windows.Forms.CheckBox chkSyncHH;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
