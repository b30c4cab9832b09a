namespace MIVAVEL.View
{
    partial class frmBaoCaoTC
    {
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.RadioGroup rgLoaiBC;
        private DevExpress.XtraEditors.PanelControl pnNut;
        private DevExpress.XtraEditors.SimpleButton sbtnTinh;
        private DevExpress.XtraEditors.SimpleButton sbtnThem;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnBia;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
        private DevExpress.XtraGrid.GridControl gcBaoCao;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwBaoCao;
        private DevExpress.XtraGrid.Columns.GridColumn colHang;
        private DevExpress.XtraGrid.Columns.GridColumn colCongthuc;
        private DevExpress.XtraGrid.Columns.GridColumn colGiatri;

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
            this.rgLoaiBC = new DevExpress.XtraEditors.RadioGroup();
            this.pnNut = new DevExpress.XtraEditors.PanelControl();
            this.sbtnTinh = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBia = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            this.gcBaoCao = new DevExpress.XtraGrid.GridControl();
            this.gvwBaoCao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCongthuc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiatri = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.rgLoaiBC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnNut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBaoCao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBaoCao)).BeginInit();
            this.SuspendLayout();
            // 
            // rgLoaiBC: ky bao cao
            // 
            this.rgLoaiBC.Dock = System.Windows.Forms.DockStyle.Top;
            this.rgLoaiBC.Name = "rgLoaiBC";
            this.rgLoaiBC.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Quý I"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Quý II"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Quý III"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Quý IV"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Cả năm")});
            this.rgLoaiBC.Size = new System.Drawing.Size(640, 32);
            this.rgLoaiBC.TabIndex = 0;
            // 
            // pnNut
            // 
            this.pnNut.Controls.Add(this.sbtnTinh);
            this.pnNut.Controls.Add(this.sbtnThem);
            this.pnNut.Controls.Add(this.sbtnXoa);
            this.pnNut.Controls.Add(this.sbtnBia);
            this.pnNut.Controls.Add(this.sbtnThoat);
            this.pnNut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnNut.Name = "pnNut";
            this.pnNut.Size = new System.Drawing.Size(640, 44);
            this.sbtnTinh.Location = new System.Drawing.Point(8, 8);
            this.sbtnTinh.Name = "sbtnTinh";
            this.sbtnTinh.Size = new System.Drawing.Size(110, 28);
            this.sbtnTinh.Text = "Tính";
            this.sbtnTinh.Click += new System.EventHandler(this.sbtnTinh_Click);
            this.sbtnThem.Location = new System.Drawing.Point(124, 8);
            this.sbtnThem.Name = "sbtnThem";
            this.sbtnThem.Size = new System.Drawing.Size(110, 28);
            this.sbtnThem.Text = "&Thêm";
            this.sbtnThem.Click += new System.EventHandler(this.sbtnThem_Click);
            this.sbtnXoa.Location = new System.Drawing.Point(240, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(110, 28);
            this.sbtnXoa.Text = "&Xoá";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            this.sbtnBia.Location = new System.Drawing.Point(356, 8);
            this.sbtnBia.Name = "sbtnBia";
            this.sbtnBia.Size = new System.Drawing.Size(160, 28);
            this.sbtnBia.Text = "In bìa báo cáo tài chính";
            this.sbtnBia.Click += new System.EventHandler(this.sbtnBia_Click);
            this.sbtnThoat.Location = new System.Drawing.Point(522, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(110, 28);
            this.sbtnThoat.Text = "&Thoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // gcBaoCao: cac dong chi tieu
            // 
            this.gcBaoCao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBaoCao.MainView = this.gvwBaoCao;
            this.gcBaoCao.Name = "gcBaoCao";
            this.gcBaoCao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwBaoCao});
            this.gvwBaoCao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colHang, this.colCongthuc, this.colGiatri});
            this.gvwBaoCao.GridControl = this.gcBaoCao;
            this.gvwBaoCao.Name = "gvwBaoCao";
            this.gvwBaoCao.OptionsView.ShowGroupPanel = false;
            this.gvwBaoCao.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwBaoCao_CellValueChanged);
            this.colHang.Caption = "Dòng";
            this.colHang.FieldName = "Hang";
            this.colHang.Name = "colHang";
            this.colHang.Visible = true;
            this.colHang.VisibleIndex = 0;
            this.colHang.Width = 60;
            this.colCongthuc.Caption = "Công thức";
            this.colCongthuc.FieldName = "Cell_V";
            this.colCongthuc.Name = "colCongthuc";
            this.colCongthuc.Visible = true;
            this.colCongthuc.VisibleIndex = 1;
            this.colCongthuc.Width = 330;
            this.colGiatri.Caption = "Giá trị";
            this.colGiatri.FieldName = "Cell_P";
            this.colGiatri.Name = "colGiatri";
            this.colGiatri.OptionsColumn.AllowEdit = false;
            this.colGiatri.Visible = true;
            this.colGiatri.VisibleIndex = 2;
            this.colGiatri.Width = 200;
            // 
            // frmBaoCaoTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.gcBaoCao);
            this.Controls.Add(this.rgLoaiBC);
            this.Controls.Add(this.pnNut);
            this.Name = "frmBaoCaoTC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Báo cáo tài chính";
            this.Load += new System.EventHandler(this.frmBaoCaoTC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rgLoaiBC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnNut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBaoCao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwBaoCao)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
