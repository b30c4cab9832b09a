namespace MIVAVEL.View
{
    partial class frmNS_BangChamCong
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnTop;
        private DevExpress.XtraEditors.LabelControl lblThang;
        private DevExpress.XtraEditors.ComboBoxEdit cbbThang;
        private DevExpress.XtraEditors.TextEdit txtNam;
        private DevExpress.XtraEditors.LabelControl lblBoPhan;
        private DevExpress.XtraEditors.LookUpEdit lueBoPhan;
        private DevExpress.XtraEditors.CheckEdit chkGhiDe;
        private DevExpress.XtraEditors.SimpleButton sbtnLapBang;
        private DevExpress.XtraEditors.SimpleButton sbtnMayCC;
        private DevExpress.XtraEditors.SimpleButton sbtnXoa;
        private DevExpress.XtraEditors.SimpleButton sbtnDong;
        private DevExpress.XtraGrid.GridControl gcCC;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwCC;
        private DevExpress.XtraGrid.Columns.GridColumn colMa;
        private DevExpress.XtraGrid.Columns.GridColumn colTen;
        private DevExpress.XtraGrid.Columns.GridColumn colBuoi;
        private DevExpress.XtraGrid.Columns.GridColumn colNgayLV;
        private DevExpress.XtraGrid.Columns.GridColumn colNgayNghi;
        private DevExpress.XtraGrid.Columns.GridColumn colDimuon;
        private DevExpress.XtraGrid.Columns.GridColumn colSophut;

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
            this.pnTop = new DevExpress.XtraEditors.PanelControl();
            this.lblThang = new DevExpress.XtraEditors.LabelControl();
            this.cbbThang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNam = new DevExpress.XtraEditors.TextEdit();
            this.lblBoPhan = new DevExpress.XtraEditors.LabelControl();
            this.lueBoPhan = new DevExpress.XtraEditors.LookUpEdit();
            this.chkGhiDe = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnLapBang = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMayCC = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnXoa = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDong = new DevExpress.XtraEditors.SimpleButton();
            this.gcCC = new DevExpress.XtraGrid.GridControl();
            this.gvwCC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuoi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNgayLV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNgayNghi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimuon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSophut = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbThang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBoPhan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGhiDe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCC)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lblThang);
            this.pnTop.Controls.Add(this.cbbThang);
            this.pnTop.Controls.Add(this.txtNam);
            this.pnTop.Controls.Add(this.lblBoPhan);
            this.pnTop.Controls.Add(this.lueBoPhan);
            this.pnTop.Controls.Add(this.chkGhiDe);
            this.pnTop.Controls.Add(this.sbtnLapBang);
            this.pnTop.Controls.Add(this.sbtnMayCC);
            this.pnTop.Controls.Add(this.sbtnXoa);
            this.pnTop.Controls.Add(this.sbtnDong);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1000, 44);
            // 
            // lblThang
            // 
            this.lblThang.Location = new System.Drawing.Point(10, 14);
            this.lblThang.Name = "lblThang";
            this.lblThang.Text = "Tháng:";
            // 
            // cbbThang
            // 
            this.cbbThang.Location = new System.Drawing.Point(60, 11);
            this.cbbThang.Name = "cbbThang";
            this.cbbThang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbThang.Properties.Items.AddRange(new object[] {
            "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            this.cbbThang.Size = new System.Drawing.Size(50, 20);
            this.cbbThang.TabIndex = 0;
            this.cbbThang.SelectedIndexChanged += new System.EventHandler(this.cbbThang_SelectedIndexChanged);
            // 
            // txtNam
            // 
            this.txtNam.Location = new System.Drawing.Point(115, 11);
            this.txtNam.Name = "txtNam";
            this.txtNam.Size = new System.Drawing.Size(50, 20);
            this.txtNam.TabIndex = 1;
            this.txtNam.Leave += new System.EventHandler(this.txtNam_Leave);
            // 
            // lblBoPhan
            // 
            this.lblBoPhan.Location = new System.Drawing.Point(180, 14);
            this.lblBoPhan.Name = "lblBoPhan";
            this.lblBoPhan.Text = "Bộ phận:";
            // 
            // lueBoPhan
            // 
            this.lueBoPhan.Location = new System.Drawing.Point(240, 11);
            this.lueBoPhan.Name = "lueBoPhan";
            this.lueBoPhan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBoPhan.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ma_dt", "Mã"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_dt", "Tên")});
            this.lueBoPhan.Properties.DisplayMember = "Ten_dt";
            this.lueBoPhan.Properties.ValueMember = "Ma_dt";
            this.lueBoPhan.Properties.NullText = "";
            this.lueBoPhan.Size = new System.Drawing.Size(160, 20);
            this.lueBoPhan.TabIndex = 2;
            this.lueBoPhan.EditValueChanged += new System.EventHandler(this.cbbThang_SelectedIndexChanged);
            // 
            // chkGhiDe
            // 
            this.chkGhiDe.Location = new System.Drawing.Point(410, 12);
            this.chkGhiDe.Name = "chkGhiDe";
            this.chkGhiDe.Properties.Caption = "Ghi đè";
            this.chkGhiDe.Size = new System.Drawing.Size(80, 19);
            this.chkGhiDe.TabIndex = 3;
            // 
            // sbtnLapBang
            // 
            this.sbtnLapBang.Location = new System.Drawing.Point(500, 8);
            this.sbtnLapBang.Name = "sbtnLapBang";
            this.sbtnLapBang.Size = new System.Drawing.Size(110, 28);
            this.sbtnLapBang.TabIndex = 4;
            this.sbtnLapBang.Text = "Lập bảng";
            this.sbtnLapBang.Click += new System.EventHandler(this.sbtnLapBang_Click);
            // 
            // sbtnMayCC
            // 
            this.sbtnMayCC.Location = new System.Drawing.Point(615, 8);
            this.sbtnMayCC.Name = "sbtnMayCC";
            this.sbtnMayCC.Size = new System.Drawing.Size(140, 28);
            this.sbtnMayCC.TabIndex = 5;
            this.sbtnMayCC.Text = "Lấy từ máy chấm công";
            this.sbtnMayCC.Click += new System.EventHandler(this.sbtnMayCC_Click);
            // 
            // sbtnXoa
            // 
            this.sbtnXoa.Location = new System.Drawing.Point(760, 8);
            this.sbtnXoa.Name = "sbtnXoa";
            this.sbtnXoa.Size = new System.Drawing.Size(80, 28);
            this.sbtnXoa.TabIndex = 6;
            this.sbtnXoa.Text = "&Xoá";
            this.sbtnXoa.Click += new System.EventHandler(this.sbtnXoa_Click);
            // 
            // sbtnDong
            // 
            this.sbtnDong.Location = new System.Drawing.Point(845, 8);
            this.sbtnDong.Name = "sbtnDong";
            this.sbtnDong.Size = new System.Drawing.Size(80, 28);
            this.sbtnDong.TabIndex = 7;
            this.sbtnDong.Text = "&Thoát";
            this.sbtnDong.Click += new System.EventHandler(this.sbtnDong_Click);
            // 
            // gcCC
            // 
            this.gcCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCC.MainView = this.gvwCC;
            this.gcCC.Name = "gcCC";
            this.gcCC.TabIndex = 8;
            this.gcCC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwCC});
            // 
            // gvwCC
            // 
            this.gvwCC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMa, this.colTen, this.colBuoi, this.colNgayLV, this.colNgayNghi, this.colDimuon, this.colSophut});
            this.gvwCC.GridControl = this.gcCC;
            this.gvwCC.Name = "gvwCC";
            this.gvwCC.OptionsView.ColumnAutoWidth = false;
            this.gvwCC.OptionsView.ShowGroupPanel = false;
            this.gvwCC.ShownEditor += new System.EventHandler(this.gvwCC_ShownEditor);
            this.gvwCC.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCC_CellValueChanged);
            // 
            // colMa / colTen / colBuoi (chi xem)
            // 
            this.colMa.Caption = "Mã NV";
            this.colMa.FieldName = "Ma_dt";
            this.colMa.Name = "colMa";
            this.colMa.OptionsColumn.AllowEdit = false;
            this.colMa.Visible = true;
            this.colMa.VisibleIndex = 0;
            this.colMa.Width = 70;
            this.colTen.Caption = "Họ và tên";
            this.colTen.FieldName = "Ten_dt";
            this.colTen.Name = "colTen";
            this.colTen.OptionsColumn.AllowEdit = false;
            this.colTen.Visible = true;
            this.colTen.VisibleIndex = 1;
            this.colTen.Width = 150;
            this.colBuoi.Caption = "Ca";
            this.colBuoi.FieldName = "Buoi";
            this.colBuoi.Name = "colBuoi";
            this.colBuoi.OptionsColumn.AllowEdit = false;
            this.colBuoi.Visible = true;
            this.colBuoi.VisibleIndex = 2;
            this.colBuoi.Width = 35;
            // 
            // colNgayLV / colNgayNghi / colDimuon / colSophut (sau cac ngay)
            // 
            this.colNgayLV.Caption = "Ngày LV";
            this.colNgayLV.FieldName = "NgayLV";
            this.colNgayLV.Name = "colNgayLV";
            this.colNgayLV.Visible = true;
            this.colNgayLV.VisibleIndex = 40;
            this.colNgayLV.Width = 60;
            this.colNgayNghi.Caption = "Ngày nghỉ";
            this.colNgayNghi.FieldName = "NgayNghi";
            this.colNgayNghi.Name = "colNgayNghi";
            this.colNgayNghi.Visible = true;
            this.colNgayNghi.VisibleIndex = 41;
            this.colNgayNghi.Width = 60;
            this.colDimuon.Caption = "Đi muộn";
            this.colDimuon.FieldName = "Dimuon";
            this.colDimuon.Name = "colDimuon";
            this.colDimuon.Visible = true;
            this.colDimuon.VisibleIndex = 42;
            this.colDimuon.Width = 60;
            this.colSophut.Caption = "Số phút";
            this.colSophut.FieldName = "Sophut";
            this.colSophut.Name = "colSophut";
            this.colSophut.Visible = true;
            this.colSophut.VisibleIndex = 43;
            this.colSophut.Width = 60;
            // 
            // frmNS_BangChamCong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.gcCC);
            this.Controls.Add(this.pnTop);
            this.Name = "frmNS_BangChamCong";
            this.Text = "Bảng chấm công";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmNS_BangChamCong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbThang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBoPhan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGhiDe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCC)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
