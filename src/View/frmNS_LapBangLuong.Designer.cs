namespace MIVAVEL.View
{
    partial class frmNS_LapBangLuong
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
            this.pnTop = new DevExpress.XtraEditors.PanelControl();
            this.lblThang = new DevExpress.XtraEditors.LabelControl();
            this.cbThang = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sbtnLap = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnIn = new DevExpress.XtraEditors.SimpleButton();
            this.gcBL = new DevExpress.XtraGrid.GridControl();
            this.gvwBL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBL_Ma_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_Ten_dt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_NgayLam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_LCB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_PC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_AnCa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_HoaHong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_LSP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_Ngoaigio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_Thuong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_Phat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_TongLinh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_GiamTru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_ThueTNCN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_TamUng = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBL_ConLai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnBottom = new DevExpress.XtraEditors.PanelControl();
            this.sbtnThoat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // lblThang
            // 
            this.lblThang.Location = new System.Drawing.Point(10, 14);
            this.lblThang.Name = "lblThang";
            this.lblThang.Size = new System.Drawing.Size(40, 13);
            this.lblThang.Text = "Tháng";
            // 
            // cbThang
            // 
            this.cbThang.Location = new System.Drawing.Point(56, 10);
            this.cbThang.Name = "cbThang";
            this.cbThang.Size = new System.Drawing.Size(60, 20);
            this.cbThang.Properties.Items.AddRange(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" });
            this.cbThang.SelectedIndexChanged += new System.EventHandler(this.cbThang_SelectedIndexChanged);
            // 
            // sbtnLap
            // 
            this.sbtnLap.Location = new System.Drawing.Point(126, 8);
            this.sbtnLap.Name = "sbtnLap";
            this.sbtnLap.Size = new System.Drawing.Size(130, 26);
            this.sbtnLap.Text = "&Lập bảng lương";
            this.sbtnLap.Click += new System.EventHandler(this.sbtnLap_Click);
            // 
            // sbtnIn
            // 
            this.sbtnIn.Location = new System.Drawing.Point(266, 8);
            this.sbtnIn.Name = "sbtnIn";
            this.sbtnIn.Size = new System.Drawing.Size(90, 26);
            this.sbtnIn.Text = "&In";
            this.sbtnIn.Click += new System.EventHandler(this.sbtnIn_Click);
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lblThang);
            this.pnTop.Controls.Add(this.cbThang);
            this.pnTop.Controls.Add(this.sbtnLap);
            this.pnTop.Controls.Add(this.sbtnIn);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1200, 44);
            // 
            // gcBL
            // 
            this.gcBL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBL.MainView = this.gvwBL;
            this.gcBL.Name = "gcBL";
            this.gcBL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvwBL });
            // 
            // gvwBL
            // 
            this.gvwBL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colBL_Ma_dt, this.colBL_Ten_dt, this.colBL_NgayLam, this.colBL_LCB, this.colBL_PC, this.colBL_AnCa, this.colBL_HoaHong, this.colBL_LSP, this.colBL_Ngoaigio, this.colBL_Thuong, this.colBL_Phat, this.colBL_TongLinh, this.colBL_GiamTru, this.colBL_ThueTNCN, this.colBL_TamUng, this.colBL_ConLai });
            this.gvwBL.GridControl = this.gcBL;
            this.gvwBL.Name = "gvwBL";
            this.gvwBL.OptionsView.ShowGroupPanel = false;
            this.gvwBL.OptionsView.ShowFooter = true;
            this.gvwBL.OptionsView.ColumnAutoWidth = false;
            this.gvwBL.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwBL_CellValueChanged);
            // 
            // colBL_Ma_dt
            // 
            this.colBL_Ma_dt.Caption = "Mã NV";
            this.colBL_Ma_dt.FieldName = "Ma_dt";
            this.colBL_Ma_dt.Name = "colBL_Ma_dt";
            this.colBL_Ma_dt.OptionsColumn.AllowEdit = false;
            this.colBL_Ma_dt.Visible = true;
            this.colBL_Ma_dt.VisibleIndex = 0;
            this.colBL_Ma_dt.Width = 60;
            // 
            // colBL_Ten_dt
            // 
            this.colBL_Ten_dt.Caption = "Họ và tên";
            this.colBL_Ten_dt.FieldName = "Ten_dt";
            this.colBL_Ten_dt.Name = "colBL_Ten_dt";
            this.colBL_Ten_dt.OptionsColumn.AllowEdit = false;
            this.colBL_Ten_dt.Visible = true;
            this.colBL_Ten_dt.VisibleIndex = 1;
            this.colBL_Ten_dt.Width = 150;
            // 
            // colBL_NgayLam
            // 
            this.colBL_NgayLam.Caption = "Ngày công";
            this.colBL_NgayLam.FieldName = "NgayLam";
            this.colBL_NgayLam.Name = "colBL_NgayLam";
            this.colBL_NgayLam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_NgayLam.DisplayFormat.FormatString = "n2";
            this.colBL_NgayLam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_NgayLam.Visible = true;
            this.colBL_NgayLam.VisibleIndex = 2;
            this.colBL_NgayLam.Width = 60;
            // 
            // colBL_LCB
            // 
            this.colBL_LCB.Caption = "Lương cơ bản";
            this.colBL_LCB.FieldName = "LCB";
            this.colBL_LCB.Name = "colBL_LCB";
            this.colBL_LCB.OptionsColumn.AllowEdit = false;
            this.colBL_LCB.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_LCB.DisplayFormat.FormatString = "n0";
            this.colBL_LCB.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_LCB.Visible = true;
            this.colBL_LCB.VisibleIndex = 3;
            this.colBL_LCB.Width = 95;
            // 
            // colBL_PC
            // 
            this.colBL_PC.Caption = "Phụ cấp";
            this.colBL_PC.FieldName = "PC";
            this.colBL_PC.Name = "colBL_PC";
            this.colBL_PC.OptionsColumn.AllowEdit = false;
            this.colBL_PC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_PC.DisplayFormat.FormatString = "n0";
            this.colBL_PC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_PC.Visible = true;
            this.colBL_PC.VisibleIndex = 4;
            this.colBL_PC.Width = 80;
            // 
            // colBL_AnCa
            // 
            this.colBL_AnCa.Caption = "Ăn ca";
            this.colBL_AnCa.FieldName = "AnCa";
            this.colBL_AnCa.Name = "colBL_AnCa";
            this.colBL_AnCa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_AnCa.DisplayFormat.FormatString = "n0";
            this.colBL_AnCa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_AnCa.Visible = true;
            this.colBL_AnCa.VisibleIndex = 5;
            this.colBL_AnCa.Width = 75;
            // 
            // colBL_HoaHong
            // 
            this.colBL_HoaHong.Caption = "Hoa hồng";
            this.colBL_HoaHong.FieldName = "HoaHong";
            this.colBL_HoaHong.Name = "colBL_HoaHong";
            this.colBL_HoaHong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_HoaHong.DisplayFormat.FormatString = "n0";
            this.colBL_HoaHong.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_HoaHong.Visible = true;
            this.colBL_HoaHong.VisibleIndex = 6;
            this.colBL_HoaHong.Width = 75;
            // 
            // colBL_LSP
            // 
            this.colBL_LSP.Caption = "Lương SP";
            this.colBL_LSP.FieldName = "LSP";
            this.colBL_LSP.Name = "colBL_LSP";
            this.colBL_LSP.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_LSP.DisplayFormat.FormatString = "n0";
            this.colBL_LSP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_LSP.Visible = true;
            this.colBL_LSP.VisibleIndex = 7;
            this.colBL_LSP.Width = 75;
            // 
            // colBL_Ngoaigio
            // 
            this.colBL_Ngoaigio.Caption = "Ngoài giờ";
            this.colBL_Ngoaigio.FieldName = "Ngoaigio";
            this.colBL_Ngoaigio.Name = "colBL_Ngoaigio";
            this.colBL_Ngoaigio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_Ngoaigio.DisplayFormat.FormatString = "n0";
            this.colBL_Ngoaigio.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_Ngoaigio.Visible = true;
            this.colBL_Ngoaigio.VisibleIndex = 8;
            this.colBL_Ngoaigio.Width = 75;
            // 
            // colBL_Thuong
            // 
            this.colBL_Thuong.Caption = "Thưởng";
            this.colBL_Thuong.FieldName = "Thuong";
            this.colBL_Thuong.Name = "colBL_Thuong";
            this.colBL_Thuong.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_Thuong.DisplayFormat.FormatString = "n0";
            this.colBL_Thuong.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_Thuong.Visible = true;
            this.colBL_Thuong.VisibleIndex = 9;
            this.colBL_Thuong.Width = 75;
            // 
            // colBL_Phat
            // 
            this.colBL_Phat.Caption = "Phạt";
            this.colBL_Phat.FieldName = "Phat";
            this.colBL_Phat.Name = "colBL_Phat";
            this.colBL_Phat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_Phat.DisplayFormat.FormatString = "n0";
            this.colBL_Phat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_Phat.Visible = true;
            this.colBL_Phat.VisibleIndex = 10;
            this.colBL_Phat.Width = 70;
            // 
            // colBL_TongLinh
            // 
            this.colBL_TongLinh.Caption = "Tổng lĩnh";
            this.colBL_TongLinh.FieldName = "TongLinh";
            this.colBL_TongLinh.Name = "colBL_TongLinh";
            this.colBL_TongLinh.OptionsColumn.AllowEdit = false;
            this.colBL_TongLinh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_TongLinh.DisplayFormat.FormatString = "n0";
            this.colBL_TongLinh.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_TongLinh.Visible = true;
            this.colBL_TongLinh.VisibleIndex = 11;
            this.colBL_TongLinh.Width = 95;
            // 
            // colBL_GiamTru
            // 
            this.colBL_GiamTru.Caption = "Các khoản trừ";
            this.colBL_GiamTru.FieldName = "GiamTru";
            this.colBL_GiamTru.Name = "colBL_GiamTru";
            this.colBL_GiamTru.OptionsColumn.AllowEdit = false;
            this.colBL_GiamTru.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_GiamTru.DisplayFormat.FormatString = "n0";
            this.colBL_GiamTru.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_GiamTru.Visible = true;
            this.colBL_GiamTru.VisibleIndex = 12;
            this.colBL_GiamTru.Width = 90;
            // 
            // colBL_ThueTNCN
            // 
            this.colBL_ThueTNCN.Caption = "Thuế TNCN";
            this.colBL_ThueTNCN.FieldName = "ThueTNCN";
            this.colBL_ThueTNCN.Name = "colBL_ThueTNCN";
            this.colBL_ThueTNCN.OptionsColumn.AllowEdit = false;
            this.colBL_ThueTNCN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_ThueTNCN.DisplayFormat.FormatString = "n0";
            this.colBL_ThueTNCN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_ThueTNCN.Visible = true;
            this.colBL_ThueTNCN.VisibleIndex = 13;
            this.colBL_ThueTNCN.Width = 80;
            // 
            // colBL_TamUng
            // 
            this.colBL_TamUng.Caption = "Tạm ứng";
            this.colBL_TamUng.FieldName = "TamUng";
            this.colBL_TamUng.Name = "colBL_TamUng";
            this.colBL_TamUng.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_TamUng.DisplayFormat.FormatString = "n0";
            this.colBL_TamUng.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_TamUng.Visible = true;
            this.colBL_TamUng.VisibleIndex = 14;
            this.colBL_TamUng.Width = 80;
            // 
            // colBL_ConLai
            // 
            this.colBL_ConLai.Caption = "Còn lĩnh";
            this.colBL_ConLai.FieldName = "ConLai";
            this.colBL_ConLai.Name = "colBL_ConLai";
            this.colBL_ConLai.OptionsColumn.AllowEdit = false;
            this.colBL_ConLai.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBL_ConLai.DisplayFormat.FormatString = "n0";
            this.colBL_ConLai.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colBL_ConLai.Visible = true;
            this.colBL_ConLai.VisibleIndex = 15;
            this.colBL_ConLai.Width = 95;
            // 
            // sbtnThoat
            // 
            this.sbtnThoat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnThoat.Location = new System.Drawing.Point(1090, 8);
            this.sbtnThoat.Name = "sbtnThoat";
            this.sbtnThoat.Size = new System.Drawing.Size(100, 28);
            this.sbtnThoat.Text = "T&hoát";
            this.sbtnThoat.Click += new System.EventHandler(this.sbtnThoat_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(1200, 44);
            this.pnBottom.Controls.Add(this.sbtnThoat);
            // 
            // frmNS_LapBangLuong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 560);
            this.Controls.Add(this.gcBL);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnBottom);
            this.Name = "frmNS_LapBangLuong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lập bảng lương";
            this.Load += new System.EventHandler(this.frmNS_LapBangLuong_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnBottom)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnTop;
        private DevExpress.XtraEditors.LabelControl lblThang;
        private DevExpress.XtraEditors.ComboBoxEdit cbThang;
        private DevExpress.XtraEditors.SimpleButton sbtnLap;
        private DevExpress.XtraEditors.SimpleButton sbtnIn;
        private DevExpress.XtraGrid.GridControl gcBL;
        private DevExpress.XtraGrid.Views.Grid.GridView gvwBL;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_Ma_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_Ten_dt;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_NgayLam;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_LCB;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_PC;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_AnCa;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_HoaHong;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_LSP;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_Ngoaigio;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_Thuong;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_Phat;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_TongLinh;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_GiamTru;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_ThueTNCN;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_TamUng;
        private DevExpress.XtraGrid.Columns.GridColumn colBL_ConLai;
        private DevExpress.XtraEditors.PanelControl pnBottom;
        private DevExpress.XtraEditors.SimpleButton sbtnThoat;
    }
}
