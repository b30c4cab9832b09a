using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;


namespace MIVAVEL.View
{
    partial class frmMain
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();

            this.mnARept_CPSX.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem149),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem150),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_SOCPI, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_SOCPI_TSCD),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_Lailo_DH, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TH_KMCP, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CT_KMCP),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THXNVL_Ctr, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_XNVL_Ctr),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TH_XuatVTCTr),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TH_XeVC, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_TH_Ctrinh),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_HH_XeVC),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_HH_Ctr),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CP_XeVC),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THCNO_CTrinh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CNO_CTrinh),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_XNKL_XeVC)});
            this.mnARept_CPSX.Name = "mnARept_CPSX";
            resources.ApplyResources(this.barButtonItem149, "barButtonItem149");
            this.barButtonItem149.Id = 325;
            this.barButtonItem149.Name = "barButtonItem149";
            resources.ApplyResources(this.barButtonItem150, "barButtonItem150");
            this.barButtonItem150.Id = 326;
            this.barButtonItem150.Name = "barButtonItem150";
            resources.ApplyResources(this.mnARept_SOCPI, "mnARept_SOCPI");
            this.mnARept_SOCPI.Id = 501;
            this.mnARept_SOCPI.Name = "mnARept_SOCPI";
            resources.ApplyResources(this.mnARept_SOCPI_TSCD, "mnARept_SOCPI_TSCD");
            this.mnARept_SOCPI_TSCD.Id = 512;
            this.mnARept_SOCPI_TSCD.Name = "mnARept_SOCPI_TSCD";
            resources.ApplyResources(this.mnARept_Lailo_DH, "mnARept_Lailo_DH");
            this.mnARept_Lailo_DH.Id = 535;
            this.mnARept_Lailo_DH.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("mnARept_Lailo_DH.ItemAppearance.Disabled.Font")));
            this.mnARept_Lailo_DH.ItemAppearance.Disabled.Options.UseFont = true;
            this.mnARept_Lailo_DH.Name = "mnARept_Lailo_DH";
            resources.ApplyResources(this.mnARept_TH_KMCP, "mnARept_TH_KMCP");
            this.mnARept_TH_KMCP.Id = 554;
            this.mnARept_TH_KMCP.Name = "mnARept_TH_KMCP";
            this.mnARept_TH_KMCP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_CT_KMCP, "mnARept_CT_KMCP");
            this.mnARept_CT_KMCP.Id = 555;
            this.mnARept_CT_KMCP.Name = "mnARept_CT_KMCP";
            this.mnARept_CT_KMCP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_THXNVL_Ctr, "mnARept_THXNVL_Ctr");
            this.mnARept_THXNVL_Ctr.Id = 590;
            this.mnARept_THXNVL_Ctr.Name = "mnARept_THXNVL_Ctr";
            this.mnARept_THXNVL_Ctr.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_XNVL_Ctr, "mnARept_XNVL_Ctr");
            this.mnARept_XNVL_Ctr.Id = 589;
            this.mnARept_XNVL_Ctr.Name = "mnARept_XNVL_Ctr";
            this.mnARept_XNVL_Ctr.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_TH_XuatVTCTr, "mnARept_TH_XuatVTCTr");
            this.mnARept_TH_XuatVTCTr.Id = 571;
            this.mnARept_TH_XuatVTCTr.Name = "mnARept_TH_XuatVTCTr";
            resources.ApplyResources(this.mnARept_TH_XeVC, "mnARept_TH_XeVC");
            this.mnARept_TH_XeVC.Id = 573;
            this.mnARept_TH_XeVC.Name = "mnARept_TH_XeVC";
            this.mnARept_TH_XeVC.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_TH_Ctrinh, "mnARept_TH_Ctrinh");
            this.mnARept_TH_Ctrinh.Id = 574;
            this.mnARept_TH_Ctrinh.Name = "mnARept_TH_Ctrinh";
            this.mnARept_TH_Ctrinh.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_HH_XeVC, "mnARept_HH_XeVC");
            this.mnARept_HH_XeVC.Id = 575;
            this.mnARept_HH_XeVC.Name = "mnARept_HH_XeVC";
            this.mnARept_HH_XeVC.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_HH_Ctr, "mnARept_HH_Ctr");
            this.mnARept_HH_Ctr.Id = 584;
            this.mnARept_HH_Ctr.Name = "mnARept_HH_Ctr";
            this.mnARept_HH_Ctr.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_CP_XeVC, "mnARept_CP_XeVC");
            this.mnARept_CP_XeVC.Id = 605;
            this.mnARept_CP_XeVC.Name = "mnARept_CP_XeVC";
            resources.ApplyResources(this.mnARept_THCNO_CTrinh, "mnARept_THCNO_CTrinh");
            this.mnARept_THCNO_CTrinh.Id = 583;
            this.mnARept_THCNO_CTrinh.Name = "mnARept_THCNO_CTrinh";
            resources.ApplyResources(this.mnARept_CNO_CTrinh, "mnARept_CNO_CTrinh");
            this.mnARept_CNO_CTrinh.Id = 580;
            this.mnARept_CNO_CTrinh.Name = "mnARept_CNO_CTrinh";
            resources.ApplyResources(this.mnARept_XNKL_XeVC, "mnARept_XNKL_XeVC");
            this.mnARept_XNKL_XeVC.Id = 586;
            this.mnARept_XNKL_XeVC.Name = "mnARept_XNKL_XeVC";
            this.mnARept_XNKL_XeVC.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_TonKHO, "mnARept_TonKHO");
            this.mnARept_TonKHO.Id = 558;
            this.mnARept_TonKHO.LargeImageIndex = 35;
            this.mnARept_TonKHO.Name = "mnARept_TonKHO";
            this.mnARept_TonKHO.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.mnARept_TonKHOCT, "mnARept_TonKHOCT");
            this.mnARept_TonKHOCT.Id = 559;
            this.mnARept_TonKHOCT.LargeImageIndex = 13;
            this.mnARept_TonKHOCT.Name = "mnARept_TonKHOCT";
            this.mnARept_TonKHOCT.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ribbonPageGroup14.ItemLinks.Add(this.barLinkContainerItem10);
            this.ribbonPageGroup14.ItemLinks.Add(this.mnARept_NX_CT);
            this.ribbonPageGroup14.ItemLinks.Add(this.mnARept_THDTHU);
            this.ribbonPageGroup14.ItemLinks.Add(this.barButtonItem157);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            resources.ApplyResources(this.ribbonPageGroup14, "ribbonPageGroup14");
            resources.ApplyResources(this.barLinkContainerItem10, "barLinkContainerItem10");
            this.barLinkContainerItem10.Id = 241;
            this.barLinkContainerItem10.LargeImageIndex = 75;
            this.barLinkContainerItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem151),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem152),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_BKENX),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_BKENX_DM),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_BKENX_DMGT)});
            this.barLinkContainerItem10.Name = "barLinkContainerItem10";
            resources.ApplyResources(this.barButtonItem151, "barButtonItem151");
            this.barButtonItem151.Id = 242;
            this.barButtonItem151.Name = "barButtonItem151";
            resources.ApplyResources(this.barButtonItem152, "barButtonItem152");
            this.barButtonItem152.Id = 319;
            this.barButtonItem152.Name = "barButtonItem152";
            resources.ApplyResources(this.mnARept_BKENX, "mnARept_BKENX");
            this.mnARept_BKENX.Id = 321;
            this.mnARept_BKENX.LargeImageIndex = 93;
            this.mnARept_BKENX.Name = "mnARept_BKENX";
            resources.ApplyResources(this.mnARept_BKENX_DM, "mnARept_BKENX_DM");
            this.mnARept_BKENX_DM.Id = 519;
            this.mnARept_BKENX_DM.Name = "mnARept_BKENX_DM";
            resources.ApplyResources(this.mnARept_BKENX_DMGT, "mnARept_BKENX_DMGT");
            this.mnARept_BKENX_DMGT.Id = 557;
            this.mnARept_BKENX_DMGT.Name = "mnARept_BKENX_DMGT";
            resources.ApplyResources(this.mnARept_NX_CT, "mnARept_NX_CT");
            this.mnARept_NX_CT.Id = 320;
            this.mnARept_NX_CT.LargeImageIndex = 87;
            this.mnARept_NX_CT.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem153),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem154),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CT_Thekho, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CT_BBKK)});
            this.mnARept_NX_CT.Name = "mnARept_NX_CT";
            resources.ApplyResources(this.barButtonItem153, "barButtonItem153");
            this.barButtonItem153.Id = 322;
            this.barButtonItem153.Name = "barButtonItem153";
            resources.ApplyResources(this.barButtonItem154, "barButtonItem154");
            this.barButtonItem154.Id = 323;
            this.barButtonItem154.Name = "barButtonItem154";
            resources.ApplyResources(this.mnARept_CT_Thekho, "mnARept_CT_Thekho");
            this.mnARept_CT_Thekho.Id = 565;
            this.mnARept_CT_Thekho.Name = "mnARept_CT_Thekho";
            resources.ApplyResources(this.mnARept_CT_BBKK, "mnARept_CT_BBKK");
            this.mnARept_CT_BBKK.Id = 566;
            this.mnARept_CT_BBKK.Name = "mnARept_CT_BBKK";
            resources.ApplyResources(this.mnARept_THDTHU, "mnARept_THDTHU");
            this.mnARept_THDTHU.Id = 333;
            this.mnARept_THDTHU.LargeImageIndex = 98;
            this.mnARept_THDTHU.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem155),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem156),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THDTHU_3, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THGTSP),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_BCNganh, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CKvaHH),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THDonhang, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CTDonhang),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THDTHU_NVIEN),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THDTHU_XE),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_DM),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_CTDTDonhang),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnARept_THDoanhthuXE)});
            this.mnARept_THDTHU.Name = "mnARept_THDTHU";
            resources.ApplyResources(this.barButtonItem155, "barButtonItem155");
            this.barButtonItem155.Id = 334;
            this.barButtonItem155.Name = "barButtonItem155";
            resources.ApplyResources(this.barButtonItem156, "barButtonItem156");
            this.barButtonItem156.Id = 335;
            this.barButtonItem156.Name = "barButtonItem156";
            resources.ApplyResources(this.mnARept_THDTHU_3, "mnARept_THDTHU_3");
            this.mnARept_THDTHU_3.Id = 469;
            this.mnARept_THDTHU_3.Name = "mnARept_THDTHU_3";
            resources.ApplyResources(this.mnARept_THGTSP, "mnARept_THGTSP");
            this.mnARept_THGTSP.Enabled = false;
            this.mnARept_THGTSP.Id = 474;
            this.mnARept_THGTSP.Name = "mnARept_THGTSP";
            resources.ApplyResources(this.mnARept_BCNganh, "mnARept_BCNganh");
            this.mnARept_BCNganh.Id = 478;
            this.mnARept_BCNganh.Name = "mnARept_BCNganh";
            resources.ApplyResources(this.mnARept_CKvaHH, "mnARept_CKvaHH");
            this.mnARept_CKvaHH.Id = 479;
            this.mnARept_CKvaHH.Name = "mnARept_CKvaHH";
            resources.ApplyResources(this.mnARept_THDonhang, "mnARept_THDonhang");
            this.mnARept_THDonhang.Id = 517;
            this.mnARept_THDonhang.Name = "mnARept_THDonhang";
            resources.ApplyResources(this.mnARept_CTDonhang, "mnARept_CTDonhang");
            this.mnARept_CTDonhang.Id = 518;
            this.mnARept_CTDonhang.Name = "mnARept_CTDonhang";
            resources.ApplyResources(this.mnARept_THDTHU_NVIEN, "mnARept_THDTHU_NVIEN");
            this.mnARept_THDTHU_NVIEN.Id = 520;
            this.mnARept_THDTHU_NVIEN.Name = "mnARept_THDTHU_NVIEN";
            resources.ApplyResources(this.mnARept_THDTHU_XE, "mnARept_THDTHU_XE");
            this.mnARept_THDTHU_XE.Id = 530;
            this.mnARept_THDTHU_XE.Name = "mnARept_THDTHU_XE";
            resources.ApplyResources(this.mnARept_DM, "mnARept_DM");
            this.mnARept_DM.Id = 547;
            this.mnARept_DM.Name = "mnARept_DM";
            resources.ApplyResources(this.mnARept_CTDTDonhang, "mnARept_CTDTDonhang");
            this.mnARept_CTDTDonhang.Id = 564;
            this.mnARept_CTDTDonhang.Name = "mnARept_CTDTDonhang";
            resources.ApplyResources(this.mnARept_THDoanhthuXE, "mnARept_THDoanhthuXE");
            this.mnARept_THDoanhthuXE.Id = 606;
            this.mnARept_THDoanhthuXE.Name = "mnARept_THDoanhthuXE";
            resources.ApplyResources(this.barButtonItem157, "barButtonItem157");
            this.barButtonItem157.Id = 331;
            this.barButtonItem157.LargeImageIndex = 99;
            this.barButtonItem157.Name = "barButtonItem157";
            this.ribbonPageGroup15.ItemLinks.Add(this.mnARept_DUAN);
            this.ribbonPageGroup15.ItemLinks.Add(this.mnARept_DUAN_CT);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            resources.ApplyResources(this.ribbonPageGroup15, "ribbonPageGroup15");
            resources.ApplyResources(this.mnARept_DUAN, "mnARept_DUAN");
            this.mnARept_DUAN.Id = 226;
            this.mnARept_DUAN.LargeImageIndex = 58;
            this.mnARept_DUAN.Name = "mnARept_DUAN";
            resources.ApplyResources(this.mnARept_DUAN_CT, "mnARept_DUAN_CT");
            this.mnARept_DUAN_CT.Id = 430;
            this.mnARept_DUAN_CT.LargeImageIndex = 56;
            this.mnARept_DUAN_CT.Name = "mnARept_DUAN_CT";
            this.rGTLAP.ItemLinks.Add(this.barButtonItem168);
            this.rGTLAP.Name = "rGTLAP";
            resources.ApplyResources(this.rGTLAP, "rGTLAP");
            resources.ApplyResources(this.barButtonItem168, "barButtonItem168");
            this.barButtonItem168.Id = 227;
            this.barButtonItem168.LargeImageIndex = 20;
            this.barButtonItem168.Name = "barButtonItem168";
            this.mnuEdu.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.mnStudents,
            this.mnu_Edu_Rep});
            this.mnuEdu.Name = "mnuEdu";
            resources.ApplyResources(this.mnuEdu, "mnuEdu");
            this.mnStudents.ItemLinks.Add(this.mnStudents_Setup);
            this.mnStudents.ItemLinks.Add(this.mnStudents_List);
            this.mnStudents.ItemLinks.Add(this.mnStudents_Vourche);
            this.mnStudents.Name = "mnStudents";
            resources.ApplyResources(this.mnStudents, "mnStudents");
            resources.ApplyResources(this.mnStudents_Setup, "mnStudents_Setup");
            this.mnStudents_Setup.Id = 592;
            this.mnStudents_Setup.LargeImageIndex = 23;
            this.mnStudents_Setup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnStudents_DMKhoa, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnStudents_DMKhoi),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnStudents_DMLop),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnStudents_DMPhi, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnStudents_SetupTK, true)});
            this.mnStudents_Setup.Name = "mnStudents_Setup";
            resources.ApplyResources(this.mnStudents_DMKhoa, "mnStudents_DMKhoa");
            this.mnStudents_DMKhoa.Id = 593;
            this.mnStudents_DMKhoa.Name = "mnStudents_DMKhoa";
            resources.ApplyResources(this.mnStudents_DMKhoi, "mnStudents_DMKhoi");
            this.mnStudents_DMKhoi.Id = 598;
            this.mnStudents_DMKhoi.Name = "mnStudents_DMKhoi";
            resources.ApplyResources(this.mnStudents_DMLop, "mnStudents_DMLop");
            this.mnStudents_DMLop.Id = 594;
            this.mnStudents_DMLop.Name = "mnStudents_DMLop";
            resources.ApplyResources(this.mnStudents_DMPhi, "mnStudents_DMPhi");
            this.mnStudents_DMPhi.Id = 595;
            this.mnStudents_DMPhi.Name = "mnStudents_DMPhi";
            resources.ApplyResources(this.mnStudents_SetupTK, "mnStudents_SetupTK");
            this.mnStudents_SetupTK.Id = 596;
            this.mnStudents_SetupTK.Name = "mnStudents_SetupTK";
            resources.ApplyResources(this.mnStudents_List, "mnStudents_List");
            this.mnStudents_List.Id = 591;
            this.mnStudents_List.LargeImageIndex = 9;
            this.mnStudents_List.Name = "mnStudents_List";
            resources.ApplyResources(this.mnStudents_Vourche, "mnStudents_Vourche");
            this.mnStudents_Vourche.Id = 597;
            this.mnStudents_Vourche.LargeImageIndex = 56;
            this.mnStudents_Vourche.Name = "mnStudents_Vourche";
            this.mnu_Edu_Rep.ItemLinks.Add(this.mnStudents_THphi);
            this.mnu_Edu_Rep.ItemLinks.Add(this.mnStudents_CTphi);
            this.mnu_Edu_Rep.Name = "mnu_Edu_Rep";
            resources.ApplyResources(this.mnu_Edu_Rep, "mnu_Edu_Rep");
            this.mnu_Edu_Rep.Visible = false;
            resources.ApplyResources(this.mnStudents_THphi, "mnStudents_THphi");
            this.mnStudents_THphi.Id = 599;
            this.mnStudents_THphi.LargeImageIndex = 25;
            this.mnStudents_THphi.Name = "mnStudents_THphi";
            resources.ApplyResources(this.mnStudents_CTphi, "mnStudents_CTphi");
            this.mnStudents_CTphi.Id = 600;
            this.mnStudents_CTphi.LargeImageIndex = 35;
            this.mnStudents_CTphi.Name = "mnStudents_CTphi";
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup16,
            this.ribbonPageGroup17,
            this.ribbonPageGroup18});
            this.ribbonPage5.KeyTip = "I";
            this.ribbonPage5.Name = "ribbonPage5";
            resources.ApplyResources(this.ribbonPage5, "ribbonPage5");
            this.ribbonPageGroup16.ItemLinks.Add(this.barButtonItem169);
            this.ribbonPageGroup16.ItemLinks.Add(this.barButtonItem170);
            this.ribbonPageGroup16.ItemLinks.Add(this.barButtonItem171);
            this.ribbonPageGroup16.ItemLinks.Add(this.barButtonItem172);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            resources.ApplyResources(this.ribbonPageGroup16, "ribbonPageGroup16");
            resources.ApplyResources(this.barButtonItem169, "barButtonItem169");
            this.barButtonItem169.Id = 67;
            this.barButtonItem169.LargeImageIndex = 20;
            this.barButtonItem169.Name = "barButtonItem169";
            resources.ApplyResources(this.barButtonItem170, "barButtonItem170");
            this.barButtonItem170.Id = 251;
            this.barButtonItem170.LargeImageIndex = 19;
            this.barButtonItem170.Name = "barButtonItem170";
            resources.ApplyResources(this.barButtonItem171, "barButtonItem171");
            this.barButtonItem171.Id = 66;
            this.barButtonItem171.LargeImageIndex = 46;
            this.barButtonItem171.Name = "barButtonItem171";
            resources.ApplyResources(this.barButtonItem172, "barButtonItem172");
            this.barButtonItem172.Id = 525;
            this.barButtonItem172.LargeImageIndex = 14;
            this.barButtonItem172.Name = "barButtonItem172";
            this.ribbonPageGroup17.ItemLinks.Add(this.mnuQlHDDTIn);
            this.ribbonPageGroup17.ItemLinks.Add(this.barButtonItem173);
            this.ribbonPageGroup17.ItemLinks.Add(this.barButtonItem174);
            this.ribbonPageGroup17.ItemLinks.Add(this.barButtonItem175);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            resources.ApplyResources(this.ribbonPageGroup17, "ribbonPageGroup17");
            resources.ApplyResources(this.mnuQlHDDTIn, "mnuQlHDDTIn");
            this.mnuQlHDDTIn.Id = 608;
            this.mnuQlHDDTIn.ImageIndex = 5;
            this.mnuQlHDDTIn.LargeImageIndex = 13;
            this.mnuQlHDDTIn.Name = "mnuQlHDDTIn";
            resources.ApplyResources(this.barButtonItem173, "barButtonItem173");
            this.barButtonItem173.Id = 562;
            this.barButtonItem173.LargeImageIndex = 3;
            this.barButtonItem173.Name = "barButtonItem173";
            this.barButtonItem173.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.barButtonItem174, "barButtonItem174");
            this.barButtonItem174.Id = 70;
            this.barButtonItem174.LargeImageIndex = 44;
            this.barButtonItem174.Name = "barButtonItem174";
            resources.ApplyResources(this.barButtonItem175, "barButtonItem175");
            this.barButtonItem175.Id = 425;
            this.barButtonItem175.LargeImageIndex = 43;
            this.barButtonItem175.Name = "barButtonItem175";
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem176);
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem177);
            this.ribbonPageGroup18.ItemLinks.Add(this.barButtonItem178);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            resources.ApplyResources(this.ribbonPageGroup18, "ribbonPageGroup18");
            resources.ApplyResources(this.barButtonItem176, "barButtonItem176");
            this.barButtonItem176.Id = 277;
            this.barButtonItem176.LargeImageIndex = 56;
            this.barButtonItem176.Name = "barButtonItem176";
            resources.ApplyResources(this.barButtonItem177, "barButtonItem177");
            this.barButtonItem177.Id = 68;
            this.barButtonItem177.LargeImageIndex = 25;
            this.barButtonItem177.Name = "barButtonItem177";
            this.barButtonItem177.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.barButtonItem178, "barButtonItem178");
            this.barButtonItem178.Id = 69;
            this.barButtonItem178.LargeImageIndex = 5;
            this.barButtonItem178.Name = "barButtonItem178";
            this.barButtonItem178.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup19,
            this.ribbonPageGroup20,
            this.ribbonPageGroup21,
            this.ribbonPageGroup23});
            this.ribbonPage6.KeyTip = "H";
            this.ribbonPage6.Name = "ribbonPage6";
            resources.ApplyResources(this.ribbonPage6, "ribbonPage6");
            this.ribbonPageGroup19.ItemLinks.Add(this.barButtonItem179);
            this.ribbonPageGroup19.ItemLinks.Add(this.barButtonItem180);
            this.ribbonPageGroup19.ItemLinks.Add(this.barButtonItem181);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            resources.ApplyResources(this.ribbonPageGroup19, "ribbonPageGroup19");
            resources.ApplyResources(this.barButtonItem179, "barButtonItem179");
            this.barButtonItem179.Id = 255;
            this.barButtonItem179.LargeImageIndex = 29;
            this.barButtonItem179.Name = "barButtonItem179";
            resources.ApplyResources(this.barButtonItem180, "barButtonItem180");
            this.barButtonItem180.Id = 256;
            this.barButtonItem180.LargeImageIndex = 30;
            this.barButtonItem180.Name = "barButtonItem180";
            resources.ApplyResources(this.barButtonItem181, "barButtonItem181");
            this.barButtonItem181.Id = 257;
            this.barButtonItem181.LargeImageIndex = 31;
            this.barButtonItem181.Name = "barButtonItem181";
            this.ribbonPageGroup20.ItemLinks.Add(this.barButtonItem182);
            this.ribbonPageGroup20.ItemLinks.Add(this.barButtonItem183);
            this.ribbonPageGroup20.ItemLinks.Add(this.barButtonItem184);
            this.ribbonPageGroup20.ItemLinks.Add(this.mnSys_ChuyenSDCT);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            resources.ApplyResources(this.ribbonPageGroup20, "ribbonPageGroup20");
            resources.ApplyResources(this.barButtonItem182, "barButtonItem182");
            this.barButtonItem182.Id = 356;
            this.barButtonItem182.ImageIndex = 24;
            this.barButtonItem182.LargeImageIndex = 51;
            this.barButtonItem182.Name = "barButtonItem182";
            resources.ApplyResources(this.barButtonItem183, "barButtonItem183");
            this.barButtonItem183.Id = 275;
            this.barButtonItem183.LargeImageIndex = 53;
            this.barButtonItem183.Name = "barButtonItem183";
            resources.ApplyResources(this.barButtonItem184, "barButtonItem184");
            this.barButtonItem184.Id = 259;
            this.barButtonItem184.LargeImageIndex = 51;
            this.barButtonItem184.Name = "barButtonItem184";
            resources.ApplyResources(this.mnSys_ChuyenSDCT, "mnSys_ChuyenSDCT");
            this.mnSys_ChuyenSDCT.Id = 601;
            this.mnSys_ChuyenSDCT.LargeImageIndex = 49;
            this.mnSys_ChuyenSDCT.Name = "mnSys_ChuyenSDCT";
            this.ribbonPageGroup21.ItemLinks.Add(this.barButtonItem185);
            this.ribbonPageGroup21.ItemLinks.Add(this.barButtonItem186);
            this.ribbonPageGroup21.ItemLinks.Add(this.barButtonItem187);
            this.ribbonPageGroup21.ItemLinks.Add(this.barButtonItem188);
            this.ribbonPageGroup21.ItemLinks.Add(this.barButtonItem189);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            resources.ApplyResources(this.ribbonPageGroup21, "ribbonPageGroup21");
            resources.ApplyResources(this.barButtonItem185, "barButtonItem185");
            this.barButtonItem185.Id = 456;
            this.barButtonItem185.LargeImageIndex = 61;
            this.barButtonItem185.LargeImageIndexDisabled = 61;
            this.barButtonItem185.Name = "barButtonItem185";
            this.barButtonItem185.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            resources.ApplyResources(this.barButtonItem186, "barButtonItem186");
            this.barButtonItem186.Id = 357;
            this.barButtonItem186.LargeImageIndex = 89;
            this.barButtonItem186.Name = "barButtonItem186";
            resources.ApplyResources(this.barButtonItem187, "barButtonItem187");
            this.barButtonItem187.Id = 276;
            this.barButtonItem187.LargeImageIndex = 55;
            this.barButtonItem187.Name = "barButtonItem187";
            resources.ApplyResources(this.barButtonItem188, "barButtonItem188");
            this.barButtonItem188.Id = 453;
            this.barButtonItem188.LargeImageIndex = 52;
            this.barButtonItem188.LargeImageIndexDisabled = 52;
            this.barButtonItem188.Name = "barButtonItem188";
            resources.ApplyResources(this.barButtonItem189, "barButtonItem189");
            this.barButtonItem189.Id = 493;
            this.barButtonItem189.LargeImageIndex = 3;
            this.barButtonItem189.Name = "barButtonItem189";
            this.ribbonPageGroup23.ItemLinks.Add(this.barButtonItem190);
            this.ribbonPageGroup23.ItemLinks.Add(this.barSubItem3);
            this.ribbonPageGroup23.ItemLinks.Add(this.ribbonGalleryBarItem3);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            this.ribbonPageGroup23.ShowCaptionButton = false;
            resources.ApplyResources(toolTipTitleItem15, "toolTipTitleItem15");
            toolTipItem8.LeftIndent = 6;
            resources.ApplyResources(toolTipItem8, "toolTipItem8");
            toolTipTitleItem16.LeftIndent = 6;
            resources.ApplyResources(toolTipTitleItem16, "toolTipTitleItem16");
            superToolTip1.Items.Add(toolTipTitleItem15);
            superToolTip1.Items.Add(toolTipItem8);
            superToolTip1.Items.Add(toolTipSeparatorItem8);
            superToolTip1.Items.Add(toolTipTitleItem16);
            this.ribbonPageGroup23.SuperTip = superToolTip1;
            resources.ApplyResources(this.ribbonPageGroup23, "ribbonPageGroup23");
            resources.ApplyResources(this.barButtonItem190, "barButtonItem190");
            this.barButtonItem190.Id = 252;
            this.barButtonItem190.LargeImageIndex = 24;
            this.barButtonItem190.Name = "barButtonItem190";
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 359;
            this.barSubItem3.LargeImageIndex = 23;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem4)});
            this.barSubItem3.Name = "barSubItem3";
            resources.ApplyResources(this.barCheckItem3, "barCheckItem3");
            this.barCheckItem3.Checked = true;
            this.barCheckItem3.Id = 360;
            this.barCheckItem3.Name = "barCheckItem3";
            resources.ApplyResources(this.barCheckItem4, "barCheckItem4");
            this.barCheckItem4.Id = 361;
            this.barCheckItem4.Name = "barCheckItem4";
            resources.ApplyResources(this.ribbonGalleryBarItem3, "ribbonGalleryBarItem3");
            this.ribbonGalleryBarItem3.Gallery.AllowHoverImages = true;
            this.ribbonGalleryBarItem3.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseFont = true;
            this.ribbonGalleryBarItem3.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.ribbonGalleryBarItem3.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ribbonGalleryBarItem3.Gallery.ColumnCount = 4;
            this.ribbonGalleryBarItem3.Gallery.FixedHoverImageSize = false;
            this.ribbonGalleryBarItem3.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.ribbonGalleryBarItem3.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Right;
            this.ribbonGalleryBarItem3.Gallery.RowCount = 4;
            this.ribbonGalleryBarItem3.Id = 60;
            this.ribbonGalleryBarItem3.Name = "ribbonGalleryBarItem3";
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup24,
            this.ribbonPageGroup25,
            this.ribbonPageGroup26});
            this.ribbonPage7.KeyTip = "T";
            this.ribbonPage7.Name = "ribbonPage7";
            resources.ApplyResources(this.ribbonPage7, "ribbonPage7");
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem191);
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem192);
            this.ribbonPageGroup24.ItemLinks.Add(this.barButtonItem193);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            resources.ApplyResources(this.ribbonPageGroup24, "ribbonPageGroup24");
            resources.ApplyResources(this.barButtonItem191, "barButtonItem191");
            this.barButtonItem191.Id = 336;
            this.barButtonItem191.LargeImageIndex = 6;
            this.barButtonItem191.Name = "barButtonItem191";
            resources.ApplyResources(this.barButtonItem192, "barButtonItem192");
            this.barButtonItem192.Id = 281;
            this.barButtonItem192.LargeImageIndex = 61;
            this.barButtonItem192.Name = "barButtonItem192";
            resources.ApplyResources(this.barButtonItem193, "barButtonItem193");
            this.barButtonItem193.Id = 280;
            this.barButtonItem193.LargeImageIndex = 60;
            this.barButtonItem193.Name = "barButtonItem193";
            this.ribbonPageGroup25.ItemLinks.Add(this.barButtonItem194);
            this.ribbonPageGroup25.ItemLinks.Add(this.barButtonItem195);
            this.ribbonPageGroup25.ItemLinks.Add(this.barButtonItem196);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            resources.ApplyResources(this.ribbonPageGroup25, "ribbonPageGroup25");
            resources.ApplyResources(this.barButtonItem194, "barButtonItem194");
            this.barButtonItem194.Id = 267;
            this.barButtonItem194.LargeImageIndex = 9;
            this.barButtonItem194.Name = "barButtonItem194";
            resources.ApplyResources(this.barButtonItem195, "barButtonItem195");
            this.barButtonItem195.Id = 268;
            this.barButtonItem195.LargeImageIndex = 27;
            this.barButtonItem195.Name = "barButtonItem195";
            resources.ApplyResources(this.barButtonItem196, "barButtonItem196");
            this.barButtonItem196.Id = 269;
            this.barButtonItem196.LargeImageIndex = 10;
            this.barButtonItem196.Name = "barButtonItem196";
            this.ribbonPageGroup26.ItemLinks.Add(this.barButtonItem197);
            this.ribbonPageGroup26.ItemLinks.Add(this.barButtonItem198);
            this.ribbonPageGroup26.ItemLinks.Add(this.barButtonItem199);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            resources.ApplyResources(this.ribbonPageGroup26, "ribbonPageGroup26");
            resources.ApplyResources(this.barButtonItem197, "barButtonItem197");
            this.barButtonItem197.Id = 282;
            this.barButtonItem197.LargeImageIndex = 88;
            this.barButtonItem197.Name = "barButtonItem197";
            resources.ApplyResources(this.barButtonItem198, "barButtonItem198");
            this.barButtonItem198.Id = 283;
            this.barButtonItem198.LargeImageIndex = 63;
            this.barButtonItem198.Name = "barButtonItem198";
            resources.ApplyResources(this.barButtonItem199, "barButtonItem199");
            this.barButtonItem199.Id = 561;
            this.barButtonItem199.LargeImageIndex = 25;
            this.barButtonItem199.Name = "barButtonItem199";
            resources.ApplyResources(this.barButtonItem200, "barButtonItem200");
            this.barButtonItem200.Id = 2;
            this.barButtonItem200.ImageIndex = 1;
            this.barButtonItem200.LargeImageIndex = 1;
            this.barButtonItem200.Name = "barButtonItem200";
            this.barButtonItem200.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            resources.ApplyResources(this.barButtonItem201, "barButtonItem201");
            this.barButtonItem201.Id = 3;
            this.barButtonItem201.ImageIndex = 2;
            this.barButtonItem201.LargeImageIndex = 2;
            this.barButtonItem201.Name = "barButtonItem201";
            this.barButtonItem201.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            resources.ApplyResources(this.barButtonItem202, "barButtonItem202");
            this.barButtonItem202.Id = 15;
            this.barButtonItem202.ImageIndex = 3;
            this.barButtonItem202.LargeImageIndex = 3;
            this.barButtonItem202.Name = "barButtonItem202";
            this.barButtonItem202.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText)));
            resources.ApplyResources(this.barButtonItem203, "barButtonItem203");
            this.barButtonItem203.Id = 17;
            this.barButtonItem203.ImageIndex = 8;
            this.barButtonItem203.LargeImageIndex = 6;
            this.barButtonItem203.Name = "barButtonItem203";
            resources.ApplyResources(this.barButtonItem204, "barButtonItem204");
            this.barButtonItem204.Id = 20;
            this.barButtonItem204.ImageIndex = 6;
            this.barButtonItem204.LargeImageIndex = 4;
            this.barButtonItem204.Name = "barButtonItem204";
            resources.ApplyResources(this.barButtonItem205, "barButtonItem205");
            this.barButtonItem205.Id = 22;
            this.barButtonItem205.ImageIndex = 7;
            this.barButtonItem205.LargeImageIndex = 5;
            this.barButtonItem205.Name = "barButtonItem205";
            resources.ApplyResources(this.barButtonItem206, "barButtonItem206");
            this.barButtonItem206.Id = 24;
            this.barButtonItem206.ImageIndex = 8;
            this.barButtonItem206.LargeImageIndex = 6;
            this.barButtonItem206.Name = "barButtonItem206";
            toolTipTitleItem17.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image10")));
            toolTipTitleItem17.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem17, "toolTipTitleItem17");
            toolTipItem9.LeftIndent = 6;
            resources.ApplyResources(toolTipItem9, "toolTipItem9");
            toolTipTitleItem18.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image11")));
            toolTipTitleItem18.Appearance.Options.UseImage = true;
            resources.ApplyResources(toolTipTitleItem18, "toolTipTitleItem18");
            toolTipTitleItem18.LeftIndent = 6;
            superToolTip2.Items.Add(toolTipTitleItem17);
            superToolTip2.Items.Add(toolTipItem9);
            superToolTip2.Items.Add(toolTipSeparatorItem9);
            superToolTip2.Items.Add(toolTipTitleItem18);
            this.barButtonItem206.SuperTip = superToolTip2;
            resources.ApplyResources(this.barButtonGroup2, "barButtonGroup2");
            this.barButtonGroup2.Id = 52;
            this.barButtonGroup2.ItemLinks.Add(this.barButtonItem207);
            this.barButtonGroup2.ItemLinks.Add(this.barButtonItem208);
            this.barButtonGroup2.ItemLinks.Add(this.barButtonItem209);
            this.barButtonGroup2.Name = "barButtonGroup2";
            resources.ApplyResources(this.barButtonItem207, "barButtonItem207");
            this.barButtonItem207.Id = 53;
            this.barButtonItem207.ImageIndex = 9;
            this.barButtonItem207.Name = "barButtonItem207";
            resources.ApplyResources(this.barButtonItem208, "barButtonItem208");
            this.barButtonItem208.Id = 54;
            this.barButtonItem208.ImageIndex = 10;
            this.barButtonItem208.Name = "barButtonItem208";
            resources.ApplyResources(this.barButtonItem209, "barButtonItem209");
            this.barButtonItem209.Id = 55;
            this.barButtonItem209.ImageIndex = 11;
            this.barButtonItem209.Name = "barButtonItem209";
            resources.ApplyResources(this.barButtonGroup3, "barButtonGroup3");
            this.barButtonGroup3.Id = 56;
            this.barButtonGroup3.ItemLinks.Add(this.barButtonItem210);
            this.barButtonGroup3.ItemLinks.Add(this.barButtonItem211);
            this.barButtonGroup3.ItemLinks.Add(this.barButtonItem212);
            this.barButtonGroup3.Name = "barButtonGroup3";
            resources.ApplyResources(this.barButtonItem210, "barButtonItem210");
            this.barButtonItem210.Id = 57;
            this.barButtonItem210.ImageIndex = 12;
            this.barButtonItem210.Name = "barButtonItem210";
        }
    }
}
