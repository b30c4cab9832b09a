namespace MIVAVEL.View
{
    public partial class frmMain
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.barButtonItem278 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem279 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem280 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem281 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem282 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem283 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem284 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem285 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem286 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem287 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem288 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem289 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem290 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem291 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem292 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem293 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem294 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem295 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem296 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem297 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem298 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem299 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem300 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem301 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem302 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem303 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem304 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem305 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem306 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem307 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem308 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem309 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem310 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem311 = new DevExpress.XtraBars.BarButtonItem();
            this.mnFileDM_LYDO = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem312 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem313 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem314 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem315 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem316 = new DevExpress.XtraBars.BarButtonItem();
            this.barMdiChildrenListItem4 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barButtonItem317 = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.barMdiChildrenListItem5 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barLinkContainerItem14 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barMdiChildrenListItem6 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barLinkContainerItem15 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonGalleryBarItem5 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem318 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem319 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem320 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem321 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem322 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem323 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem324 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem325 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem326 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem327 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem328 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem329 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem330 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem331 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem332 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem16 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem333 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem334 = new DevExpress.XtraBars.BarButtonItem();
            this.mnARept_DTBH = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem335 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem336 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem337 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem338 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem339 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem340 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem341 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem342 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem343 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem344 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem345 = new DevExpress.XtraBars.BarButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbcMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonImageCollectionLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMonth1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit3.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // appMenu
            // 
            this.appMenu.Name = "appMenu";
            this.appMenu.Ribbon = this.rbcMenu;
            // 
            // rbcMenu
            // 
            this.rbcMenu.ApplicationButtonDropDownControl = this.appMenu;
            this.rbcMenu.ApplicationButtonKeyTip = "A";
            resources.ApplyResources(this.rbcMenu, "rbcMenu");
            this.rbcMenu.ApplicationIcon = global::MIVAVEL.Properties.Resources.LlOGOSP;
            this.rbcMenu.ExpandCollapseItem.Id = 0;
            this.rbcMenu.ExpandCollapseItem.Name = "";
            this.rbcMenu.Images = this.ribbonImageCollection;
            this.rbcMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbcMenu.ExpandCollapseItem,
            this.iOpen,
            this.iClose,
            this.iFind,
            this.iSaveAs,
            this.mnHelp_Exit,
            this.mnHelp_Help,
            this.mnHelp_About,
            this.siStatus2,
            this.siInfo2,
            this.alignButtonGroup,
            this.iBoldFontStyle,
            this.iItalicFontStyle,
            this.iUnderlinedFontStyle,
            this.fontStyleButtonGroup,
            this.iLeftTextAlign,
            this.iCenterTextAlign,
            this.iRightTextAlign,
            this.rgbiSkins,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.mnInv_PH,
            this.mnInv_TL,
            this.mnInv_HELP,
            this.mnInv_VBPL,
            this.mnInv_DSSD,
            this.mnInv_DSHUY,
            this.mnInv_DSHONG,
            this.mnInv_DSMAT,
            this.ribbonGalleryBarItem1,
            this.barButtonGroup1,
            this.barButtonItem5,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem10,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.mnuDulieu_KHO,
            this.mnuDulieu_KHO_DM,
            this.mnuDulieu_KHO_Quydoi,
            this.mnuDulieu_KHO_Dchieu,
            this.mnuDulieu_KHO_TLXKHO,
            this.mnuDulieu_KHO_doXK,
            this.mnuDulieu_KHO_NKhau,
            this.mnuDulieu_KHO_Dongbo,
            this.barLinkContainerItem5,
            this.barButtonItem23,
            this.barButtonItem24,
            this.mnuDL_Giathanh,
            this.barButtonItem25,
            this.barButtonItem26,
            this.barButtonItem27,
            this.barButtonItem28,
            this.barButtonItem29,
            this.mnuDulieu_NSU,
            this.mnuDulieu_NS_PBAN,
            this.mnuDulieu_NS_NVIEN,
            this.barLinkContainerItem8,
            this.barButtonItem32,
            this.barCheckItem1,
            this.barCheckItem2,
            this.barButtonItem33,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem36,
            this.mnuST_bold,
            this.mnuST_Italic,
            this.mnuST_Under,
            this.mnuST_Left,
            this.mnuST_Center,
            this.mnuST_Right,
            this.mnuST_New,
            this.barButtonItem37,
            this.mnuST_Save,
            this.barButtonItem38,
            this.barButtonItem39,
            this.barButtonItem41,
            this.mnSoanthao_Paste,
            this.mnSoanthao_Cut,
            this.barButtonItem44,
            this.barButtonItem46,
            this.barButtonItem47,
            this.barButtonItem48,
            this.barButtonItem49,
            this.barButtonItem50,
            this.mnFRept_NKC,
            this.mnFRept_SOCAI,
            this.mnFRept_SOQUY,
            this.mnFRept_HTKK,
            this.mnFRept_CandoiTK,
            this.mnFRept_CandoiKT,
            this.mnFRept_KQSXKD,
            this.barButtonItem67,
            this.barButtonItem68,
            this.barButtonItem69,
            this.barButtonItem70,
            this.barButtonItem45,
            this.barButtonItem71,
            this.barButtonItem72,
            this.barButtonItem73,
            this.barButtonItem74,
            this.barButtonItem75,
            this.barButtonItem76,
            this.barButtonItem77,
            this.mnARept_CCDC,
            this.mnARept_TUTL,
            this.barButtonItem84,
            this.barButtonItem89,
            this.barButtonItem90,
            this.barButtonItem91,
            this.barButtonItem85,
            this.barButtonItem86,
            this.barButtonItem87,
            this.mnInv_QD,
            this.mnSys_Lviec,
            this.mnSys_Backup,
            this.barButtonItem99,
            this.mnSys_Donvi,
            this.mnSys_NSD,
            this.mnSys_TDMK,
            this.mnSys_ThayDL,
            this.mnSys_DLMoi,
            this.barButtonItem105,
            this.barButtonItem106,
            this.barButtonItem107,
            this.barButtonItem108,
            this.btnMenutrai,
            this.mnHelp_TVan,
            this.mnHelp_Cgiao,
            this.mnHelp_Bhanh,
            this.mnSoanthao_Copy,
            this.mnuDulieu_New,
            this.mnuDulieu_Open,
            this.mnuDulieu_Save,
            this.mnSys_CHDL,
            this.mnSys_KtraDL,
            this.mnuHD_Check,
            this.barButtonItem119,
            this.mnHelp_Reg,
            this.mnHelp_Update,
            this.mnHelp_ELROREX,
            this.mnHelp_Email,
            this.barButtonItem125,
            this.barButtonItem126,
            this.mnSoanthao_inCTU,
            this.mnSoanthao_Them,
            this.mnSoanthao_Mark,
            this.mnSoanthao_MarkAll,
            this.mnSoanthao_UnMarkAll,
            this.mnSoanthao_Kep,
            this.mnSoanthao_KepCT,
            this.mnSoanthao_Xoa,
            this.mnSoanthao_do_SOCTU,
            this.mnSoanthao_doSTT,
            this.barButtonItem137,
            this.mnSoanthao_Lock,
            this.mnSoanthao_UnLock,
            this.mnSoanthao_Close,
            this.mnARept_2TH,
            this.mnARept_HDKT_CT,
            this.mnARept_2CT,
            this.mnARept_HDKT_TH,
            this.mnARept_NXT_TH,
            this.mnARept_CTX_Vattu,
            this.mnARept_CTDTHU,
            this.mnARept_THDTHU_HH,
            this.mnARept_THDTHU_BH,
            this.mnHelp_License,
            this.mnuDulieu_TKKH,
            this.mnuDulieu_TLCNO,
            this.mnuDulieu_doCNO,
            this.mnuDulieu_DSKH,
            this.mnuDulieu_NCC,
            this.mnuDulieu_TKNCC,
            this.barButtonItem158,
            this.barButtonItem159,
            this.barButtonItem160,
            this.barButtonItem161,
            this.barButtonItem162,
            this.barButtonItem163,
            this.barButtonItem164,
            this.barButtonItem165,
            this.barButtonItem166,
            this.barButtonItem167,
            this.mnuDulieu_Sodu,
            this.mnuDulieu_TLBTKC,
            this.mnuDulieu_doBTKC,
            this.mnuDulieu_chuyenSODU,
            this.mnuDulieu_Tach,
            this.mnuHT_toolbar,
            this.mnSys_NNgu,
            this.bciTiengViet,
            this.bciTiengAnh,
            this.mnSys_Res,
            this.barStcUN2,
            this.barStcNam2,
            this.barButtonItem111,
            this.btnLogoff,
            this.siCSDL7,
            this.siCSDL28,
            this.mnuFile_TLDM,
            this.mnFileDM_DSO,
            this.mnFileDM_DP,
            this.mnFileDM_DVT,
            this.mnFileDM_LTIEN,
            this.mnFileDM_PVU,
            this.mnFileDM_CKHAU,
            this.mnFileDM_VAT,
            this.barButtonItem30,
            this.mnuDulieu_NSU_LUONG,
            this.barButtonItem54,
            this.barButtonItem55,
            this.barButtonItem56,
            this.mnFRept_BCSDHD,
            this.barMdiChildrenListItem1,
            this.barButtonItem57,
            this.barListItem1,
            this.barMdiChildrenListItem2,
            this.barLinkContainerItem2,
            this.mnFile_QLNhom,
            this.barMdiChildrenListItem3,
            this.barSubItem1,
            this.mnuDulieu_KHTL,
            this.mnuDulieu_KHO_GVon,
            this.mnSoanthao_Edit,
            this.barLinkContainerItem1,
            this.txt_ELROREX,
            this.ribbonGalleryBarItem2,
            this.mnuRoot_CSDL,
            this.mnuRoot_CSDL_TaoDL,
            this.mnuRoot_CSDL_Chuanhoa,
            this.mnuRoot_CSDL_Kiemtra,
            this.mnuRoot_CSDL_Backup,
            this.mnuRoot_TaoDL,
            this.mnuRoot_toolbar,
            this.mnuHelp_toolbar,
            this.mnSys_Conv,
            this.mnARept_CTCNO,
            this.barButtonItem15,
            this.mnSys_cfg,
            this.bcqt_THCK_HH,
            this.mnFileDM_TKNH,
            this.mnu_QLGT_DoCP,
            this.barButtonItem14,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem16,
            this.barButtonItem20,
            this.mnuDL_KTNH2,
            this.mnTax24,
            this.barButtonItem21,
            this.mnuDulieu_KHO_GNhap,
            this.mnuHT_SQL,
            this.mnuDulieu_NSU_NP,
            this.mnARept_THBKDV,
            this.mnARept_THKVDT,
            this.mnFileDM_AUTO_VAT,
            this.mnARept_THV_BKV,
            this.mnARept_THV_BKVDT,
            this.mnARept_THV_NCC,
            this.barButtonItem19,
            this.barButtonItem22,
            this.barButtonItem31,
            this.mnFileDM_CAPNHOM,
            this.mnInv_HH,
            this.mnARept_THCNO_HD,
            this.mnARept_CTCNO_HD,
            this.mnARept_TKCNO_HD,
            this.mnuDulieu_TLCNO_DK,
            this.mnARept_TKCNO_LT,
            this.mnFileDM_LYDOTC,
            this.mnARept_TDCNO,
            this.mnuDulieu_TKNV,
            this.mnHelp_Ebook,
            this.mnuQlHDDT,
            this.mnARept_THCNO_CT,
            this.mnARept_CTCNO_CT,
            this.mnARept_TKCNO_LT1,
            this.mnARept_CPSX_CSP,
            this.mnARept_CPSX_1SP,
            this.mnFileDM_CPI,
            this.mnFRept_TD_Vat,
            this.mnARept_CTDTHUHHHKD,
            this.mnARept_CTSXKD,
            this.mnARept_SotheodoiNVThue,
            this.mnARept_SotheodoiTTLuong,
            this.mnARept_BangLuong,
            this.mnFRept_ToKhai,
            this.mnuDulieu_NSU_doLUONG,
            this.mnuDulieu_NSU_CCONG,
            this.mnuDulieu_NSU_THIETLAP,
            this.mnARept_NX_TH,
            this.mnARept_NXTH_Khach,
            this.mnARept_NXTH_NCC,
            this.mnARept_NXCT_Khach,
            this.mnARept_NXCT_NCC,
            this.mnSys_ChuyenSDCTT,
            this.mnuDulieu_TS_CC,
            this.mnuDulieu_TS_TL,
            this.mnuDulieu_TS_doKH,
            this.mnuDulieu_TS_Theodoi,
            this.mnuDulieu_CCDC_TL,
            this.mnuDulieu_CC_doPB,
            this.mnuDulieu_CC_Theodoi,
            this.mnARept_TSCD,
            this.mnARept_TSCD_TH,
            this.mnARept_TSCD_CT,
            this.mnARept_TSCD_TANG,
            this.mnARept_TSCD_GIAM,
            this.mnARept_TSCD_TD,
            this.mnARept_TSCD_TH_BP,
            this.mnARept_CCDC_TH,
            this.mnARept_CCDC_CT,
            this.mnARept_CCDC_TD,
            this.mnFRept_BKTien,
            });
            this.rbcMenu.LargeImages = this.ribbonImageCollectionLarge;
            this.rbcMenu.MaxItemId = 625;
            this.rbcMenu.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.rbcMenu.Name = "rbcMenu";
            this.rbcMenu.PageHeaderItemLinks.Add(this.txt_ELROREX);
            this.rbcMenu.PageHeaderItemLinks.Add(this.btnLogoff);
            this.rbcMenu.PageHeaderItemLinks.Add(this.mnHelp_About);
            this.rbcMenu.PageHeaderItemLinks.Add(this.ribbonGalleryBarItem2);
            this.rbcMenu.PageHeaderItemLinks.Add(this.mnuHT_toolbar);
            this.rbcMenu.PageHeaderItemLinks.Add(this.btnMenutrai);
            this.rbcMenu.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.mnFile,
            this.mnSoanthao,
            this.mnFRept,
            this.mnARept,
            this.mnInv,
            this.mnSys,
            this.mnHelp});
            this.rbcMenu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemDateEdit1,
            this.repositoryItemCalcEdit1,
            this.repositoryItemMonth1,
            this.repositoryItemDateEdit2,
            this.repositoryItemDateEdit3,
            this.repositoryItemRadioGroup1});
            this.rbcMenu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.rbcMenu.StatusBar = this.ribbonStatusBar1;
            this.rbcMenu.Click += new System.EventHandler(this.rbcMenu_Click);
            // 
            // ribbonImageCollection
            // 
            this.ribbonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollection.ImageStream")));
            this.ribbonImageCollection.Images.SetKeyName(0, "Ribbon_New_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(1, "Ribbon_Open_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(2, "Ribbon_Close_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(3, "Ribbon_Find_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(4, "Ribbon_Save_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(5, "Ribbon_SaveAs_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(6, "Ribbon_Exit_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(7, "Ribbon_Content_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(8, "Ribbon_Info_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(9, "Ribbon_Bold_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(10, "Ribbon_Italic_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(11, "Ribbon_Underline_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(12, "Ribbon_AlignLeft_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(13, "Ribbon_AlignCenter_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(14, "Ribbon_AlignRight_16x16.png");
            this.ribbonImageCollection.Images.SetKeyName(15, "Actions-edit-cut-icon.png");
            this.ribbonImageCollection.Images.SetKeyName(16, "Actions-edit-paste-icon.png");
            this.ribbonImageCollection.Images.SetKeyName(17, "copy-icon.png");
            this.ribbonImageCollection.Images.SetKeyName(18, "tax-icon.gif");
            this.ribbonImageCollection.Images.SetKeyName(19, "task_report_hot.png");
            this.ribbonImageCollection.Images.SetKeyName(20, "task_report_disabled.png");
            this.ribbonImageCollection.Images.SetKeyName(21, "Logout.png");
            this.ribbonImageCollection.Images.SetKeyName(22, "icon-address.png");
            this.ribbonImageCollection.Images.SetKeyName(23, "Database-Upload-icon.png");
            this.ribbonImageCollection.Images.SetKeyName(24, "database_refresh.png");
            this.ribbonImageCollection.Images.SetKeyName(25, "auction_hammer.png");
            this.ribbonImageCollection.Images.SetKeyName(26, "column_add_before.png");
            this.ribbonImageCollection.Images.SetKeyName(27, "administrator.png");
            this.ribbonImageCollection.Images.SetKeyName(28, "Calendar-Red-icon.png");
            // 
            // iOpen
            // 
            resources.ApplyResources(this.iOpen, "iOpen");
            this.iOpen.Id = 2;
            this.iOpen.ImageIndex = 1;
            this.iOpen.LargeImageIndex = 1;
            this.iOpen.Name = "iOpen";
            this.iOpen.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // iClose
            // 
            resources.ApplyResources(this.iClose, "iClose");
            this.iClose.Id = 3;
            this.iClose.ImageIndex = 2;
            this.iClose.LargeImageIndex = 2;
            this.iClose.Name = "iClose";
            this.iClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // iFind
            // 
            resources.ApplyResources(this.iFind, "iFind");
            this.iFind.Id = 15;
            this.iFind.ImageIndex = 3;
            this.iFind.LargeImageIndex = 3;
            this.iFind.Name = "iFind";
            this.iFind.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // iSaveAs
            // 
            resources.ApplyResources(this.iSaveAs, "iSaveAs");
            this.iSaveAs.Id = 17;
            this.iSaveAs.ImageIndex = 8;
            this.iSaveAs.LargeImageIndex = 6;
            this.iSaveAs.Name = "iSaveAs";
            this.iSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveAs_ItemClick);
            // 
            // mnHelp_Exit
            // 
            resources.ApplyResources(this.mnHelp_Exit, "mnHelp_Exit");
            this.mnHelp_Exit.Id = 20;
            this.mnHelp_Exit.ImageIndex = 6;
            this.mnHelp_Exit.LargeImageIndex = 4;
            this.mnHelp_Exit.Name = "mnHelp_Exit";
            this.mnHelp_Exit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_Exit_ItemClick);
            // 
            // mnHelp_Help
            // 
            resources.ApplyResources(this.mnHelp_Help, "mnHelp_Help");
            this.mnHelp_Help.Id = 22;
            this.mnHelp_Help.ImageIndex = 7;
            this.mnHelp_Help.LargeImageIndex = 5;
            this.mnHelp_Help.Name = "mnHelp_Help";
            // 
            // mnHelp_About
            // 
            resources.ApplyResources(this.mnHelp_About, "mnHelp_About");
            this.mnHelp_About.Id = 24;
            this.mnHelp_About.ImageIndex = 8;
            this.mnHelp_About.LargeImageIndex = 6;
            this.mnHelp_About.Name = "mnHelp_About";
            toolTipTitleItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem1, "toolTipTitleItem1");
            toolTipItem1.LeftIndent = 6;
            resources.ApplyResources(toolTipItem1, "toolTipItem1");
            toolTipTitleItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem2, "toolTipTitleItem2");
            toolTipTitleItem2.LeftIndent = 6;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.mnHelp_About.SuperTip = superToolTip1;
            this.mnHelp_About.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_About_ItemClick);
            // 
            // siStatus2
            // 
            resources.ApplyResources(this.siStatus2, "siStatus2");
            this.siStatus2.Id = 31;
            this.siStatus2.ImageIndex = 27;
            this.siStatus2.Name = "siStatus2";
            this.siStatus2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // siInfo2
            // 
            resources.ApplyResources(this.siInfo2, "siInfo2");
            this.siInfo2.Id = 32;
            this.siInfo2.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("siInfo2.ItemAppearance.Normal.Font")));
            this.siInfo2.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("siInfo2.ItemAppearance.Normal.ForeColor")));
            this.siInfo2.ItemAppearance.Normal.Options.UseFont = true;
            this.siInfo2.ItemAppearance.Normal.Options.UseForeColor = true;
            this.siInfo2.Name = "siInfo2";
            this.siInfo2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // alignButtonGroup
            // 
            resources.ApplyResources(this.alignButtonGroup, "alignButtonGroup");
            this.alignButtonGroup.Id = 52;
            this.alignButtonGroup.ItemLinks.Add(this.iBoldFontStyle);
            this.alignButtonGroup.ItemLinks.Add(this.iItalicFontStyle);
            this.alignButtonGroup.ItemLinks.Add(this.iUnderlinedFontStyle);
            this.alignButtonGroup.Name = "alignButtonGroup";
            // 
            // iBoldFontStyle
            // 
            resources.ApplyResources(this.iBoldFontStyle, "iBoldFontStyle");
            this.iBoldFontStyle.Id = 53;
            this.iBoldFontStyle.ImageIndex = 9;
            this.iBoldFontStyle.Name = "iBoldFontStyle";
            // 
            // iItalicFontStyle
            // 
            resources.ApplyResources(this.iItalicFontStyle, "iItalicFontStyle");
            this.iItalicFontStyle.Id = 54;
            this.iItalicFontStyle.ImageIndex = 10;
            this.iItalicFontStyle.Name = "iItalicFontStyle";
            // 
            // iUnderlinedFontStyle
            // 
            resources.ApplyResources(this.iUnderlinedFontStyle, "iUnderlinedFontStyle");
            this.iUnderlinedFontStyle.Id = 55;
            this.iUnderlinedFontStyle.ImageIndex = 11;
            this.iUnderlinedFontStyle.Name = "iUnderlinedFontStyle";
            // 
            // fontStyleButtonGroup
            // 
            resources.ApplyResources(this.fontStyleButtonGroup, "fontStyleButtonGroup");
            this.fontStyleButtonGroup.Id = 56;
            this.fontStyleButtonGroup.ItemLinks.Add(this.iLeftTextAlign);
            this.fontStyleButtonGroup.ItemLinks.Add(this.iCenterTextAlign);
            this.fontStyleButtonGroup.ItemLinks.Add(this.iRightTextAlign);
            this.fontStyleButtonGroup.Name = "fontStyleButtonGroup";
            // 
            // iLeftTextAlign
            // 
            resources.ApplyResources(this.iLeftTextAlign, "iLeftTextAlign");
            this.iLeftTextAlign.Id = 57;
            this.iLeftTextAlign.ImageIndex = 12;
            this.iLeftTextAlign.Name = "iLeftTextAlign";
            // 
            // iCenterTextAlign
            // 
            resources.ApplyResources(this.iCenterTextAlign, "iCenterTextAlign");
            this.iCenterTextAlign.Id = 58;
            this.iCenterTextAlign.ImageIndex = 13;
            this.iCenterTextAlign.Name = "iCenterTextAlign";
            // 
            // iRightTextAlign
            // 
            resources.ApplyResources(this.iRightTextAlign, "iRightTextAlign");
            this.iRightTextAlign.Id = 59;
            this.iRightTextAlign.ImageIndex = 14;
            this.iRightTextAlign.Name = "iRightTextAlign";
            // 
            // rgbiSkins
            // 
            resources.ApplyResources(this.rgbiSkins, "rgbiSkins");
            this.rgbiSkins.Gallery.AllowHoverImages = true;
            this.rgbiSkins.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseFont = true;
            this.rgbiSkins.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.rgbiSkins.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rgbiSkins.Gallery.ColumnCount = 4;
            this.rgbiSkins.Gallery.FixedHoverImageSize = false;
            this.rgbiSkins.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.rgbiSkins.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            this.rgbiSkins.Gallery.RowCount = 4;
            this.rgbiSkins.Id = 60;
            this.rgbiSkins.Name = "rgbiSkins";
            this.rgbiSkins.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.rgbiSkins_GalleryItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 62;
            this.barButtonItem1.LargeImageIndex = 11;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 63;
            this.barButtonItem2.LargeImageIndex = 10;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 64;
            this.barButtonItem3.LargeImageIndex = 10;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 65;
            this.barButtonItem4.LargeImageIndex = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // mnInv_PH
            // 
            resources.ApplyResources(this.mnInv_PH, "mnInv_PH");
            this.mnInv_PH.Id = 66;
            this.mnInv_PH.LargeImageIndex = 46;
            this.mnInv_PH.Name = "mnInv_PH";
            this.mnInv_PH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnInv_PH_ItemClick);
            // 
            // mnInv_TL
            // 
            resources.ApplyResources(this.mnInv_TL, "mnInv_TL");
            this.mnInv_TL.Id = 67;
            this.mnInv_TL.LargeImageIndex = 20;
            this.mnInv_TL.Name = "mnInv_TL";
            this.mnInv_TL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnInv_TL_ItemClick);
            // 
            // mnInv_HELP
            // 
            resources.ApplyResources(this.mnInv_HELP, "mnInv_HELP");
            this.mnInv_HELP.Id = 68;
            this.mnInv_HELP.LargeImageIndex = 25;
            this.mnInv_HELP.Name = "mnInv_HELP";
            this.mnInv_HELP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnInv_VBPL
            // 
            resources.ApplyResources(this.mnInv_VBPL, "mnInv_VBPL");
            this.mnInv_VBPL.Id = 69;
            this.mnInv_VBPL.LargeImageIndex = 5;
            this.mnInv_VBPL.Name = "mnInv_VBPL";
            this.mnInv_VBPL.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnInv_DSSD
            // 
            resources.ApplyResources(this.mnInv_DSSD, "mnInv_DSSD");
            this.mnInv_DSSD.Id = 70;
            this.mnInv_DSSD.LargeImageIndex = 44;
            this.mnInv_DSSD.Name = "mnInv_DSSD";
            this.mnInv_DSSD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnInv_DSSD_ItemClick);
            // 
            // mnInv_DSHUY
            // 
            resources.ApplyResources(this.mnInv_DSHUY, "mnInv_DSHUY");
            this.mnInv_DSHUY.Id = 71;
            this.mnInv_DSHUY.LargeImageIndex = 45;
            this.mnInv_DSHUY.Name = "mnInv_DSHUY";
            // 
            // mnInv_DSHONG
            // 
            resources.ApplyResources(this.mnInv_DSHONG, "mnInv_DSHONG");
            this.mnInv_DSHONG.Id = 72;
            this.mnInv_DSHONG.LargeImageIndex = 45;
            this.mnInv_DSHONG.Name = "mnInv_DSHONG";
            // 
            // mnInv_DSMAT
            // 
            resources.ApplyResources(this.mnInv_DSMAT, "mnInv_DSMAT");
            this.mnInv_DSMAT.Id = 73;
            this.mnInv_DSMAT.LargeImageIndex = 45;
            this.mnInv_DSMAT.Name = "mnInv_DSMAT";
            // 
            // ribbonGalleryBarItem1
            // 
            resources.ApplyResources(this.ribbonGalleryBarItem1, "ribbonGalleryBarItem1");
            this.ribbonGalleryBarItem1.Id = 76;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // barButtonGroup1
            // 
            resources.ApplyResources(this.barButtonGroup1, "barButtonGroup1");
            this.barButtonGroup1.Id = 77;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 89;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem8
            // 
            resources.ApplyResources(this.barButtonItem8, "barButtonItem8");
            this.barButtonItem8.Id = 92;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            resources.ApplyResources(this.barButtonItem9, "barButtonItem9");
            this.barButtonItem9.Id = 93;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 99;
            this.barButtonItem6.ImageIndex = 1;
            this.barButtonItem6.LargeImageIndex = 0;
            this.barButtonItem6.LargeImageIndexDisabled = 0;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
            this.barButtonItem7.Id = 100;
            this.barButtonItem7.ImageIndex = 1;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem10
            // 
            resources.ApplyResources(this.barButtonItem10, "barButtonItem10");
            this.barButtonItem10.Id = 101;
            this.barButtonItem10.ImageIndex = 1;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            resources.ApplyResources(this.barButtonItem11, "barButtonItem11");
            this.barButtonItem11.Id = 102;
            this.barButtonItem11.ImageIndex = 1;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            resources.ApplyResources(this.barButtonItem12, "barButtonItem12");
            this.barButtonItem12.Id = 104;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            resources.ApplyResources(this.barButtonItem13, "barButtonItem13");
            this.barButtonItem13.Id = 105;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // mnuDulieu_KHO
            // 
            resources.ApplyResources(this.mnuDulieu_KHO, "mnuDulieu_KHO");
            this.mnuDulieu_KHO.Id = 106;
            this.mnuDulieu_KHO.LargeImageIndex = 11;
            this.mnuDulieu_KHO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_DM),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_Quydoi),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_Dongbo),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_TLXKHO, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_doXK),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_GVon, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_KHO_GNhap)});
            this.mnuDulieu_KHO.Name = "mnuDulieu_KHO";
            // 
            // mnuDulieu_KHO_DM
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_DM, "mnuDulieu_KHO_DM");
            this.mnuDulieu_KHO_DM.Id = 107;
            this.mnuDulieu_KHO_DM.Name = "mnuDulieu_KHO_DM";
            this.mnuDulieu_KHO_DM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_KHO_DM_ItemClick);
            // 
            // mnuDulieu_KHO_Quydoi
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_Quydoi, "mnuDulieu_KHO_Quydoi");
            this.mnuDulieu_KHO_Quydoi.Id = 108;
            this.mnuDulieu_KHO_Quydoi.Name = "mnuDulieu_KHO_Quydoi";
            this.mnuDulieu_KHO_Quydoi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_KHO_Quydoi_ItemClick);
            // 
            // mnuDulieu_KHO_Dongbo
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_Dongbo, "mnuDulieu_KHO_Dongbo");
            this.mnuDulieu_KHO_Dongbo.Id = 113;
            this.mnuDulieu_KHO_Dongbo.Name = "mnuDulieu_KHO_Dongbo";
            this.mnuDulieu_KHO_Dongbo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_KHO_Dongbo_ItemClick);
            // 
            // mnuDulieu_KHO_TLXKHO
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_TLXKHO, "mnuDulieu_KHO_TLXKHO");
            this.mnuDulieu_KHO_TLXKHO.Id = 110;
            this.mnuDulieu_KHO_TLXKHO.Name = "mnuDulieu_KHO_TLXKHO";
            this.mnuDulieu_KHO_TLXKHO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_KHO_TLXKHO_ItemClick);
            // 
            // mnuDulieu_KHO_doXK
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_doXK, "mnuDulieu_KHO_doXK");
            this.mnuDulieu_KHO_doXK.Id = 111;
            this.mnuDulieu_KHO_doXK.Name = "mnuDulieu_KHO_doXK";
            this.mnuDulieu_KHO_doXK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_KHO_doXK_ItemClick);
            // 
            // mnuDulieu_KHO_GVon
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_GVon, "mnuDulieu_KHO_GVon");
            this.mnuDulieu_KHO_GVon.Id = 439;
            this.mnuDulieu_KHO_GVon.Name = "mnuDulieu_KHO_GVon";
            this.mnuDulieu_KHO_GVon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_KHO_GVon_ItemClick);
            // 
            // mnuDulieu_KHO_GNhap
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_GNhap, "mnuDulieu_KHO_GNhap");
            this.mnuDulieu_KHO_GNhap.Id = 492;
            this.mnuDulieu_KHO_GNhap.Name = "mnuDulieu_KHO_GNhap";
            this.mnuDulieu_KHO_GNhap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_KHO_GNhap_ItemClick);
            // 
            // mnuDulieu_KHO_Dchieu
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_Dchieu, "mnuDulieu_KHO_Dchieu");
            this.mnuDulieu_KHO_Dchieu.Id = 109;
            this.mnuDulieu_KHO_Dchieu.Name = "mnuDulieu_KHO_Dchieu";
            // 
            // mnuDulieu_KHO_NKhau
            // 
            resources.ApplyResources(this.mnuDulieu_KHO_NKhau, "mnuDulieu_KHO_NKhau");
            this.mnuDulieu_KHO_NKhau.Id = 112;
            this.mnuDulieu_KHO_NKhau.Name = "mnuDulieu_KHO_NKhau";
            // 
            // barLinkContainerItem5
            // 
            resources.ApplyResources(this.barLinkContainerItem5, "barLinkContainerItem5");
            this.barLinkContainerItem5.Id = 117;
            this.barLinkContainerItem5.LargeImageIndex = 13;
            this.barLinkContainerItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24)});
            this.barLinkContainerItem5.Name = "barLinkContainerItem5";
            // 
            // barButtonItem23
            // 
            resources.ApplyResources(this.barButtonItem23, "barButtonItem23");
            this.barButtonItem23.Id = 118;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            resources.ApplyResources(this.barButtonItem24, "barButtonItem24");
            this.barButtonItem24.Id = 119;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // mnuDL_Giathanh
            // 
            resources.ApplyResources(this.mnuDL_Giathanh, "mnuDL_Giathanh");
            this.mnuDL_Giathanh.Id = 120;
            this.mnuDL_Giathanh.LargeImageIndex = 15;
            this.mnuDL_Giathanh.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29)});
            this.mnuDL_Giathanh.Name = "mnuDL_Giathanh";
            // 
            // barButtonItem25
            // 
            resources.ApplyResources(this.barButtonItem25, "barButtonItem25");
            this.barButtonItem25.Id = 121;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barButtonItem26
            // 
            resources.ApplyResources(this.barButtonItem26, "barButtonItem26");
            this.barButtonItem26.Id = 122;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // barButtonItem27
            // 
            resources.ApplyResources(this.barButtonItem27, "barButtonItem27");
            this.barButtonItem27.Id = 123;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // barButtonItem28
            // 
            resources.ApplyResources(this.barButtonItem28, "barButtonItem28");
            this.barButtonItem28.Id = 124;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // barButtonItem29
            // 
            resources.ApplyResources(this.barButtonItem29, "barButtonItem29");
            this.barButtonItem29.Id = 125;
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // mnuDulieu_NSU
            // 
            resources.ApplyResources(this.mnuDulieu_NSU, "mnuDulieu_NSU");
            this.mnuDulieu_NSU.Id = 126;
            this.mnuDulieu_NSU.LargeImageIndex = 16;
            this.mnuDulieu_NSU.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_NS_PBAN),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_NS_NVIEN),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_NSU_THIETLAP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_NSU_CCONG, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_NSU_doLUONG)});
            this.mnuDulieu_NSU.Name = "mnuDulieu_NSU";
            // 
            // mnuDulieu_NS_PBAN
            // 
            resources.ApplyResources(this.mnuDulieu_NS_PBAN, "mnuDulieu_NS_PBAN");
            this.mnuDulieu_NS_PBAN.Id = 127;
            this.mnuDulieu_NS_PBAN.Name = "mnuDulieu_NS_PBAN";
            this.mnuDulieu_NS_PBAN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_NS_PBAN_ItemClick);
            // 
            // mnuDulieu_NS_NVIEN
            // 
            resources.ApplyResources(this.mnuDulieu_NS_NVIEN, "mnuDulieu_NS_NVIEN");
            this.mnuDulieu_NS_NVIEN.Id = 128;
            this.mnuDulieu_NS_NVIEN.Name = "mnuDulieu_NS_NVIEN";
            this.mnuDulieu_NS_NVIEN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_NS_NVIEN_ItemClick);
            // 
            // mnuDulieu_NSU_THIETLAP
            // 
            resources.ApplyResources(this.mnuDulieu_NSU_THIETLAP, "mnuDulieu_NSU_THIETLAP");
            this.mnuDulieu_NSU_THIETLAP.Id = 599;
            this.mnuDulieu_NSU_THIETLAP.Name = "mnuDulieu_NSU_THIETLAP";
            this.mnuDulieu_NSU_THIETLAP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_NSU_THIETLAP_ItemClick);
            // 
            // mnuDulieu_NSU_CCONG
            // 
            resources.ApplyResources(this.mnuDulieu_NSU_CCONG, "mnuDulieu_NSU_CCONG");
            this.mnuDulieu_NSU_CCONG.Id = 598;
            this.mnuDulieu_NSU_CCONG.Name = "mnuDulieu_NSU_CCONG";
            this.mnuDulieu_NSU_CCONG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_NSU_CCONG_ItemClick_1);
            // 
            // mnuDulieu_NSU_doLUONG
            // 
            resources.ApplyResources(this.mnuDulieu_NSU_doLUONG, "mnuDulieu_NSU_doLUONG");
            this.mnuDulieu_NSU_doLUONG.Id = 597;
            this.mnuDulieu_NSU_doLUONG.Name = "mnuDulieu_NSU_doLUONG";
            this.mnuDulieu_NSU_doLUONG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_NSU_doLUONG_ItemClick_1);
            // 
            // barLinkContainerItem8
            // 
            resources.ApplyResources(this.barLinkContainerItem8, "barLinkContainerItem8");
            this.barLinkContainerItem8.Id = 130;
            this.barLinkContainerItem8.LargeImageIndex = 20;
        }
    }
}
