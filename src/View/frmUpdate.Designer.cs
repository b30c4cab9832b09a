namespace MIVAVEL.View
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class frmUpdate : XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdate));
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.cbbTKNo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.cbbTKCo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.chkCTGSSO = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcUpdateTK = new DevExpress.XtraGrid.GridControl();
            this.gvwCTGS = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridSTT = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcSTT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridNgayGhiSo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcNgayGS = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridSoChungTu = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridNo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcSOCT_NO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridCo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcSOCT_CO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridNgayChungTu = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcNgayCT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridNoiDung = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcNoidung = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridTKNo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcTK_NO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.beNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridTKCo = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcTK_CO = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.beCo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridSoTien = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.TIEN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCal = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcX = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.isChinhanh = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridCN = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcisCN = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.lueChinhanh = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.lblCTNoLabel = new DevExpress.XtraBars.BarStaticItem();
            this.lblCTNo = new DevExpress.XtraBars.BarStaticItem();
            this.lblCTCoLabel = new DevExpress.XtraBars.BarStaticItem();
            this.lblCTCo = new DevExpress.XtraBars.BarStaticItem();
            this.lblNhaplieu = new DevExpress.XtraBars.BarStaticItem();
            this.txtUname = new DevExpress.XtraBars.BarStaticItem();
            this.lbl_Sobg = new DevExpress.XtraBars.BarStaticItem();
            this.barStcSOBG = new DevExpress.XtraBars.BarStaticItem();
            this.lblTien = new DevExpress.XtraBars.BarStaticItem();
            this.lblTong = new DevExpress.XtraBars.BarStaticItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bbiNgayChungTu = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mnuCTGS_Them = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_Xoa = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_Check = new DevExpress.XtraBars.BarCheckItem();
            this.mnuCTGS_CheckAll = new DevExpress.XtraBars.BarCheckItem();
            this.mnuCTGS_CopyBTK = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_CopyCT = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_In = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_Search = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_Loc = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_LockMonth = new DevExpress.XtraBars.BarCheckItem();
            this.mnuCTGS_DanhsoTT = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_XoaCT = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_Dong = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_Khoa = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.mnuCTGS_AutoVAT = new DevExpress.XtraBars.BarButtonItem();
            this.btnDongboHD = new DevExpress.XtraBars.BarButtonItem();
            this.mnuCTGS_ImpXML = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemDateEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.mnuCTGS = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cbbNgayCT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbThangCT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkKhoiphuc = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReset = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnImport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTKNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTKCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTGSSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpdateTK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCTGS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChinhanh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuCTGS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNgayCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbThangCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKhoiphuc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // cbbTKNo
            // 
            this.cbbTKNo.AutoHeight = false;
            this.cbbTKNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTKNo.Name = "cbbTKNo";
            // 
            // cbbTKCo
            // 
            this.cbbTKCo.AutoHeight = false;
            this.cbbTKCo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTKCo.Name = "cbbTKCo";
            // 
            // chkCTGSSO
            // 
            this.chkCTGSSO.AutoHeight = false;
            this.chkCTGSSO.Name = "chkCTGSSO";
            // 
            // gcUpdateTK
            // 
            this.gcUpdateTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUpdateTK.Location = new System.Drawing.Point(0, 22);
            this.gcUpdateTK.MainView = this.gvwCTGS;
            this.gcUpdateTK.Name = "gcUpdateTK";
            this.gcUpdateTK.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.beNo,
            this.beCo,
            this.repCal,
            this.lueChinhanh});
            this.gcUpdateTK.Size = new System.Drawing.Size(1372, 558);
            this.gcUpdateTK.TabIndex = 0;
            this.gcUpdateTK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvwCTGS});
            // 
            // gvwCTGS
            // 
            this.gvwCTGS.Appearance.BandPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gvwCTGS.Appearance.BandPanel.Options.UseFont = true;
            this.gvwCTGS.Appearance.BandPanel.Options.UseTextOptions = true;
            this.gvwCTGS.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvwCTGS.Appearance.FocusedCell.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gvwCTGS.Appearance.FocusedCell.Options.UseFont = true;
            this.gvwCTGS.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvwCTGS.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvwCTGS.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvwCTGS.Appearance.HeaderPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gvwCTGS.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvwCTGS.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvwCTGS.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gvwCTGS.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvwCTGS.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvwCTGS.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gvwCTGS.Appearance.SelectedRow.Font = new System.Drawing.Font("Verdana", 9F);
            this.gvwCTGS.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvwCTGS.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvwCTGS.Appearance.SelectedRow.Options.UseFont = true;
            this.gvwCTGS.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.gvwCTGS.Appearance.SelectedRow.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gvwCTGS.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridSTT,
            this.gridNgayGhiSo,
            this.gridSoChungTu,
            this.gridNgayChungTu,
            this.gridNoiDung,
            this.gridTKNo,
            this.gridTKCo,
            this.gridSoTien,
            this.gridBand10,
            this.isChinhanh,
            this.gridCN});
            this.gvwCTGS.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcSTT,
            this.gcNgayGS,
            this.gcSOCT_NO,
            this.gcSOCT_CO,
            this.gcNgayCT,
            this.gcNoidung,
            this.gcTK_NO,
            this.gcTK_CO,
            this.TIEN,
            this.gcX,
            this.gcisCN});
            this.gvwCTGS.GridControl = this.gcUpdateTK;
            this.gvwCTGS.Images = this.imageCollection1;
            this.gvwCTGS.Name = "gvwCTGS";
            this.gvwCTGS.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gvwCTGS.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gvwCTGS.OptionsCustomization.AllowRowSizing = true;
            this.gvwCTGS.OptionsFind.FindFilterColumns = "\"\"";
            this.gvwCTGS.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gvwCTGS.OptionsNavigation.AutoFocusNewRow = true;
            this.gvwCTGS.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvwCTGS.OptionsSelection.MultiSelect = true;
            this.gvwCTGS.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gvwCTGS.OptionsView.ColumnAutoWidth = true;
            this.gvwCTGS.OptionsView.EnableAppearanceEvenRow = true;
            this.gvwCTGS.OptionsView.ShowColumnHeaders = false;
            this.gvwCTGS.OptionsView.ShowGroupPanel = false;
            this.gvwCTGS.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvwCTGS.RowHeight = 0;
            this.gvwCTGS.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gvwCTGS_CustomDrawFooterCell);
            this.gvwCTGS.ShownEditor += new System.EventHandler(this.gvwCTGS_ShownEditor);
            this.gvwCTGS.ColumnChanged += new System.EventHandler(this.gvwCTGS_ColumnChanged);
            this.gvwCTGS.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvwCTGS_FocusedRowChanged);
            this.gvwCTGS.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvwCTGS_FocusedColumnChanged);
            this.gvwCTGS.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvwCTGS_CellValueChanged);
            this.gvwCTGS.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvwCTGS_MouseDown);
            this.gvwCTGS.Click += new System.EventHandler(this.gvwCTGS_Click);
            this.gvwCTGS.DoubleClick += new System.EventHandler(this.gvwCTGS_DoubleClick);
            this.gvwCTGS.RowCountChanged += new System.EventHandler(this.gvwCTGS_RowCountChanged);
            // 
            // gridSTT
            // 
            this.gridSTT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridSTT.AppearanceHeader.Options.UseFont = true;
            this.gridSTT.AppearanceHeader.Options.UseTextOptions = true;
            this.gridSTT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridSTT.Caption = "STT";
            this.gridSTT.Columns.Add(this.gcSTT);
            this.gridSTT.ImageIndex = 20;
            this.gridSTT.Name = "gridSTT";
            this.gridSTT.Width = 56;
            // 
            // gcSTT
            // 
            this.gcSTT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSTT.AppearanceCell.Options.UseFont = true;
            this.gcSTT.AppearanceCell.Options.UseTextOptions = true;
            this.gcSTT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSTT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSTT.AppearanceHeader.Options.UseFont = true;
            this.gcSTT.Caption = "STT";
            this.gcSTT.FieldName = "STT";
            this.gcSTT.ImageIndex = 20;
            this.gcSTT.Name = "gcSTT";
            this.gcSTT.OptionsColumn.AllowSize = false;
            this.gcSTT.OptionsColumn.FixedWidth = true;
            this.gcSTT.OptionsFilter.AllowFilter = false;
            this.gcSTT.Visible = true;
            this.gcSTT.Width = 56;
            // 
            // gridNgayGhiSo
            // 
            this.gridNgayGhiSo.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridNgayGhiSo.AppearanceHeader.Options.UseFont = true;
            this.gridNgayGhiSo.AppearanceHeader.Options.UseTextOptions = true;
            this.gridNgayGhiSo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridNgayGhiSo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridNgayGhiSo.Caption = "Ngày ghi sổ";
            this.gridNgayGhiSo.Columns.Add(this.gcNgayGS);
            this.gridNgayGhiSo.ImageIndex = 22;
            this.gridNgayGhiSo.Name = "gridNgayGhiSo";
            this.gridNgayGhiSo.Width = 98;
            // 
            // gcNgayGS
            // 
            this.gcNgayGS.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgayGS.AppearanceCell.Options.UseFont = true;
            this.gcNgayGS.AppearanceCell.Options.UseTextOptions = true;
            this.gcNgayGS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgayGS.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcNgayGS.AppearanceHeader.Options.UseFont = true;
            this.gcNgayGS.Caption = "Ngày GS";
            this.gcNgayGS.FieldName = "NGAYGS";
            this.gcNgayGS.ImageIndex = 22;
            this.gcNgayGS.Name = "gcNgayGS";
            this.gcNgayGS.OptionsColumn.AllowSize = false;
            this.gcNgayGS.OptionsColumn.FixedWidth = true;
            this.gcNgayGS.Visible = true;
            this.gcNgayGS.Width = 98;
            // 
            // gridSoChungTu
            // 
            this.gridSoChungTu.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridSoChungTu.AppearanceHeader.Options.UseFont = true;
            this.gridSoChungTu.Caption = "Số chứng từ";
            this.gridSoChungTu.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridNo,
            this.gridCo});
            this.gridSoChungTu.ImageIndex = 20;
            this.gridSoChungTu.Name = "gridSoChungTu";
            this.gridSoChungTu.Width = 197;
            // 
            // gridNo
            // 
            this.gridNo.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridNo.AppearanceHeader.Options.UseFont = true;
            this.gridNo.Caption = "Nợ";
            this.gridNo.Columns.Add(this.gcSOCT_NO);
            this.gridNo.ImageIndex = 26;
            this.gridNo.Name = "gridNo";
            this.gridNo.Width = 93;
            // 
            // gcSOCT_NO
            // 
            this.gcSOCT_NO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSOCT_NO.AppearanceCell.Options.UseFont = true;
            this.gcSOCT_NO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSOCT_NO.AppearanceHeader.Options.UseFont = true;
            this.gcSOCT_NO.Caption = "Nợ";
            this.gcSOCT_NO.FieldName = "SOCT";
            this.gcSOCT_NO.ImageIndex = 26;
            this.gcSOCT_NO.Name = "gcSOCT_NO";
            this.gcSOCT_NO.Visible = true;
            this.gcSOCT_NO.Width = 93;
            // 
            // gridCo
            // 
            this.gridCo.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridCo.AppearanceHeader.Options.UseFont = true;
            this.gridCo.Caption = "Có";
            this.gridCo.Columns.Add(this.gcSOCT_CO);
            this.gridCo.ImageIndex = 26;
            this.gridCo.Name = "gridCo";
            this.gridCo.Width = 104;
            // 
            // gcSOCT_CO
            // 
            this.gcSOCT_CO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcSOCT_CO.AppearanceCell.Options.UseFont = true;
            this.gcSOCT_CO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcSOCT_CO.AppearanceHeader.Options.UseFont = true;
            this.gcSOCT_CO.Caption = "Có";
            this.gcSOCT_CO.FieldName = "SOCT2";
            this.gcSOCT_CO.ImageIndex = 26;
            this.gcSOCT_CO.Name = "gcSOCT_CO";
            this.gcSOCT_CO.Visible = true;
            this.gcSOCT_CO.Width = 104;
            // 
            // gridNgayChungTu
            // 
            this.gridNgayChungTu.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)), true);
            this.gridNgayChungTu.AppearanceHeader.Options.UseFont = true;
            this.gridNgayChungTu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridNgayChungTu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridNgayChungTu.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridNgayChungTu.Caption = "Ngày chứng từ";
            this.gridNgayChungTu.Columns.Add(this.gcNgayCT);
            this.gridNgayChungTu.ImageIndex = 22;
            this.gridNgayChungTu.Name = "gridNgayChungTu";
            this.gridNgayChungTu.Width = 113;
            // 
            // gcNgayCT
            // 
            this.gcNgayCT.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNgayCT.AppearanceCell.Options.UseFont = true;
            this.gcNgayCT.AppearanceCell.Options.UseTextOptions = true;
            this.gcNgayCT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNgayCT.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcNgayCT.AppearanceHeader.Options.UseFont = true;
            this.gcNgayCT.Caption = "Ngày CT";
            this.gcNgayCT.FieldName = "NGAYCT";
            this.gcNgayCT.ImageIndex = 22;
            this.gcNgayCT.Name = "gcNgayCT";
            this.gcNgayCT.OptionsColumn.AllowSize = false;
            this.gcNgayCT.OptionsColumn.FixedWidth = true;
            this.gcNgayCT.Visible = true;
            this.gcNgayCT.Width = 113;
            // 
            // gridNoiDung
            // 
            this.gridNoiDung.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridNoiDung.AppearanceHeader.Options.UseFont = true;
            this.gridNoiDung.Caption = "Nội dung diễn giải";
            this.gridNoiDung.Columns.Add(this.gcNoidung);
            this.gridNoiDung.ImageIndex = 28;
            this.gridNoiDung.Name = "gridNoiDung";
            this.gridNoiDung.Width = 509;
            // 
            // gcNoidung
            // 
            this.gcNoidung.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcNoidung.AppearanceCell.Options.UseFont = true;
            this.gcNoidung.AppearanceCell.Options.UseTextOptions = true;
            this.gcNoidung.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcNoidung.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcNoidung.AppearanceHeader.Options.UseFont = true;
            this.gcNoidung.Caption = "Nội dung diễn giải";
            this.gcNoidung.FieldName = "NOI_DUNG";
            this.gcNoidung.ImageIndex = 28;
            this.gcNoidung.Name = "gcNoidung";
            this.gcNoidung.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gcNoidung.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gcNoidung.Visible = true;
            this.gcNoidung.Width = 509;
            // 
            // gridTKNo
            // 
            this.gridTKNo.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridTKNo.AppearanceHeader.Options.UseFont = true;
            this.gridTKNo.Caption = "TK Nợ";
            this.gridTKNo.Columns.Add(this.gcTK_NO);
            this.gridTKNo.ImageIndex = 25;
            this.gridTKNo.Name = "gridTKNo";
            this.gridTKNo.Width = 74;
            // 
            // gcTK_NO
            // 
            this.gcTK_NO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTK_NO.AppearanceCell.Options.UseFont = true;
            this.gcTK_NO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTK_NO.AppearanceHeader.Options.UseFont = true;
            this.gcTK_NO.Caption = "TK Nợ";
            this.gcTK_NO.ColumnEdit = this.beNo;
            this.gcTK_NO.FieldName = "TK_NO";
            this.gcTK_NO.ImageIndex = 25;
            this.gcTK_NO.Name = "gcTK_NO";
            this.gcTK_NO.OptionsColumn.AllowSize = false;
            this.gcTK_NO.OptionsColumn.FixedWidth = true;
            this.gcTK_NO.Visible = true;
            this.gcTK_NO.Width = 74;
            // 
            // beNo
            // 
            this.beNo.AutoHeight = false;
            this.beNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beNo.Name = "beNo";
            this.beNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beNo_ButtonClick);
            // 
            // gridTKCo
            // 
            this.gridTKCo.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridTKCo.AppearanceHeader.Options.UseFont = true;
            this.gridTKCo.Caption = "TK Có";
            this.gridTKCo.Columns.Add(this.gcTK_CO);
            this.gridTKCo.ImageIndex = 25;
            this.gridTKCo.Name = "gridTKCo";
            this.gridTKCo.Width = 72;
            // 
            // gcTK_CO
            // 
            this.gcTK_CO.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcTK_CO.AppearanceCell.Options.UseFont = true;
            this.gcTK_CO.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcTK_CO.AppearanceHeader.Options.UseFont = true;
            this.gcTK_CO.Caption = "TK Có";
            this.gcTK_CO.ColumnEdit = this.beCo;
            this.gcTK_CO.FieldName = "TK_CO";
            this.gcTK_CO.ImageIndex = 25;
            this.gcTK_CO.Name = "gcTK_CO";
            this.gcTK_CO.OptionsColumn.AllowSize = false;
            this.gcTK_CO.OptionsColumn.FixedWidth = true;
            this.gcTK_CO.Visible = true;
            this.gcTK_CO.Width = 72;
            // 
            // beCo
            // 
            this.beCo.AutoHeight = false;
            this.beCo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCo.Name = "beCo";
            this.beCo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCo_ButtonClick);
            // 
            // gridSoTien
            // 
            this.gridSoTien.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gridSoTien.AppearanceHeader.Options.UseFont = true;
            this.gridSoTien.Caption = "Số tiền";
            this.gridSoTien.Columns.Add(this.TIEN);
            this.gridSoTien.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.gridSoTien.ImageIndex = 24;
            this.gridSoTien.Name = "gridSoTien";
            this.gridSoTien.Width = 137;
            // 
            // TIEN
            // 
            this.TIEN.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.TIEN.AppearanceCell.Options.UseFont = true;
            this.TIEN.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TIEN.AppearanceHeader.Options.UseFont = true;
            this.TIEN.AppearanceHeader.Options.UseTextOptions = true;
            this.TIEN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TIEN.Caption = "Số tiền";
            this.TIEN.ColumnEdit = this.repCal;
            this.TIEN.DisplayFormat.FormatString = "n0";
            this.TIEN.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TIEN.FieldName = "TIEN";
            this.TIEN.ImageAlignment = System.Drawing.StringAlignment.Far;
            this.TIEN.ImageIndex = 24;
            this.TIEN.Name = "TIEN";
            this.TIEN.OptionsColumn.AllowSize = false;
            this.TIEN.OptionsColumn.FixedWidth = true;
            this.TIEN.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.TIEN.Visible = true;
            this.TIEN.Width = 137;
            // 
            // repCal
            // 
            this.repCal.AutoHeight = false;
            this.repCal.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repCal.DisplayFormat.FormatString = "n0";
            this.repCal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCal.EditFormat.FormatString = "n0";
            this.repCal.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repCal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repCal.Name = "repCal";
            this.repCal.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repCal_ButtonClick);
            // 
            // gridBand10
            // 
            this.gridBand10.Columns.Add(this.gcX);
            this.gridBand10.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridBand10.ImageIndex = 30;
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 35;
            // 
            // gcX
            // 
            this.gcX.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcX.AppearanceCell.Options.UseFont = true;
            this.gcX.AppearanceCell.Options.UseTextOptions = true;
            this.gcX.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcX.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcX.AppearanceHeader.Options.UseFont = true;
            this.gcX.FieldName = "CTGS_SO";
            this.gcX.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gcX.ImageIndex = 30;
            this.gcX.Name = "gcX";
            this.gcX.OptionsColumn.AllowSize = false;
            this.gcX.OptionsColumn.FixedWidth = true;
            this.gcX.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gcX.Visible = true;
            this.gcX.Width = 35;
            // 
            // isChinhanh
            // 
            this.isChinhanh.AppearanceHeader.Options.UseTextOptions = true;
            this.isChinhanh.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.isChinhanh.Caption = "C. nhánh";
            this.isChinhanh.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.isChinhanh.ImageIndex = 31;
            this.isChinhanh.Name = "isChinhanh";
            this.isChinhanh.Visible = false;
            this.isChinhanh.Width = 56;
            // 
            // gridCN
            // 
            this.gridCN.AppearanceHeader.Options.UseTextOptions = true;
            this.gridCN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridCN.Caption = "C. nhánh";
            this.gridCN.Columns.Add(this.gcisCN);
            this.gridCN.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.gridCN.ImageIndex = 31;
            this.gridCN.Name = "gridCN";
            this.gridCN.Width = 86;
            // 
            // gcisCN
            // 
            this.gcisCN.AppearanceCell.Font = new System.Drawing.Font("Verdana", 9F);
            this.gcisCN.AppearanceCell.Options.UseFont = true;
            this.gcisCN.AppearanceHeader.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.gcisCN.AppearanceHeader.Options.UseFont = true;
            this.gcisCN.AppearanceHeader.Options.UseTextOptions = true;
            this.gcisCN.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcisCN.Caption = "CN";
            this.gcisCN.ColumnEdit = this.lueChinhanh;
            this.gcisCN.FieldName = "isCN";
            this.gcisCN.Name = "gcisCN";
            this.gcisCN.Visible = true;
            this.gcisCN.Width = 86;
            // 
            // lueChinhanh
            // 
            this.lueChinhanh.AutoHeight = false;
            this.lueChinhanh.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueChinhanh.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ma_dt", "Mã", 10, DevExpress.Utils.FormatType.None, "...", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten_dt", 30, "Tên")});
            this.lueChinhanh.DisplayMember = "Ten_dt";
            this.lueChinhanh.Name = "lueChinhanh";
            this.lueChinhanh.NullText = " ";
            this.lueChinhanh.ValueMember = "Ma_dt";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Actions-list-add-icon.png");
            this.imageCollection1.Images.SetKeyName(1, "add.png");
            this.imageCollection1.Images.SetKeyName(2, "check.png");
            this.imageCollection1.Images.SetKeyName(3, "copy_file.png");
            this.imageCollection1.Images.SetKeyName(4, "copy-icon.png");
            this.imageCollection1.Images.SetKeyName(5, "deletered.png");
            this.imageCollection1.Images.SetKeyName(6, "lock.png");
            this.imageCollection1.Images.SetKeyName(7, "pencil.png");
            this.imageCollection1.Images.SetKeyName(8, "power.png");
            this.imageCollection1.Images.SetKeyName(9, "printer.png");
            this.imageCollection1.Images.SetKeyName(10, "printer-icon.png");
            this.imageCollection1.Images.SetKeyName(11, "search.png");
            this.imageCollection1.Images.SetKeyName(12, "Search-green-32.png");
            this.imageCollection1.Images.SetKeyName(13, "Uncheck_Green.png");
            this.imageCollection1.Images.SetKeyName(14, "unlock.png");
            this.imageCollection1.Images.SetKeyName(15, "Unlock-icon.png");
            this.imageCollection1.Images.SetKeyName(16, "users-search-icon.png");
            this.imageCollection1.Images.SetKeyName(17, "lock.png");
            this.imageCollection1.Images.SetKeyName(18, "exit.png");
            this.imageCollection1.Images.SetKeyName(19, "eyesicon.png");
            this.imageCollection1.Images.SetKeyName(20, "format_number.png");
            this.imageCollection1.Images.SetKeyName(21, "Check-icon.png");
            this.imageCollection1.Images.SetKeyName(22, "date.png");
            this.imageCollection1.Images.SetKeyName(23, "date1.png");
            this.imageCollection1.Images.SetKeyName(24, "coins.png");
            this.imageCollection1.Images.SetKeyName(25, "Money-icon.png");
            this.imageCollection1.Images.SetKeyName(26, "Numbers-32.png");
            this.imageCollection1.Images.SetKeyName(27, "Tasks_16x16.png");
            this.imageCollection1.Images.SetKeyName(28, "contract1.png");
            this.imageCollection1.Images.SetKeyName(29, "Ribbon_New_32x32.png");
            this.imageCollection1.Images.SetKeyName(30, "Tasks.png");
            this.imageCollection1.Images.SetKeyName(31, "icon-address.png");
            this.imageCollection1.Images.SetKeyName(32, "refresh1.png");
            this.imageCollection1.Images.SetKeyName(33, "save1.png");
            this.imageCollection1.Images.SetKeyName(34, "1307326071_Next.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockWindowTabFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mnuCTGS_Them,
            this.mnuCTGS_Xoa,
            this.mnuCTGS_Check,
            this.mnuCTGS_CheckAll,
            this.mnuCTGS_CopyBTK,
            this.mnuCTGS_CopyCT,
            this.mnuCTGS_In,
            this.mnuCTGS_Search,
            this.mnuCTGS_Loc,
            this.mnuCTGS_LockMonth,
            this.mnuCTGS_DanhsoTT,
            this.mnuCTGS_XoaCT,
            this.mnuCTGS_Dong,
            this.mnuCTGS_Khoa,
            this.barCheckItem2,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem11,
            this.bbiNgayChungTu,
            this.lblCTNoLabel,
            this.lblCTNo,
            this.lblCTCoLabel,
            this.lblCTCo,
            this.barStaticItem1,
            this.barMdiChildrenListItem1,
            this.barEditItem1,
            this.lblNhaplieu,
            this.barStaticItem2,
            this.barStaticItem3,
            this.txtUname,
            this.lbl_Sobg,
            this.barStcSOBG,
            this.lblTien,
            this.lblTong,
            this.mnuCTGS_AutoVAT,
            this.btnDongboHD,
            this.mnuCTGS_ImpXML});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 62;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2,
            this.repositoryItemDateEdit3,
            this.repositoryItemTextEdit1,
            this.repositoryItemSearchLookUpEdit1,
            this.repositoryItemRadioGroup1});
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblCTNoLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblCTNo),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblCTCoLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblCTCo),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lblNhaplieu, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.txtUname),
            new DevExpress.XtraBars.LinkPersistInfo(this.lbl_Sobg),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStcSOBG),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblTien),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblTong)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Custom 2";
            // 
            // lblCTNoLabel
            // 
            this.lblCTNoLabel.Caption = "CT Nợ";
            this.lblCTNoLabel.Id = 44;
            this.lblCTNoLabel.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblCTNoLabel.ItemAppearance.Normal.Options.UseFont = true;
            this.lblCTNoLabel.Name = "lblCTNoLabel";
            this.lblCTNoLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblCTNo
            // 
            this.lblCTNo.Caption = "                                                                                                                                   ";
            this.lblCTNo.Id = 45;
            this.lblCTNo.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Blue;
            this.lblCTNo.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblCTNo.Name = "lblCTNo";
            this.lblCTNo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblCTCoLabel
            // 
            this.lblCTCoLabel.Caption = "CT Có";
            this.lblCTCoLabel.Id = 46;
            this.lblCTCoLabel.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblCTCoLabel.ItemAppearance.Normal.Options.UseFont = true;
            this.lblCTCoLabel.Name = "lblCTCoLabel";
            this.lblCTCoLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblCTCo
            // 
            this.lblCTCo.Caption = "                                                                                                                                     ";
            this.lblCTCo.Id = 47;
            this.lblCTCo.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.lblCTCo.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblCTCo.Name = "lblCTCo";
            this.lblCTCo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNhaplieu
            // 
            this.lblNhaplieu.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblNhaplieu.Caption = "Nhập liệu bởi:";
            this.lblNhaplieu.Id = 51;
            this.lblNhaplieu.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblNhaplieu.ItemAppearance.Normal.Options.UseFont = true;
            this.lblNhaplieu.Name = "lblNhaplieu";
            this.lblNhaplieu.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtUname
            // 
            this.txtUname.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.txtUname.Id = 54;
            this.txtUname.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.txtUname.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.txtUname.ItemAppearance.Normal.Options.UseFont = true;
            this.txtUname.ItemAppearance.Normal.Options.UseForeColor = true;
            this.txtUname.Name = "txtUname";
            this.txtUname.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lbl_Sobg
            // 
            this.lbl_Sobg.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lbl_Sobg.Caption = "Số bản ghi:";
            this.lbl_Sobg.Id = 55;
            this.lbl_Sobg.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Sobg.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.lbl_Sobg.ItemAppearance.Normal.Options.UseFont = true;
            this.lbl_Sobg.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lbl_Sobg.Name = "lbl_Sobg";
            this.lbl_Sobg.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // barStcSOBG
            // 
            this.barStcSOBG.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStcSOBG.Caption = "00/00";
            this.barStcSOBG.Id = 56;
            this.barStcSOBG.ImageIndex = 24;
            this.barStcSOBG.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barStcSOBG.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.barStcSOBG.ItemAppearance.Normal.Options.UseFont = true;
            this.barStcSOBG.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStcSOBG.Name = "barStcSOBG";
            this.barStcSOBG.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblTien
            // 
            this.lblTien.Caption = "Tổng tiền:";
            this.lblTien.Id = 57;
            this.lblTien.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblTien.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.lblTien.ItemAppearance.Normal.Options.UseFont = true;
            this.lblTien.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblTien.Name = "lblTien";
            this.lblTien.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblTong
            // 
            this.lblTong.Id = 58;
            this.lblTong.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblTong.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Maroon;
            this.lblTong.ItemAppearance.Normal.Options.UseFont = true;
            this.lblTong.ItemAppearance.Normal.Options.UseForeColor = true;
            this.lblTong.Name = "lblTong";
            this.lblTong.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNgayChungTu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.RotateWhenVertical = false;
            this.bar3.Text = "Custom 4";
            // 
            // bbiNgayChungTu
            // 
            this.bbiNgayChungTu.Caption = "Ngày chứng từ:";
            this.bbiNgayChungTu.Id = 42;
            this.bbiNgayChungTu.ItemAppearance.Normal.Font = new System.Drawing.Font("Verdana", 9F);
            this.bbiNgayChungTu.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiNgayChungTu.Name = "bbiNgayChungTu";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "      ";
            this.barStaticItem1.Id = 48;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Appearance.Font = new System.Drawing.Font("Verdana", 18F);
            this.barDockControlTop.Appearance.Options.UseFont = true;
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1372, 22);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 580);
            this.barDockControlBottom.Size = new System.Drawing.Size(1372, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 22);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 558);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1372, 22);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 558);
            // 
            // mnuCTGS_Them
            // 
            this.mnuCTGS_Them.Caption = "Thêm dòng mới";
            this.mnuCTGS_Them.Id = 3;
            this.mnuCTGS_Them.ImageIndex = 29;
            this.mnuCTGS_Them.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control));
            this.mnuCTGS_Them.Name = "mnuCTGS_Them";
            this.mnuCTGS_Them.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_Them_ItemClick);
            // 
            // mnuCTGS_Xoa
            // 
            this.mnuCTGS_Xoa.Caption = "Xoá dòng hiện tại";
            this.mnuCTGS_Xoa.Id = 11;
            this.mnuCTGS_Xoa.ImageIndex = 5;
            this.mnuCTGS_Xoa.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control));
            this.mnuCTGS_Xoa.Name = "mnuCTGS_Xoa";
            this.mnuCTGS_Xoa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_Xoa_ItemClick);
            // 
            // mnuCTGS_Check
            // 
            this.mnuCTGS_Check.Caption = "Đánh dấu (*)";
            this.mnuCTGS_Check.Id = 5;
            this.mnuCTGS_Check.ImageIndex = 7;
            this.mnuCTGS_Check.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.mnuCTGS_Check.Name = "mnuCTGS_Check";
            this.mnuCTGS_Check.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_Check_CheckedChanged);
            // 
            // mnuCTGS_CheckAll
            // 
            this.mnuCTGS_CheckAll.Caption = "Đánh dấu tất cả";
            this.mnuCTGS_CheckAll.Id = 8;
            this.mnuCTGS_CheckAll.ImageIndex = 30;
            this.mnuCTGS_CheckAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.T))));
            this.mnuCTGS_CheckAll.Name = "mnuCTGS_CheckAll";
            this.mnuCTGS_CheckAll.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_CheckAll_CheckedChanged);
            // 
            // mnuCTGS_CopyBTK
            // 
            this.mnuCTGS_CopyBTK.Caption = "Chép sang dòng mới (Bút toán kép)";
            this.mnuCTGS_CopyBTK.Id = 9;
            this.mnuCTGS_CopyBTK.ImageIndex = 3;
            this.mnuCTGS_CopyBTK.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control));
            this.mnuCTGS_CopyBTK.Name = "mnuCTGS_CopyBTK";
            this.mnuCTGS_CopyBTK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_CopyBTK_ItemClick);
            // 
            // mnuCTGS_CopyCT
            // 
            this.mnuCTGS_CopyCT.Caption = "Chép sang dòng mới (Cả chi tiết)";
            this.mnuCTGS_CopyCT.Id = 10;
            this.mnuCTGS_CopyCT.ImageIndex = 4;
            this.mnuCTGS_CopyCT.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control));
            this.mnuCTGS_CopyCT.Name = "mnuCTGS_CopyCT";
            this.mnuCTGS_CopyCT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_CopyCT_ItemClick);
            // 
            // mnuCTGS_In
            // 
            this.mnuCTGS_In.Caption = "In chứng từ";
            this.mnuCTGS_In.Id = 12;
            this.mnuCTGS_In.ImageIndex = 10;
            this.mnuCTGS_In.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.mnuCTGS_In.Name = "mnuCTGS_In";
            this.mnuCTGS_In.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_In_ItemClick);
            // 
            // mnuCTGS_Search
            // 
            this.mnuCTGS_Search.Caption = "Tìm kiếm";
            this.mnuCTGS_Search.Id = 13;
            this.mnuCTGS_Search.ImageIndex = 19;
            this.mnuCTGS_Search.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.mnuCTGS_Search.Name = "mnuCTGS_Search";
            this.mnuCTGS_Search.Tag = "TIM";
            this.mnuCTGS_Search.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_Search_ItemClick);
            // 
            // mnuCTGS_Loc
            // 
            this.mnuCTGS_Loc.Caption = "Lọc theo TK";
            this.mnuCTGS_Loc.Id = 14;
            this.mnuCTGS_Loc.ImageIndex = 16;
            this.mnuCTGS_Loc.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control));
            this.mnuCTGS_Loc.Name = "mnuCTGS_Loc";
            this.mnuCTGS_Loc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_Loc_ItemClick);
            // 
            // mnuCTGS_LockMonth
            // 
            this.mnuCTGS_LockMonth.Caption = "Khoá dữ liệu tháng này";
            this.mnuCTGS_LockMonth.Id = 18;
            this.mnuCTGS_LockMonth.ImageIndex = 14;
            this.mnuCTGS_LockMonth.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.L))));
            this.mnuCTGS_LockMonth.Name = "mnuCTGS_LockMonth";
            this.mnuCTGS_LockMonth.Tag = "DL_KHOA";
            this.mnuCTGS_LockMonth.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_LockMonth_CheckedChanged);
            // 
            // mnuCTGS_DanhsoTT
            // 
            this.mnuCTGS_DanhsoTT.Caption = "Đánh lại số chứng từ";
            this.mnuCTGS_DanhsoTT.Id = 19;
            this.mnuCTGS_DanhsoTT.ImageIndex = 20;
            this.mnuCTGS_DanhsoTT.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control));
            this.mnuCTGS_DanhsoTT.Name = "mnuCTGS_DanhsoTT";
            this.mnuCTGS_DanhsoTT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_DanhsoTT_ItemClick);
            // 
            // mnuCTGS_XoaCT
            // 
            this.mnuCTGS_XoaCT.Caption = "Xoá hết số chứng từ";
            this.mnuCTGS_XoaCT.Id = 20;
            this.mnuCTGS_XoaCT.ImageIndex = 5;
            this.mnuCTGS_XoaCT.Name = "mnuCTGS_XoaCT";
            this.mnuCTGS_XoaCT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_XoaCT_ItemClick);
            // 
            // mnuCTGS_Dong
            // 
            this.mnuCTGS_Dong.Caption = "Đóng";
            this.mnuCTGS_Dong.Id = 21;
            this.mnuCTGS_Dong.ImageIndex = 18;
            this.mnuCTGS_Dong.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Control));
            this.mnuCTGS_Dong.Name = "mnuCTGS_Dong";
            this.mnuCTGS_Dong.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_Dong_ItemClick);
            // 
            // mnuCTGS_Khoa
            // 
            this.mnuCTGS_Khoa.Caption = "Cho phép sửa dữ liệu";
            this.mnuCTGS_Khoa.Id = 23;
            this.mnuCTGS_Khoa.ImageIndex = 2;
            this.mnuCTGS_Khoa.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.mnuCTGS_Khoa.Name = "mnuCTGS_Khoa";
            this.mnuCTGS_Khoa.Tag = "LOCK";
            this.mnuCTGS_Khoa.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_Khoa_CheckedChanged);
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "barCheckItem2";
            this.barCheckItem2.Id = 24;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Ngày 1";
            this.barButtonItem2.Id = 29;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Ngày 2";
            this.barButtonItem3.Id = 30;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Ngày 3";
            this.barButtonItem4.Id = 31;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Ngày 4";
            this.barButtonItem5.Id = 32;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Ngày 5";
            this.barButtonItem6.Id = 33;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Ngày 6";
            this.barButtonItem7.Id = 34;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Ngày 7";
            this.barButtonItem8.Id = 35;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Ngày 8";
            this.barButtonItem9.Id = 36;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Ngày 9";
            this.barButtonItem10.Id = 37;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Ngày 10";
            this.barButtonItem11.Id = 38;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Caption = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.Id = 49;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemRadioGroup1;
            this.barEditItem1.Id = 50;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "barStaticItem2";
            this.barStaticItem2.Id = 52;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "barStaticItem3";
            this.barStaticItem3.Id = 53;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mnuCTGS_AutoVAT
            // 
            this.mnuCTGS_AutoVAT.Caption = "Kép dòng hạch toán thuế GTGT";
            this.mnuCTGS_AutoVAT.Id = 59;
            this.mnuCTGS_AutoVAT.ImageIndex = 27;
            this.mnuCTGS_AutoVAT.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control));
            this.mnuCTGS_AutoVAT.Name = "mnuCTGS_AutoVAT";
            this.mnuCTGS_AutoVAT.ShortcutKeyDisplayString = "Ctrl + T";
            this.mnuCTGS_AutoVAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_AutoVAT_ItemClick);
            // 
            // btnDongboHD
            // 
            this.btnDongboHD.Caption = "Đồng bộ hóa đơn";
            this.btnDongboHD.Id = 60;
            this.btnDongboHD.ImageIndex = 32;
            this.btnDongboHD.Name = "btnDongboHD";
            this.btnDongboHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDongboHD_ItemClick);
            // 
            // mnuCTGS_ImpXML
            // 
            this.mnuCTGS_ImpXML.Caption = "Import XML";
            this.mnuCTGS_ImpXML.Id = 61;
            this.mnuCTGS_ImpXML.ImageIndex = 1;
            this.mnuCTGS_ImpXML.Name = "mnuCTGS_ImpXML";
            this.mnuCTGS_ImpXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuCTGS_ImpXML_ItemClick);
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemDateEdit3
            // 
            this.repositoryItemDateEdit3.AutoHeight = false;
            this.repositoryItemDateEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit3.Name = "repositoryItemDateEdit3";
            this.repositoryItemDateEdit3.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.View = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // mnuCTGS
            // 
            this.mnuCTGS.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_Khoa),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_Them, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_Xoa),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_Check, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_CheckAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_CopyBTK, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_AutoVAT),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_CopyCT),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_In, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_Search, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_Loc),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_LockMonth, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_DanhsoTT),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_XoaCT),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_ImpXML, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDongboHD),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuCTGS_Dong)});
            this.mnuCTGS.Manager = this.barManager1;
            this.mnuCTGS.Name = "mnuCTGS";
            // 
            // cbbNgayCT
            // 
            this.cbbNgayCT.EditValue = "Tất cả";
            this.cbbNgayCT.EnterMoveNextControl = true;
            this.cbbNgayCT.Location = new System.Drawing.Point(134, 0);
            this.cbbNgayCT.Name = "cbbNgayCT";
            this.cbbNgayCT.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbbNgayCT.Properties.Appearance.Options.UseFont = true;
            this.cbbNgayCT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNgayCT.Properties.Items.AddRange(new object[] {
            "Tất cả",
            "Ngày 1",
            "Ngày 2",
            "Ngày 3",
            "Ngày 4",
            "Ngày 5",
            "Ngày 6",
            "Ngày 7",
            "Ngày 8",
            "Ngày 9",
            "Ngày 10",
            "Ngày 11",
            "Ngày 12",
            "Ngày 13",
            "Ngày 14",
            "Ngày 15",
            "Ngày 16",
            "Ngày 17",
            "Ngày 18",
            "Ngày 19",
            "Ngày 20",
            "Ngày 21",
            "Ngày 22",
            "Ngày 23",
            "Ngày 24",
            "Ngày 25",
            "Ngày 26",
            "Ngày 27",
            "Ngày 28",
            "Ngày 29",
            "Ngày 30",
            "Ngày 31"});
            this.cbbNgayCT.Size = new System.Drawing.Size(114, 20);
            this.cbbNgayCT.TabIndex = 22;
            this.cbbNgayCT.SelectedIndexChanged += new System.EventHandler(this.cbbNgayCT_SelectedIndexChanged);
            this.cbbNgayCT.Click += new System.EventHandler(this.cbbNgayCT_SelectedIndexChanged);
            // 
            // cbbThangCT
            // 
            this.cbbThangCT.EditValue = "Tất cả";
            this.cbbThangCT.EnterMoveNextControl = true;
            this.cbbThangCT.Location = new System.Drawing.Point(255, 0);
            this.cbbThangCT.Name = "cbbThangCT";
            this.cbbThangCT.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.cbbThangCT.Properties.Appearance.Options.UseFont = true;
            this.cbbThangCT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbThangCT.Properties.Items.AddRange(new object[] {
            "Tất cả",
            "Tháng 1",
            "Tháng 2",
            "Tháng 3",
            "Tháng 4",
            "Tháng 5",
            "Tháng 6",
            "Tháng 7",
            "Tháng 8",
            "Tháng 9",
            "Tháng 10",
            "Tháng 11",
            "Tháng 12"});
            this.cbbThangCT.Size = new System.Drawing.Size(225, 20);
            this.cbbThangCT.TabIndex = 25;
            this.cbbThangCT.SelectedIndexChanged += new System.EventHandler(this.cbbThangCT_SelectedIndexChanged);
            this.cbbThangCT.Click += new System.EventHandler(this.cbbThangCT_SelectedIndexChanged);
            // 
            // chkKhoiphuc
            // 
            this.chkKhoiphuc.Location = new System.Drawing.Point(487, 1);
            this.chkKhoiphuc.Name = "chkKhoiphuc";
            this.chkKhoiphuc.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.chkKhoiphuc.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkKhoiphuc.Properties.Appearance.Options.UseFont = true;
            this.chkKhoiphuc.Properties.Appearance.Options.UseForeColor = true;
            this.chkKhoiphuc.Properties.Caption = "Khôi phục chứng từ";
            this.chkKhoiphuc.Size = new System.Drawing.Size(207, 19);
            this.chkKhoiphuc.TabIndex = 35;
            this.chkKhoiphuc.CheckedChanged += new System.EventHandler(this.chkKhoiphuc_CheckedChanged);
            // 
            // sbtnSave
            // 
            this.sbtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnSave.Appearance.Options.UseFont = true;
            this.sbtnSave.ImageIndex = 33;
            this.sbtnSave.ImageList = this.imageCollection1;
            this.sbtnSave.Location = new System.Drawing.Point(1323, 0);
            this.sbtnSave.Name = "sbtnSave";
            this.sbtnSave.Size = new System.Drawing.Size(23, 23);
            this.sbtnSave.TabIndex = 126;
            this.sbtnSave.Click += new System.EventHandler(this.sbtnSave_Click);
            // 
            // sbtnReset
            // 
            this.sbtnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnReset.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnReset.Appearance.Options.UseFont = true;
            this.sbtnReset.ImageIndex = 32;
            this.sbtnReset.ImageList = this.imageCollection1;
            this.sbtnReset.Location = new System.Drawing.Point(1349, 0);
            this.sbtnReset.Name = "sbtnReset";
            this.sbtnReset.Size = new System.Drawing.Size(23, 23);
            this.sbtnReset.TabIndex = 125;
            this.sbtnReset.Click += new System.EventHandler(this.sbtnReset_Click);
            // 
            // sbtnImport
            // 
            this.sbtnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbtnImport.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.sbtnImport.Appearance.Options.UseFont = true;
            this.sbtnImport.ImageIndex = 34;
            this.sbtnImport.ImageList = this.imageCollection1;
            this.sbtnImport.Location = new System.Drawing.Point(1295, 0);
            this.sbtnImport.Name = "sbtnImport";
            this.sbtnImport.Size = new System.Drawing.Size(23, 23);
            this.sbtnImport.TabIndex = 131;
            this.sbtnImport.Click += new System.EventHandler(this.sbtnImport_Click);
            // 
            // frmUpdate
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1372, 606);
            this.Controls.Add(this.sbtnImport);
            this.Controls.Add(this.sbtnSave);
            this.Controls.Add(this.sbtnReset);
            this.Controls.Add(this.chkKhoiphuc);
            this.Controls.Add(this.cbbThangCT);
            this.Controls.Add(this.cbbNgayCT);
            this.Controls.Add(this.gcUpdateTK);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cập nhật các chứng từ phát sinh";
            this.Activated += new System.EventHandler(this.frmUpdate_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpdate_FormClosing);
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTKNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTKCo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTGSSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUpdateTK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvwCTGS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueChinhanh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuCTGS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNgayCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbThangCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkKhoiphuc.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
