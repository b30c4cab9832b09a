#pragma warning disable 1591

namespace MIVAVEL.View {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            this.mnSys_NNgu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bciTiengViet
            // 
            resources.ApplyResources(this.bciTiengViet, "bciTiengViet");
            this.bciTiengViet.Checked = true;
            this.bciTiengViet.Id = 360;
            this.bciTiengViet.Name = "bciTiengViet";
            this.bciTiengViet.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciTiengViet_CheckedChanged);
            // 
            // bciTiengAnh
            // 
            resources.ApplyResources(this.bciTiengAnh, "bciTiengAnh");
            this.bciTiengAnh.Id = 361;
            this.bciTiengAnh.Name = "bciTiengAnh";
            this.bciTiengAnh.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciTiengAnh_CheckedChanged);
            // 
            // mnSys_Res
            // 
            resources.ApplyResources(this.mnSys_Res, "mnSys_Res");
            this.mnSys_Res.Id = 362;
            this.mnSys_Res.LargeImageIndex = 54;
            this.mnSys_Res.Name = "mnSys_Res";
            // 
            // barStcUN2
            // 
            resources.ApplyResources(this.barStcUN2, "barStcUN2");
            this.barStcUN2.Id = 363;
            this.barStcUN2.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("barStcUN2.ItemAppearance.Normal.Font")));
            this.barStcUN2.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("barStcUN2.ItemAppearance.Normal.ForeColor")));
            this.barStcUN2.ItemAppearance.Normal.Options.UseFont = true;
            this.barStcUN2.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barStcUN2.Name = "barStcUN2";
            this.barStcUN2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStcNam2
            // 
            resources.ApplyResources(this.barStcNam2, "barStcNam2");
            this.barStcNam2.Id = 364;
            this.barStcNam2.ImageIndex = 28;
            this.barStcNam2.Name = "barStcNam2";
            this.barStcNam2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem111
            // 
            resources.ApplyResources(this.barButtonItem111, "barButtonItem111");
            this.barButtonItem111.Id = 365;
            this.barButtonItem111.Name = "barButtonItem111";
            // 
            // btnLogoff
            // 
            resources.ApplyResources(this.btnLogoff, "btnLogoff");
            this.btnLogoff.Id = 366;
            this.btnLogoff.ImageIndex = 21;
            this.btnLogoff.LargeImageIndex = 31;
            this.btnLogoff.Name = "btnLogoff";
            toolTipTitleItem7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem7, "toolTipTitleItem7");
            toolTipItem4.LeftIndent = 6;
            resources.ApplyResources(toolTipItem4, "toolTipItem4");
            toolTipTitleItem8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem8, "toolTipTitleItem8");
            toolTipTitleItem8.LeftIndent = 6;
            superToolTip8.Items.Add(toolTipTitleItem7);
            superToolTip8.Items.Add(toolTipItem4);
            superToolTip8.Items.Add(toolTipSeparatorItem4);
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.btnLogoff.SuperTip = superToolTip8;
            this.btnLogoff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLogoff_ItemClick);
            // 
            // siCSDL7
            // 
            resources.ApplyResources(this.siCSDL7, "siCSDL7");
            this.siCSDL7.Id = 376;
            this.siCSDL7.ImageIndex = 24;
            this.siCSDL7.Name = "siCSDL7";
            this.siCSDL7.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // siCSDL28
            // 
            resources.ApplyResources(this.siCSDL28, "siCSDL28");
            this.siCSDL28.Id = 377;
            this.siCSDL28.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("siCSDL28.ItemAppearance.Normal.Font")));
            this.siCSDL28.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("siCSDL28.ItemAppearance.Normal.ForeColor")));
            this.siCSDL28.ItemAppearance.Normal.Options.UseFont = true;
            this.siCSDL28.ItemAppearance.Normal.Options.UseForeColor = true;
            this.siCSDL28.Name = "siCSDL28";
            this.siCSDL28.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mnuFile_TLDM
            // 
            resources.ApplyResources(this.mnuFile_TLDM, "mnuFile_TLDM");
            this.mnuFile_TLDM.Id = 379;
            this.mnuFile_TLDM.LargeImageIndex = 1;
            this.mnuFile_TLDM.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_DSO),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_DP),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_DVT),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_CPI),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_TKNH, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFileDM_AUTO_VAT)});
            this.mnuFile_TLDM.Name = "mnuFile_TLDM";
            // 
            // mnFileDM_DSO
            // 
            resources.ApplyResources(this.mnFileDM_DSO, "mnFileDM_DSO");
            this.mnFileDM_DSO.Id = 381;
            this.mnFileDM_DSO.Name = "mnFileDM_DSO";
            this.mnFileDM_DSO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFileDM_DSO_ItemClick);
            // 
            // mnFileDM_DP
            // 
            resources.ApplyResources(this.mnFileDM_DP, "mnFileDM_DP");
            this.mnFileDM_DP.Id = 382;
            this.mnFileDM_DP.Name = "mnFileDM_DP";
            this.mnFileDM_DP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFileDM_DP_ItemClick);
            // 
            // mnFileDM_DVT
            // 
            resources.ApplyResources(this.mnFileDM_DVT, "mnFileDM_DVT");
            this.mnFileDM_DVT.Id = 383;
            this.mnFileDM_DVT.Name = "mnFileDM_DVT";
            this.mnFileDM_DVT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFileDM_DVT_ItemClick);
            // 
            // mnFileDM_CPI
            // 
            resources.ApplyResources(this.mnFileDM_CPI, "mnFileDM_CPI");
            this.mnFileDM_CPI.Id = 589;
            this.mnFileDM_CPI.Name = "mnFileDM_CPI";
            this.mnFileDM_CPI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFileDM_CPI_ItemClick);
            // 
            // mnFileDM_TKNH
            // 
            resources.ApplyResources(this.mnFileDM_TKNH, "mnFileDM_TKNH");
            this.mnFileDM_TKNH.Id = 459;
            this.mnFileDM_TKNH.Name = "mnFileDM_TKNH";
            this.mnFileDM_TKNH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFileDM_TKNH_ItemClick);
            // 
            // mnFileDM_AUTO_VAT
            // 
            resources.ApplyResources(this.mnFileDM_AUTO_VAT, "mnFileDM_AUTO_VAT");
            this.mnFileDM_AUTO_VAT.Id = 504;
            this.mnFileDM_AUTO_VAT.Name = "mnFileDM_AUTO_VAT";
            this.mnFileDM_AUTO_VAT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFileDM_AUTO_VAT_ItemClick);
            // 
            // mnFileDM_LTIEN
            // 
            resources.ApplyResources(this.mnFileDM_LTIEN, "mnFileDM_LTIEN");
            this.mnFileDM_LTIEN.Id = 384;
            this.mnFileDM_LTIEN.Name = "mnFileDM_LTIEN";
            // 
            // mnFileDM_PVU
            // 
            resources.ApplyResources(this.mnFileDM_PVU, "mnFileDM_PVU");
            this.mnFileDM_PVU.Id = 385;
            this.mnFileDM_PVU.Name = "mnFileDM_PVU";
            // 
            // mnFileDM_CKHAU
            // 
            resources.ApplyResources(this.mnFileDM_CKHAU, "mnFileDM_CKHAU");
            this.mnFileDM_CKHAU.Id = 386;
            this.mnFileDM_CKHAU.Name = "mnFileDM_CKHAU";
            // 
            // mnFileDM_VAT
            // 
            resources.ApplyResources(this.mnFileDM_VAT, "mnFileDM_VAT");
            this.mnFileDM_VAT.Id = 387;
            this.mnFileDM_VAT.Name = "mnFileDM_VAT";
            // 
            // barButtonItem30
            // 
            resources.ApplyResources(this.barButtonItem30, "barButtonItem30");
            this.barButtonItem30.Id = 390;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // mnuDulieu_NSU_LUONG
            // 
            resources.ApplyResources(this.mnuDulieu_NSU_LUONG, "mnuDulieu_NSU_LUONG");
            this.mnuDulieu_NSU_LUONG.Id = 462;
            this.mnuDulieu_NSU_LUONG.Name = "mnuDulieu_NSU_LUONG";
            // 
            // barButtonItem54
            // 
            resources.ApplyResources(this.barButtonItem54, "barButtonItem54");
            this.barButtonItem54.Id = 408;
            this.barButtonItem54.Name = "barButtonItem54";
            // 
            // barButtonItem55
            // 
            resources.ApplyResources(this.barButtonItem55, "barButtonItem55");
            this.barButtonItem55.Id = 412;
            this.barButtonItem55.Name = "barButtonItem55";
            // 
            // barButtonItem56
            // 
            resources.ApplyResources(this.barButtonItem56, "barButtonItem56");
            this.barButtonItem56.Id = 419;
            this.barButtonItem56.Name = "barButtonItem56";
            // 
            // mnFRept_BCSDHD
            // 
            resources.ApplyResources(this.mnFRept_BCSDHD, "mnFRept_BCSDHD");
            this.mnFRept_BCSDHD.Id = 425;
            this.mnFRept_BCSDHD.LargeImageIndex = 43;
            this.mnFRept_BCSDHD.Name = "mnFRept_BCSDHD";
            this.mnFRept_BCSDHD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_BCSDHD_ItemClick);
            // 
            // barMdiChildrenListItem1
            // 
            resources.ApplyResources(this.barMdiChildrenListItem1, "barMdiChildrenListItem1");
            this.barMdiChildrenListItem1.Id = 426;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // barButtonItem57
            // 
            resources.ApplyResources(this.barButtonItem57, "barButtonItem57");
            this.barButtonItem57.Id = 427;
            this.barButtonItem57.Name = "barButtonItem57";
            // 
            // barListItem1
            // 
            resources.ApplyResources(this.barListItem1, "barListItem1");
            this.barListItem1.Id = 428;
            this.barListItem1.Name = "barListItem1";
            // 
            // barMdiChildrenListItem2
            // 
            resources.ApplyResources(this.barMdiChildrenListItem2, "barMdiChildrenListItem2");
            this.barMdiChildrenListItem2.Id = 429;
            this.barMdiChildrenListItem2.Name = "barMdiChildrenListItem2";
            // 
            // barLinkContainerItem2
            // 
            resources.ApplyResources(this.barLinkContainerItem2, "barLinkContainerItem2");
            this.barLinkContainerItem2.Id = 431;
            this.barLinkContainerItem2.Name = "barLinkContainerItem2";
            // 
            // mnFile_QLNhom
            // 
            resources.ApplyResources(this.mnFile_QLNhom, "mnFile_QLNhom");
            this.mnFile_QLNhom.Id = 435;
            this.mnFile_QLNhom.LargeImageIndex = 9;
            this.mnFile_QLNhom.Name = "mnFile_QLNhom";
            this.mnFile_QLNhom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFile_QLNhom_ItemClick);
            // 
            // barMdiChildrenListItem3
            // 
            resources.ApplyResources(this.barMdiChildrenListItem3, "barMdiChildrenListItem3");
            this.barMdiChildrenListItem3.Id = 436;
            this.barMdiChildrenListItem3.LargeImageIndex = 17;
            this.barMdiChildrenListItem3.Name = "barMdiChildrenListItem3";
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 437;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // mnuDulieu_KHTL
            // 
            resources.ApplyResources(this.mnuDulieu_KHTL, "mnuDulieu_KHTL");
            this.mnuDulieu_KHTL.Id = 438;
            this.mnuDulieu_KHTL.LargeImageIndex = 17;
            this.mnuDulieu_KHTL.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_TKKH),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_TKNCC),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_TKNV),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnFile_QLNhom, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_TLCNO, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_doCNO),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_TLCNO_DK)});
            this.mnuDulieu_KHTL.Name = "mnuDulieu_KHTL";
            // 
            // mnuDulieu_TKNV
            // 
            resources.ApplyResources(this.mnuDulieu_TKNV, "mnuDulieu_TKNV");
            this.mnuDulieu_TKNV.Id = 560;
            this.mnuDulieu_TKNV.Name = "mnuDulieu_TKNV";
            this.mnuDulieu_TKNV.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_TKNV_ItemClick);
            // 
            // mnuDulieu_TLCNO_DK
            // 
            resources.ApplyResources(this.mnuDulieu_TLCNO_DK, "mnuDulieu_TLCNO_DK");
            this.mnuDulieu_TLCNO_DK.Id = 531;
            this.mnuDulieu_TLCNO_DK.Name = "mnuDulieu_TLCNO_DK";
            this.mnuDulieu_TLCNO_DK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_TLCNO_DK_ItemClick);
            // 
            // mnSoanthao_Edit
            // 
            resources.ApplyResources(this.mnSoanthao_Edit, "mnSoanthao_Edit");
            this.mnSoanthao_Edit.Id = 441;
            this.mnSoanthao_Edit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.mnSoanthao_Edit.LargeImageIndex = 56;
            this.mnSoanthao_Edit.Name = "mnSoanthao_Edit";
            this.mnSoanthao_Edit.Tag = "LOCK";
            this.mnSoanthao_Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSoanthao_Edit_ItemClick);
            // 
            // barLinkContainerItem1
            // 
            resources.ApplyResources(this.barLinkContainerItem1, "barLinkContainerItem1");
            this.barLinkContainerItem1.Id = 442;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // txt_ELROREX
            // 
            this.txt_ELROREX.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.txt_ELROREX.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            resources.ApplyResources(this.txt_ELROREX, "txt_ELROREX");
            this.txt_ELROREX.Id = 443;
            this.txt_ELROREX.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("txt_ELROREX.ItemAppearance.Normal.Font")));
            this.txt_ELROREX.ItemAppearance.Normal.ForeColor = ((System.Drawing.Color)(resources.GetObject("txt_ELROREX.ItemAppearance.Normal.ForeColor")));
            this.txt_ELROREX.ItemAppearance.Normal.Options.UseFont = true;
            this.txt_ELROREX.ItemAppearance.Normal.Options.UseForeColor = true;
            this.txt_ELROREX.Name = "txt_ELROREX";
            this.txt_ELROREX.ShowImageInToolbar = false;
            this.txt_ELROREX.TextAlignment = System.Drawing.StringAlignment.Near;
            this.txt_ELROREX.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.txt_ELROREX_ItemDoubleClick);
            // 
            // ribbonGalleryBarItem2
            // 
            resources.ApplyResources(this.ribbonGalleryBarItem2, "ribbonGalleryBarItem2");
            this.ribbonGalleryBarItem2.Id = 444;
            this.ribbonGalleryBarItem2.Name = "ribbonGalleryBarItem2";
            // 
            // mnuRoot_CSDL
            // 
            resources.ApplyResources(this.mnuRoot_CSDL, "mnuRoot_CSDL");
            this.mnuRoot_CSDL.Id = 445;
            this.mnuRoot_CSDL.ImageIndex = 23;
            this.mnuRoot_CSDL.Name = "mnuRoot_CSDL";
            // 
            // mnuRoot_CSDL_TaoDL
            // 
            resources.ApplyResources(this.mnuRoot_CSDL_TaoDL, "mnuRoot_CSDL_TaoDL");
            this.mnuRoot_CSDL_TaoDL.Id = 446;
            this.mnuRoot_CSDL_TaoDL.Name = "mnuRoot_CSDL_TaoDL";
            // 
            // mnuRoot_CSDL_Chuanhoa
            // 
            resources.ApplyResources(this.mnuRoot_CSDL_Chuanhoa, "mnuRoot_CSDL_Chuanhoa");
            this.mnuRoot_CSDL_Chuanhoa.Id = 447;
            this.mnuRoot_CSDL_Chuanhoa.Name = "mnuRoot_CSDL_Chuanhoa";
            // 
            // mnuRoot_CSDL_Kiemtra
            // 
            resources.ApplyResources(this.mnuRoot_CSDL_Kiemtra, "mnuRoot_CSDL_Kiemtra");
            this.mnuRoot_CSDL_Kiemtra.Id = 448;
            this.mnuRoot_CSDL_Kiemtra.Name = "mnuRoot_CSDL_Kiemtra";
            // 
            // mnuRoot_CSDL_Backup
            // 
            resources.ApplyResources(this.mnuRoot_CSDL_Backup, "mnuRoot_CSDL_Backup");
            this.mnuRoot_CSDL_Backup.Id = 449;
            this.mnuRoot_CSDL_Backup.Name = "mnuRoot_CSDL_Backup";
            this.mnuRoot_CSDL_Backup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_Backup_ItemClick);
            // 
            // mnuRoot_TaoDL
            // 
            resources.ApplyResources(this.mnuRoot_TaoDL, "mnuRoot_TaoDL");
            this.mnuRoot_TaoDL.Id = 450;
            this.mnuRoot_TaoDL.LargeImageIndex = 33;
            this.mnuRoot_TaoDL.Name = "mnuRoot_TaoDL";
            this.mnuRoot_TaoDL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRoot_TaoDL_ItemClick);
            // 
            // mnuRoot_toolbar
            // 
            resources.ApplyResources(this.mnuRoot_toolbar, "mnuRoot_toolbar");
            this.mnuRoot_toolbar.Id = 451;
            this.mnuRoot_toolbar.LargeImageIndex = 42;
            this.mnuRoot_toolbar.LargeImageIndexDisabled = 41;
            this.mnuRoot_toolbar.Name = "mnuRoot_toolbar";
            this.mnuRoot_toolbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuRoot_toolbar_ItemClick);
            // 
            // mnuHelp_toolbar
            // 
            resources.ApplyResources(this.mnuHelp_toolbar, "mnuHelp_toolbar");
            this.mnuHelp_toolbar.Id = 452;
            this.mnuHelp_toolbar.Name = "mnuHelp_toolbar";
            toolTipTitleItem9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image8")));
            toolTipTitleItem9.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem9, "toolTipTitleItem9");
            toolTipItem5.LeftIndent = 6;
            resources.ApplyResources(toolTipItem5, "toolTipItem5");
            toolTipTitleItem10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image9")));
            toolTipTitleItem10.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem10, "toolTipTitleItem10");
            toolTipTitleItem10.LeftIndent = 6;
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem5);
            superToolTip9.Items.Add(toolTipSeparatorItem5);
            superToolTip9.Items.Add(toolTipTitleItem10);
            this.mnuHelp_toolbar.SuperTip = superToolTip9;
            this.mnuHelp_toolbar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuHelp_toolbar_ItemClick);
            // 
            // mnSys_Conv
            // 
            resources.ApplyResources(this.mnSys_Conv, "mnSys_Conv");
            this.mnSys_Conv.Id = 453;
            this.mnSys_Conv.LargeImageIndex = 52;
            this.mnSys_Conv.LargeImageIndexDisabled = 52;
            this.mnSys_Conv.Name = "mnSys_Conv";
            this.mnSys_Conv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_Conv_ItemClick);
            // 
            // mnARept_CTCNO
            // 
            resources.ApplyResources(this.mnARept_CTCNO, "mnARept_CTCNO");
            this.mnARept_CTCNO.Id = 454;
            this.mnARept_CTCNO.LargeImageIndex = 23;
            this.mnARept_CTCNO.Name = "mnARept_CTCNO";
            this.mnARept_CTCNO.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CTCNO_ItemClick);
            // 
            // barButtonItem15
            // 
            resources.ApplyResources(this.barButtonItem15, "barButtonItem15");
            this.barButtonItem15.Id = 455;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // mnSys_cfg
            // 
            resources.ApplyResources(this.mnSys_cfg, "mnSys_cfg");
            this.mnSys_cfg.Id = 456;
            this.mnSys_cfg.LargeImageIndex = 61;
            this.mnSys_cfg.LargeImageIndexDisabled = 61;
            this.mnSys_cfg.Name = "mnSys_cfg";
            this.mnSys_cfg.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bcqt_THCK_HH
            // 
            resources.ApplyResources(this.bcqt_THCK_HH, "bcqt_THCK_HH");
            this.bcqt_THCK_HH.Id = 457;
            this.bcqt_THCK_HH.LargeImageIndex = 43;
            this.bcqt_THCK_HH.Name = "bcqt_THCK_HH";
            // 
            // mnu_QLGT_DoCP
            // 
            resources.ApplyResources(this.mnu_QLGT_DoCP, "mnu_QLGT_DoCP");
            this.mnu_QLGT_DoCP.Id = 471;
            this.mnu_QLGT_DoCP.Name = "mnu_QLGT_DoCP";
            // 
            // barButtonItem14
            // 
            resources.ApplyResources(this.barButtonItem14, "barButtonItem14");
            this.barButtonItem14.Id = 473;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem17
            // 
            resources.ApplyResources(this.barButtonItem17, "barButtonItem17");
            this.barButtonItem17.Id = 476;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            resources.ApplyResources(this.barButtonItem18, "barButtonItem18");
            this.barButtonItem18.Id = 477;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem16
            // 
            resources.ApplyResources(this.barButtonItem16, "barButtonItem16");
            this.barButtonItem16.Id = 482;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // barButtonItem20
            // 
            resources.ApplyResources(this.barButtonItem20, "barButtonItem20");
            this.barButtonItem20.Id = 483;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // mnuDL_KTNH2
            // 
            resources.ApplyResources(this.mnuDL_KTNH2, "mnuDL_KTNH2");
            this.mnuDL_KTNH2.Id = 485;
            this.mnuDL_KTNH2.LargeImageIndex = 13;
            this.mnuDL_KTNH2.LargeImageIndexDisabled = 13;
            this.mnuDL_KTNH2.Name = "mnuDL_KTNH2";
            this.mnuDL_KTNH2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnTax24
            // 
            resources.ApplyResources(this.mnTax24, "mnTax24");
            this.mnTax24.Id = 487;
            this.mnTax24.Name = "mnTax24";
            this.mnTax24.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem21
            // 
            resources.ApplyResources(this.barButtonItem21, "barButtonItem21");
            this.barButtonItem21.Id = 490;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // mnuHT_SQL
            // 
            resources.ApplyResources(this.mnuHT_SQL, "mnuHT_SQL");
            this.mnuHT_SQL.Id = 493;
            this.mnuHT_SQL.LargeImageIndex = 3;
            this.mnuHT_SQL.Name = "mnuHT_SQL";
            this.mnuHT_SQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuHT_SQL_ItemClick);
            // 
            // mnuDulieu_NSU_NP
            // 
            resources.ApplyResources(this.mnuDulieu_NSU_NP, "mnuDulieu_NSU_NP");
            this.mnuDulieu_NSU_NP.Id = 496;
            this.mnuDulieu_NSU_NP.Name = "mnuDulieu_NSU_NP";
            this.mnuDulieu_NSU_NP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnARept_THBKDV
            // 
            this.mnARept_THBKDV.Id = 499;
            this.mnARept_THBKDV.LargeImageIndex = 23;
            this.mnARept_THBKDV.Name = "mnARept_THBKDV";
            this.mnARept_THBKDV.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnARept_THKVDT
            // 
            this.mnARept_THKVDT.Id = 500;
            this.mnARept_THKVDT.LargeImageIndex = 77;
            this.mnARept_THKVDT.Name = "mnARept_THKVDT";
            this.mnARept_THKVDT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnARept_THV_BKV
            // 
            resources.ApplyResources(this.mnARept_THV_BKV, "mnARept_THV_BKV");
            this.mnARept_THV_BKV.Id = 508;
            this.mnARept_THV_BKV.Name = "mnARept_THV_BKV";
            // 
            // mnARept_THV_BKVDT
            // 
            resources.ApplyResources(this.mnARept_THV_BKVDT, "mnARept_THV_BKVDT");
            this.mnARept_THV_BKVDT.Id = 509;
            this.mnARept_THV_BKVDT.Name = "mnARept_THV_BKVDT";
            // 
            // mnARept_THV_NCC
            // 
            resources.ApplyResources(this.mnARept_THV_NCC, "mnARept_THV_NCC");
            this.mnARept_THV_NCC.Id = 510;
            this.mnARept_THV_NCC.Name = "mnARept_THV_NCC";
            // 
            // barButtonItem19
            // 
            resources.ApplyResources(this.barButtonItem19, "barButtonItem19");
            this.barButtonItem19.Id = 514;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem22
            // 
            resources.ApplyResources(this.barButtonItem22, "barButtonItem22");
            this.barButtonItem22.Id = 515;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem31
            // 
            resources.ApplyResources(this.barButtonItem31, "barButtonItem31");
            this.barButtonItem31.Id = 516;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // mnFileDM_CAPNHOM
            // 
            resources.ApplyResources(this.mnFileDM_CAPNHOM, "mnFileDM_CAPNHOM");
            this.mnFileDM_CAPNHOM.Id = 521;
            this.mnFileDM_CAPNHOM.Name = "mnFileDM_CAPNHOM";
            this.mnFileDM_CAPNHOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFileDM_CAPNHOM_ItemClick);
            // 
            // mnInv_HH
            // 
            resources.ApplyResources(this.mnInv_HH, "mnInv_HH");
            this.mnInv_HH.Id = 525;
            this.mnInv_HH.LargeImageIndex = 14;
            this.mnInv_HH.Name = "mnInv_HH";
            this.mnInv_HH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnInv_HH_ItemClick);
            // 
            // mnARept_THCNO_HD
            // 
            this.mnARept_THCNO_HD.Id = 585;
            this.mnARept_THCNO_HD.Name = "mnARept_THCNO_HD";
            // 
            // mnARept_CTCNO_HD
            // 
            resources.ApplyResources(this.mnARept_CTCNO_HD, "mnARept_CTCNO_HD");
            this.mnARept_CTCNO_HD.Id = 528;
            this.mnARept_CTCNO_HD.LargeImageIndex = 43;
            this.mnARept_CTCNO_HD.Name = "mnARept_CTCNO_HD";
            // 
            // mnARept_TKCNO_HD
            // 
            resources.ApplyResources(this.mnARept_TKCNO_HD, "mnARept_TKCNO_HD");
            this.mnARept_TKCNO_HD.Id = 529;
            this.mnARept_TKCNO_HD.LargeImageIndex = 72;
            this.mnARept_TKCNO_HD.Name = "mnARept_TKCNO_HD";
            // 
            // mnARept_TKCNO_LT
            // 
            this.mnARept_TKCNO_LT.Id = 586;
            this.mnARept_TKCNO_LT.Name = "mnARept_TKCNO_LT";
            // 
            // mnFileDM_LYDOTC
            // 
            resources.ApplyResources(this.mnFileDM_LYDOTC, "mnFileDM_LYDOTC");
            this.mnFileDM_LYDOTC.Id = 548;
            this.mnFileDM_LYDOTC.Name = "mnFileDM_LYDOTC";
            this.mnFileDM_LYDOTC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFileDM_LYDOTC_ItemClick);
            // 
            // mnARept_TDCNO
            // 
            resources.ApplyResources(this.mnARept_TDCNO, "mnARept_TDCNO");
            this.mnARept_TDCNO.Id = 550;
            this.mnARept_TDCNO.LargeImageIndex = 9;
            this.mnARept_TDCNO.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CTCNO),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CTCNO_HD),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THCNO_HD),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TKCNO_LT, true)});
            this.mnARept_TDCNO.Name = "mnARept_TDCNO";
            this.mnARept_TDCNO.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // mnHelp_Ebook
            // 
            resources.ApplyResources(this.mnHelp_Ebook, "mnHelp_Ebook");
            this.mnHelp_Ebook.Id = 561;
            this.mnHelp_Ebook.LargeImageIndex = 25;
            this.mnHelp_Ebook.Name = "mnHelp_Ebook";
            this.mnHelp_Ebook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnHelp_Ebook_ItemClick);
            // 
            // mnuQlHDDT
            // 
            resources.ApplyResources(this.mnuQlHDDT, "mnuQlHDDT");
            this.mnuQlHDDT.Id = 562;
            this.mnuQlHDDT.LargeImageIndex = 3;
            this.mnuQlHDDT.Name = "mnuQlHDDT";
            this.mnuQlHDDT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.mnuQlHDDT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuQlHDDT_ItemClick);
            // 
            // mnARept_THCNO_CT
            // 
            resources.ApplyResources(this.mnARept_THCNO_CT, "mnARept_THCNO_CT");
            this.mnARept_THCNO_CT.Id = 581;
            this.mnARept_THCNO_CT.Name = "mnARept_THCNO_CT";
            // 
            // mnARept_CTCNO_CT
            // 
            resources.ApplyResources(this.mnARept_CTCNO_CT, "mnARept_CTCNO_CT");
            this.mnARept_CTCNO_CT.Id = 582;
            this.mnARept_CTCNO_CT.Name = "mnARept_CTCNO_CT";
            // 
            // mnARept_TKCNO_LT1
            // 
            resources.ApplyResources(this.mnARept_TKCNO_LT1, "mnARept_TKCNO_LT1");
            this.mnARept_TKCNO_LT1.Id = 584;
            this.mnARept_TKCNO_LT1.LargeImageIndex = 23;
            this.mnARept_TKCNO_LT1.Name = "mnARept_TKCNO_LT1";
            this.mnARept_TKCNO_LT1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_TKCNO_LT1_ItemClick);
            // 
            // mnARept_CPSX_CSP
            // 
            resources.ApplyResources(this.mnARept_CPSX_CSP, "mnARept_CPSX_CSP");
            this.mnARept_CPSX_CSP.Enabled = false;
            this.mnARept_CPSX_CSP.Id = 587;
            this.mnARept_CPSX_CSP.LargeImageIndex = 35;
            this.mnARept_CPSX_CSP.Name = "mnARept_CPSX_CSP";
            this.mnARept_CPSX_CSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.mnARept_CPSX_CSP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CPSX_CSP_ItemClick);
            // 
            // mnARept_CPSX_1SP
            // 
            resources.ApplyResources(this.mnARept_CPSX_1SP, "mnARept_CPSX_1SP");
            this.mnARept_CPSX_1SP.Enabled = false;
            this.mnARept_CPSX_1SP.Id = 588;
            this.mnARept_CPSX_1SP.LargeImageIndex = 60;
            this.mnARept_CPSX_1SP.Name = "mnARept_CPSX_1SP";
            this.mnARept_CPSX_1SP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.mnARept_CPSX_1SP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CPSX_1SP_ItemClick);
            // 
            // mnFRept_TD_Vat
            // 
            resources.ApplyResources(this.mnFRept_TD_Vat, "mnFRept_TD_Vat");
            this.mnFRept_TD_Vat.Id = 590;
            this.mnFRept_TD_Vat.LargeImageIndex = 39;
            this.mnFRept_TD_Vat.Name = "mnFRept_TD_Vat";
            this.mnFRept_TD_Vat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_TD_Vat_ItemClick);
            // 
            // mnARept_CTDTHUHHHKD
            // 
            resources.ApplyResources(this.mnARept_CTDTHUHHHKD, "mnARept_CTDTHUHHHKD");
            this.mnARept_CTDTHUHHHKD.Id = 591;
            this.mnARept_CTDTHUHHHKD.LargeImageIndex = 23;
            this.mnARept_CTDTHUHHHKD.Name = "mnARept_CTDTHUHHHKD";
            this.mnARept_CTDTHUHHHKD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CTDTHUHHHKD_ItemClick);
            // 
            // mnARept_CTSXKD
            // 
            resources.ApplyResources(this.mnARept_CTSXKD, "mnARept_CTSXKD");
            this.mnARept_CTSXKD.Id = 592;
            this.mnARept_CTSXKD.LargeImageIndex = 43;
            this.mnARept_CTSXKD.Name = "mnARept_CTSXKD";
            this.mnARept_CTSXKD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CTSXKD_ItemClick);
            // 
            // mnARept_SotheodoiNVThue
            // 
            resources.ApplyResources(this.mnARept_SotheodoiNVThue, "mnARept_SotheodoiNVThue");
            this.mnARept_SotheodoiNVThue.Id = 593;
            this.mnARept_SotheodoiNVThue.LargeImageIndex = 25;
            this.mnARept_SotheodoiNVThue.Name = "mnARept_SotheodoiNVThue";
            this.mnARept_SotheodoiNVThue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_SotheodoiNVThue_ItemClick);
            // 
            // mnARept_SotheodoiTTLuong
            // 
            resources.ApplyResources(this.mnARept_SotheodoiTTLuong, "mnARept_SotheodoiTTLuong");
            this.mnARept_SotheodoiTTLuong.Id = 594;
            this.mnARept_SotheodoiTTLuong.LargeImageIndex = 19;
            this.mnARept_SotheodoiTTLuong.Name = "mnARept_SotheodoiTTLuong";
            this.mnARept_SotheodoiTTLuong.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_SotheodoiTTLuong_ItemClick);
            // 
            // mnARept_BangLuong
            // 
            resources.ApplyResources(this.mnARept_BangLuong, "mnARept_BangLuong");
            this.mnARept_BangLuong.Id = 595;
            this.mnARept_BangLuong.LargeImageIndex = 35;
            this.mnARept_BangLuong.Name = "mnARept_BangLuong";
            this.mnARept_BangLuong.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_BangLuong_ItemClick);
            // 
            // mnFRept_ToKhai
            // 
            resources.ApplyResources(this.mnFRept_ToKhai, "mnFRept_ToKhai");
            this.mnFRept_ToKhai.Id = 596;
            this.mnFRept_ToKhai.LargeImageIndex = 19;
            this.mnFRept_ToKhai.Name = "mnFRept_ToKhai";
            this.mnFRept_ToKhai.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_ToKhai_ItemClick_1);
            // 
            // mnARept_NX_TH
            // 
            resources.ApplyResources(this.mnARept_NX_TH, "mnARept_NX_TH");
            this.mnARept_NX_TH.Id = 601;
            this.mnARept_NX_TH.LargeImageIndex = 75;
            this.mnARept_NX_TH.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_NXTH_Khach),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_NXCT_Khach),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_NXTH_NCC, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_NXCT_NCC)});
            this.mnARept_NX_TH.Name = "mnARept_NX_TH";
            // 
            // mnARept_NXTH_Khach
            // 
            resources.ApplyResources(this.mnARept_NXTH_Khach, "mnARept_NXTH_Khach");
            this.mnARept_NXTH_Khach.Id = 602;
            this.mnARept_NXTH_Khach.Name = "mnARept_NXTH_Khach";
            this.mnARept_NXTH_Khach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_NXTH_Khach_ItemClick);
            // 
            // mnARept_NXCT_Khach
            // 
            resources.ApplyResources(this.mnARept_NXCT_Khach, "mnARept_NXCT_Khach");
            this.mnARept_NXCT_Khach.Id = 604;
            this.mnARept_NXCT_Khach.Name = "mnARept_NXCT_Khach";
            this.mnARept_NXCT_Khach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_NXCT_Khach_ItemClick);
            // 
            // mnARept_NXTH_NCC
            // 
            resources.ApplyResources(this.mnARept_NXTH_NCC, "mnARept_NXTH_NCC");
            this.mnARept_NXTH_NCC.Id = 603;
            this.mnARept_NXTH_NCC.Name = "mnARept_NXTH_NCC";
            this.mnARept_NXTH_NCC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_NXTH_NCC_ItemClick);
            // 
            // mnARept_NXCT_NCC
            // 
            resources.ApplyResources(this.mnARept_NXCT_NCC, "mnARept_NXCT_NCC");
            this.mnARept_NXCT_NCC.Id = 605;
            this.mnARept_NXCT_NCC.Name = "mnARept_NXCT_NCC";
            this.mnARept_NXCT_NCC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_NXCT_NCC_ItemClick);
            // 
            // mnSys_ChuyenSDCTT
            // 
            resources.ApplyResources(this.mnSys_ChuyenSDCTT, "mnSys_ChuyenSDCTT");
            this.mnSys_ChuyenSDCTT.Id = 606;
            this.mnSys_ChuyenSDCTT.LargeImageIndex = 49;
            this.mnSys_ChuyenSDCTT.Name = "mnSys_ChuyenSDCTT";
            this.mnSys_ChuyenSDCTT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnSys_ChuyenSDCTT_ItemClick);
            // 
            // mnuDulieu_TS_CC
            // 
            resources.ApplyResources(this.mnuDulieu_TS_CC, "mnuDulieu_TS_CC");
            this.mnuDulieu_TS_CC.Id = 607;
            this.mnuDulieu_TS_CC.LargeImageIndex = 26;
            this.mnuDulieu_TS_CC.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_TS_TL),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_TS_doKH),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_TS_Theodoi),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_CCDC_TL, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_CC_doPB),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDulieu_CC_Theodoi)});
            this.mnuDulieu_TS_CC.Name = "mnuDulieu_TS_CC";
            // 
            // mnuDulieu_TS_TL
            // 
            resources.ApplyResources(this.mnuDulieu_TS_TL, "mnuDulieu_TS_TL");
            this.mnuDulieu_TS_TL.Id = 608;
            this.mnuDulieu_TS_TL.Name = "mnuDulieu_TS_TL";
            this.mnuDulieu_TS_TL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_TS_TL_ItemClick);
            // 
            // mnuDulieu_TS_doKH
            // 
            resources.ApplyResources(this.mnuDulieu_TS_doKH, "mnuDulieu_TS_doKH");
            this.mnuDulieu_TS_doKH.Id = 609;
            this.mnuDulieu_TS_doKH.Name = "mnuDulieu_TS_doKH";
            this.mnuDulieu_TS_doKH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_TS_doKH_ItemClick);
            // 
            // mnuDulieu_TS_Theodoi
            // 
            resources.ApplyResources(this.mnuDulieu_TS_Theodoi, "mnuDulieu_TS_Theodoi");
            this.mnuDulieu_TS_Theodoi.Id = 610;
            this.mnuDulieu_TS_Theodoi.Name = "mnuDulieu_TS_Theodoi";
            this.mnuDulieu_TS_Theodoi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_TS_Theodoi_ItemClick);
            // 
            // mnuDulieu_CCDC_TL
            // 
            resources.ApplyResources(this.mnuDulieu_CCDC_TL, "mnuDulieu_CCDC_TL");
            this.mnuDulieu_CCDC_TL.Id = 611;
            this.mnuDulieu_CCDC_TL.Name = "mnuDulieu_CCDC_TL";
            this.mnuDulieu_CCDC_TL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_CCDC_TL_ItemClick);
            // 
            // mnuDulieu_CC_doPB
            // 
            resources.ApplyResources(this.mnuDulieu_CC_doPB, "mnuDulieu_CC_doPB");
            this.mnuDulieu_CC_doPB.Id = 612;
            this.mnuDulieu_CC_doPB.Name = "mnuDulieu_CC_doPB";
            this.mnuDulieu_CC_doPB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_CC_doPB_ItemClick);
            this.mnuDulieu_CC_doPB.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_CC_doPB_ItemDoubleClick);
            // 
            // mnuDulieu_CC_Theodoi
            // 
            resources.ApplyResources(this.mnuDulieu_CC_Theodoi, "mnuDulieu_CC_Theodoi");
            this.mnuDulieu_CC_Theodoi.Id = 613;
            this.mnuDulieu_CC_Theodoi.Name = "mnuDulieu_CC_Theodoi";
            this.mnuDulieu_CC_Theodoi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDulieu_CC_Theodoi_ItemClick);
            // 
            // mnARept_TSCD
            // 
            resources.ApplyResources(this.mnARept_TSCD, "mnARept_TSCD");
            this.mnARept_TSCD.Id = 614;
            this.mnARept_TSCD.LargeImageIndex = 26;
            this.mnARept_TSCD.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TSCD_TH),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TSCD_CT),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TSCD_TANG),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TSCD_GIAM),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TSCD_TD),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TSCD_TH_BP),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CCDC_TH, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CCDC_CT),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CCDC_TD)});
            this.mnARept_TSCD.Name = "mnARept_TSCD";
            // 
            // mnARept_TSCD_TH
            // 
            resources.ApplyResources(this.mnARept_TSCD_TH, "mnARept_TSCD_TH");
            this.mnARept_TSCD_TH.Id = 615;
            this.mnARept_TSCD_TH.Name = "mnARept_TSCD_TH";
            this.mnARept_TSCD_TH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_TSCD_TH_ItemClick);
            // 
            // mnARept_TSCD_CT
            // 
            resources.ApplyResources(this.mnARept_TSCD_CT, "mnARept_TSCD_CT");
            this.mnARept_TSCD_CT.Id = 616;
            this.mnARept_TSCD_CT.Name = "mnARept_TSCD_CT";
            this.mnARept_TSCD_CT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_TSCD_CT_ItemClick);
            // 
            // mnARept_TSCD_TANG
            // 
            resources.ApplyResources(this.mnARept_TSCD_TANG, "mnARept_TSCD_TANG");
            this.mnARept_TSCD_TANG.Id = 617;
            this.mnARept_TSCD_TANG.Name = "mnARept_TSCD_TANG";
            this.mnARept_TSCD_TANG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_TSCD_TANG_ItemClick);
            // 
            // mnARept_TSCD_GIAM
            // 
            resources.ApplyResources(this.mnARept_TSCD_GIAM, "mnARept_TSCD_GIAM");
            this.mnARept_TSCD_GIAM.Id = 618;
            this.mnARept_TSCD_GIAM.Name = "mnARept_TSCD_GIAM";
            this.mnARept_TSCD_GIAM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_TSCD_GIAM_ItemClick);
            // 
            // mnARept_TSCD_TD
            // 
            resources.ApplyResources(this.mnARept_TSCD_TD, "mnARept_TSCD_TD");
            this.mnARept_TSCD_TD.Id = 619;
            this.mnARept_TSCD_TD.Name = "mnARept_TSCD_TD";
            this.mnARept_TSCD_TD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_TSCD_TD_ItemClick);
            // 
            // mnARept_TSCD_TH_BP
            // 
            resources.ApplyResources(this.mnARept_TSCD_TH_BP, "mnARept_TSCD_TH_BP");
            this.mnARept_TSCD_TH_BP.Id = 620;
            this.mnARept_TSCD_TH_BP.Name = "mnARept_TSCD_TH_BP";
            this.mnARept_TSCD_TH_BP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_TSCD_TH_BP_ItemClick);
            // 
            // mnARept_CCDC_TH
            // 
            resources.ApplyResources(this.mnARept_CCDC_TH, "mnARept_CCDC_TH");
            this.mnARept_CCDC_TH.Id = 621;
            this.mnARept_CCDC_TH.Name = "mnARept_CCDC_TH";
            this.mnARept_CCDC_TH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CCDC_TH_ItemClick);
            // 
            // mnARept_CCDC_CT
            // 
            resources.ApplyResources(this.mnARept_CCDC_CT, "mnARept_CCDC_CT");
            this.mnARept_CCDC_CT.Id = 622;
            this.mnARept_CCDC_CT.Name = "mnARept_CCDC_CT";
            this.mnARept_CCDC_CT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CCDC_CT_ItemClick);
            // 
            // mnARept_CCDC_TD
            // 
            resources.ApplyResources(this.mnARept_CCDC_TD, "mnARept_CCDC_TD");
            this.mnARept_CCDC_TD.Id = 623;
            this.mnARept_CCDC_TD.Name = "mnARept_CCDC_TD";
            this.mnARept_CCDC_TD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnARept_CCDC_TD_ItemClick);
            // 
            // mnFRept_BKTien
            // 
            resources.ApplyResources(this.mnFRept_BKTien, "mnFRept_BKTien");
            this.mnFRept_BKTien.Id = 624;
            this.mnFRept_BKTien.LargeImageIndex = 13;
            this.mnFRept_BKTien.Name = "mnFRept_BKTien";
            this.mnFRept_BKTien.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnFRept_BKTien_ItemClick);
            // 
            // ribbonImageCollectionLarge
            // 
            resources.ApplyResources(this.ribbonImageCollectionLarge, "ribbonImageCollectionLarge");
            this.ribbonImageCollectionLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ribbonImageCollectionLarge.ImageStream")));
            this.ribbonImageCollectionLarge.Images.SetKeyName(0, "Ribbon_New_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(1, "Ribbon_Open_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(2, "Ribbon_Close_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(3, "Ribbon_Save_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(4, "Ribbon_Exit_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(5, "Ribbon_Content_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(6, "Ribbon_Info_32x32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(7, "teamviewer-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(8, "HAPPY DESTROY.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(9, "vista_icons_09.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(10, "provider.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(11, "goods.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(12, "TSCD.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(13, "Duan.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(14, "box-2-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(15, "Dollars-64.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(16, "folder-customer-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(17, "Danh muc.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(18, "cut-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(19, "paste.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(20, "Settings-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(21, "Money-Pig-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(22, "Money-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(23, "menu_editor.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(24, "Computer1_32.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(25, "notebook-girl-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(26, "car-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(27, "ice-cream-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(28, "emblem_print.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(29, "about us.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(30, "christmas_user(1).png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(31, "keychain_access.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(32, "database_2.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(33, "New-Database-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(34, "window-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(35, "cross.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(36, "application-tile-horizontal-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(37, "Actions-view-list-icons-icon.png");
            this.ribbonImageCollectionLarge.Images.SetKeyName(38, "eyesicon.png");
        }
    }
}
