namespace MIVAVEL.View
{
    partial class frmINV_HoadonCfg_list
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmINV_HoadonCfg_list));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcHoadon = new DevExpress.XtraGrid.GridControl();
            this.gvHoadon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSuDung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLoaiHD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repFile = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.cmbBill = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.sbtnChapnhan = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHoadon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoadon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gcHoadon);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.sbtnChapnhan);
            this.splitContainerControl1.Panel2.Controls.Add(this.sbtnThoat);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(791, 462);
            this.splitContainerControl1.SplitterPosition = 649;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gcHoadon
            // 
            this.gcHoadon.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gcHoadon.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcHoadon.Location = new System.Drawing.Point(0, 0);
            this.gcHoadon.MainView = this.gvHoadon;
            this.gcHoadon.Name = "gcHoadon";
            this.gcHoadon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repFile,
            this.cmbBill});
            this.gcHoadon.Size = new System.Drawing.Size(649, 462);
            this.gcHoadon.TabIndex = 0;
            this.gcHoadon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvHoadon});
            // 
            // gvHoadon
            // 
            this.gvHoadon.ColumnPanelRowHeight = 36;
            this.gvHoadon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSuDung,
            this.gcLoaiHD});
            this.gvHoadon.GridControl = this.gcHoadon;
            this.gvHoadon.Name = "gvHoadon";
            this.gvHoadon.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvHoadon.OptionsView.ColumnAutoWidth = false;
            this.gvHoadon.OptionsView.ShowGroupPanel = false;
            this.gvHoadon.RowHeight = 26;
            // 
            // gcSuDung
            // 
            this.gcSuDung.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSuDung.AppearanceCell.Options.UseFont = true;
            this.gcSuDung.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcSuDung.AppearanceHeader.Options.UseFont = true;
            this.gcSuDung.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSuDung.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSuDung.Caption = "Sử dụng";
            this.gcSuDung.FieldName = "DK";
            this.gcSuDung.Name = "gcSuDung";
            this.gcSuDung.Visible = true;
            this.gcSuDung.VisibleIndex = 0;
            this.gcSuDung.Width = 93;
            // 
            // gcLoaiHD
            // 
            this.gcLoaiHD.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcLoaiHD.AppearanceCell.Options.UseFont = true;
            this.gcLoaiHD.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcLoaiHD.AppearanceHeader.Options.UseFont = true;
            this.gcLoaiHD.AppearanceHeader.Options.UseTextOptions = true;
            this.gcLoaiHD.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcLoaiHD.Caption = "Loại hóa đơn";
            this.gcLoaiHD.FieldName = "LoaiHD";
            this.gcLoaiHD.Name = "gcLoaiHD";
            this.gcLoaiHD.OptionsColumn.AllowEdit = false;
            this.gcLoaiHD.Visible = true;
            this.gcLoaiHD.VisibleIndex = 1;
            this.gcLoaiHD.Width = 538;
            // 
            // repFile
            // 
            this.repFile.AutoHeight = false;
            this.repFile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repFile.Name = "repFile";
            // 
            // cmbBill
            // 
            this.cmbBill.AutoHeight = false;
            this.cmbBill.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBill.Items.AddRange(new object[] {
            "01. Mẫu 01",
            "02. Mẫu 02",
            "03. Mẫu 03",
            "04. Mẫu 04",
            "05. Mẫu 05",
            "06. Mẫu 06",
            "07. Mẫu 07",
            "08. Mẫu 08",
            "09. Mẫu 09",
            "10. Mẫu 10",
            "11. Mẫu 11",
            "12. Mẫu 12",
            "13. Mẫu 13",
            "14. Mẫu 14",
            "15. Mẫu 15"});
            this.cmbBill.Name = "cmbBill";
            // 
            // sbtnChapnhan
            // 
            this.sbtnChapnhan.ImageIndex = 0;
            this.sbtnChapnhan.ImageList = this.imageCollection1;
            this.sbtnChapnhan.Location = new System.Drawing.Point(18, 21);
            this.sbtnChapnhan.Name = "sbtnChapnhan";
            this.sbtnChapnhan.Size = new System.Drawing.Size(100, 40);
            this.sbtnChapnhan.TabIndex = 56;
            this.sbtnChapnhan.Text = "&Chấp nhận";
            this.sbtnChapnhan.Click += new System.EventHandler(this.sbtnChapnhan_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "check.png");
            this.imageCollection1.Images.SetKeyName(1, "Logout.png");
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.ImageIndex = 1;
            this.sbtnThoat.ImageList = this.imageCollection1;
            this.sbtnThoat.Location = new System.Drawing.Point(18, 67);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 40);
            this.sbtnThoat.TabIndex = 15;
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frmINV_HoadonCfg_list
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 462);
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmINV_HoadonCfg_list";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Thiết lập hóa đơn tự in";
            this.Load += new System.EventHandler(this.Frm_HDCfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcHoadon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHoadon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcHoadon;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHoadon;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraGrid.Columns.GridColumn gcSuDung;
        private DevExpress.XtraGrid.Columns.GridColumn gcLoaiHD;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbBill;
        private DevExpress.XtraEditors.SimpleButton sbtnChapnhan;
    }
}
